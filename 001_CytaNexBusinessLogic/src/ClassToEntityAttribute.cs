/*
 * Defines an attribute for properties that names the entity property each one corresponds to, plus
 * a static lookup that returns that mapped name for a given type and property name.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 實體間屬性轉換
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ClassToEntityAttribute : Attribute
    {
        public ClassToEntityAttribute(string entityattribute)
        {
            this.MappingEntityAttribute = entityattribute;
        }

        private string _mappingEntityAttribute;
        public string MappingEntityAttribute
        {
            get { return _mappingEntityAttribute; }
            set { _mappingEntityAttribute = value; }
        }

        /// <summary>
        /// 取得實體間屬性轉換訊息
        /// </summary>
        /// <typeparam name="T">實體類別</typeparam>
        /// <param name="attributename">屬性名稱</param>
        /// <returns></returns>
        public static string getClassToEntityAttribute<T>(string attributename) where T : class
        {
            string res = string.Empty;
            try
            {
                // res is set before the lookup, so a missing property, a property without the
                // attribute, or an exception swallowed below all return attributename itself. A
                // null attributename makes GetProperty throw, so null is returned, and only the
                // first attribute found is used.
                res = attributename;
                PropertyInfo pi = typeof(T).GetProperty(attributename);
                if (pi != null)
                {
                    object[] attribute = pi.GetCustomAttributes(typeof(ClassToEntityAttribute), false);
                    if (attribute.Length > 0)
                    {
                        res = ((ClassToEntityAttribute)attribute[0]).MappingEntityAttribute;
                    }
                }
            }
            catch (Exception)
            {
            }
            return res;
        }
    }
}
