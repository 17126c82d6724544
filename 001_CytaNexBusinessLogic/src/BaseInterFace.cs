/*
 * Base class for objects that are filled with configured defaults and mapped to and from other
 * classes by reflection. SetPropertyValue is the shared conversion step: Init, SetValue and the
 * mapping methods send converted or missing values through it. It handles string, int, decimal,
 * double, float, DateTime and bool properties and their nullable forms, turning null into each
 * type's default. Init reads NlanguagefkEntity rows for the class name, and TransToEntity and
 * ToNewClass copy into a new object by case-insensitive property name. Clone copies this object by
 * binary serialization or a memberwise copy.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;


namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 主商業邏輯介面
    /// </summary>
    [Serializable]
    public partial class BaseInterFace
    {
        /// <summary>
        /// Null becomes "" for string, 0 for the numeric types, DateTime.Today for dates and false
        /// for bool, so a nullable property such as int? ends up 0, not null. Properties of any
        /// other type are left untouched. A failed conversion, such as "abc" into an int, is
        /// rethrown with the property name in front.
        /// </summary>
        private void SetPropertyValue(PropertyInfo pinfo, object obj, object value)
        {
            try
            {
                if (pinfo.PropertyType == typeof(string))
                {
                    pinfo.SetValue(obj, value != null ? value.ToString() : string.Empty, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                }
                else if (pinfo.PropertyType == typeof(int) || pinfo.PropertyType == typeof(int?))
                {
                    pinfo.SetValue(obj, Convert.ToInt32(value ?? 0), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                }
                else if (pinfo.PropertyType == typeof(decimal) || pinfo.PropertyType == typeof(decimal?))
                {
                    pinfo.SetValue(obj, Convert.ToDecimal(value ?? 0), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                }
                else if (pinfo.PropertyType == typeof(double) || pinfo.PropertyType == typeof(double?))
                {
                    pinfo.SetValue(obj, Convert.ToDouble(value ?? 0), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                }
                else if (pinfo.PropertyType == typeof(float) || pinfo.PropertyType == typeof(float?))
                {
                    pinfo.SetValue(obj, float.Parse((value ?? 0).ToString()), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                }
                else if (pinfo.PropertyType == typeof(DateTime) || pinfo.PropertyType == typeof(DateTime?))
                {
                    pinfo.SetValue(obj, Convert.ToDateTime(value ?? DateTime.Today), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                }
                else if (pinfo.PropertyType == typeof(bool) || pinfo.PropertyType == typeof(bool?))
                {
                    pinfo.SetValue(obj, Convert.ToBoolean(value ?? false), BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                }
            }
            catch (Exception errsg)
            {
                throw new Exception(pinfo.Name + " default value error !!\r\n" + errsg.Message);
            }
        }
        /// <summary>
        /// Every writable property is reset. One whose name matches an Nlf_Key, ignoring case, in a
        /// row with a non-blank Nlf_Defaultvalue gets that text converted; every other one gets its
        /// type default from SetPropertyValue.
        /// </summary>
        public void Init()
        {
            string Predicate = "Nlf_Table==@0";
            // The lookup key is the class name with "New" removed: CustomerNew looks up rows for
            // Customer.
            object[] Values = { this.GetType().Name.Replace("New", "") };
            var NlanguagefkEntities = BaseEntity<NlanguagefkEntity>.GetData(Predicate, Values).ToList();
            foreach (System.Reflection.PropertyInfo pinfo in this.GetType().GetProperties())
            {
                if (pinfo.CanWrite)
                {
                    var pDefaultValue = NlanguagefkEntities.Where(p => p.Nlf_Key.ToLower() == pinfo.Name.ToLower() && p.Nlf_Defaultvalue.Trim() != string.Empty)
                        .Select(p => p.Nlf_Defaultvalue).FirstOrDefault();
                    SetPropertyValue(pinfo, this, pDefaultValue);
                }
            }
        }
        /// <summary>
        /// 物件複製
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T Clone<T>()
        {
            // This object's own type is checked for being serializable, since it is what gets
            // copied. The cast fails when this is not a T.
            if (!this.GetType().IsSerializable)
            {
                // MemberwiseClone is shallow: reference-type fields are shared with the original.
                return (T)(this.MemberwiseClone());
            }
            else
            {
                // Binary serialization gives a deep copy of the whole object graph, which must be
                // serializable throughout. [Serializable] is not inherited, so a subclass without
                // its own attribute takes the memberwise branch.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                using (ms)
                {
                    var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Serialize(ms, this);
                    ms.Seek(0L, System.IO.SeekOrigin.Begin);
                    return (T)bf.Deserialize(ms);
                }
            }
        }
        public Entity TransToEntity<Entity>() where Entity : class, new()
        {
            // Each writable property of the new Entity takes its value from this object's property
            // of the same name, ignoring case. A same-typed value is copied directly, a different
            // type is converted through SetPropertyValue, and a missing match gets the type
            // default, so an int gets 0.
            Entity result = new Entity();
            //先跑屬性，再跑欄位
            foreach (var p in result.GetType().GetProperties().Where(w => w.CanWrite))
            {
                var pinfo = this.GetType().GetProperty(p.Name,
                    BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                if (pinfo != null)
                {
                    if (p.PropertyType == pinfo.PropertyType)
                        p.SetValue(result, pinfo.GetValue(this, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null),
                            BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                    else
                        SetPropertyValue(p, result, pinfo.GetValue(this, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null));
                }
                else
                {
                    SetPropertyValue(p, result, null);
                }
            }
            //再跑欄位
            foreach (var p in result.GetType().GetFields())
            {
                var pinfo = this.GetType().GetProperty(p.Name,
                     BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                if (pinfo != null)
                {
                    if (p.FieldType == pinfo.PropertyType)
                        p.SetValue(result, pinfo.GetValue(this, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null));
                }
                else
                {
                    p.SetValue(result, null, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null);
                }
            }
            return result;
        }

        public NewT ToNewClass<NewT>() where NewT : class, new()
        {
            // Runs the same property pass as TransToEntity but no field pass, so public fields of
            // NewT keep their initial values.
            NewT result = new NewT();
            //先跑屬性，再跑欄位
            foreach (var p in result.GetType().GetProperties().Where(w => w.CanWrite))
            {
                var pinfo = this.GetType().GetProperty(p.Name,
                    BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                if (pinfo != null)
                {
                    if (p.PropertyType == pinfo.PropertyType)
                        p.SetValue(result, pinfo.GetValue(this, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null),
                            BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                    else
                        SetPropertyValue(p, result, pinfo.GetValue(this, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null));
                }
                else
                {
                    SetPropertyValue(p, result, null);
                }
            }
            return result;
        }

        public void SetValue(string pname, string value)
        {
            // Unlike the mapping methods, the name must match exactly, case included, and an
            // unknown or read-only name is ignored. The string is converted by SetPropertyValue,
            // so SetValue("Qty", "5") stores 5 in an int property.
            var p = this.GetType().GetProperties().Where(prop => prop.Name == pname).FirstOrDefault();
            if (p != null && p.CanWrite)
            {
                SetPropertyValue(p, this, value);
            }
        }

    }
}
