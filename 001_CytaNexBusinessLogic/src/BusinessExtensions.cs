/*
 * Copies entity objects into interface objects by reflection and fills a LINQ to SQL EntitySet
 * from a query. The single-object EntityToInterfaceClass matches source members to target
 * properties by name. The query overload enumerates its source, calls the single-object version
 * once per entity, and returns the copies as an in-memory queryable.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 擴充功能
    /// </summary>
    public static class BusinessExtensions
    {
        /// <summary>
        /// Entity值轉換interface值
        /// </summary>
        /// <typeparam name="FromClass">Entity</typeparam>
        /// <typeparam name="ToClass">Interface</typeparam>
        /// <param name="fc">Entity實體</param>
        /// <returns>Interface實體</returns>
        public static ToClass EntityToInterfaceClass<FromClass, ToClass>(this FromClass fc) where FromClass : BaseEntity<FromClass>, new()
                                                                                            where ToClass : BaseInterFace, new()
        {
            ToClass tc = new ToClass();
            foreach (PropertyInfo FromField in fc.GetType().GetProperties())
            {
                // Each public instance property of the runtime entity type is looked up on the
                // target by the same name with case ignored, so Nl_Key also fills a target
                // property named NL_KEY; target properties that are missing or have no setter are
                // skipped.
                PropertyInfo ToField = tc.GetType().GetProperty(FromField.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                if (ToField != null)
                {
                    if (ToField.CanWrite)
                    {
                        object dataValue;
                        if (FromField.PropertyType == typeof(string))
                        {
                            object rawValue = FromField.GetValue(fc, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                            // String values are trimmed, so " ABC " is copied as "ABC".
                            dataValue = rawValue != null ? rawValue.ToString().Trim() : null;
                        }
                        else
                            dataValue = FromField.GetValue(fc, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                        // Null values are not written, so the target keeps what its parameterless
                        // constructor set; a value whose type does not fit the target property
                        // makes SetValue throw.
                        if (dataValue != null)
                            ToField.SetValue(tc, dataValue, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                    }
                }
            }
            // Public fields are mapped in the same way, and read-only targets are skipped too.
            foreach (FieldInfo FromField in fc.GetType().GetFields())
            {
                PropertyInfo ToField = tc.GetType().GetProperty(FromField.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                if (ToField != null && ToField.CanWrite)
                {
                    object dataValue;
                    if (FromField.FieldType == typeof(string))
                    {
                        if (FromField.GetValue(fc) != null)
                            dataValue = FromField.GetValue(fc).ToString().Trim();
                        else
                            dataValue = null;
                    }
                    else
                        dataValue = FromField.GetValue(fc);
                    if (dataValue != null)
                        ToField.SetValue(tc, dataValue, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public, null, null, null);
                }
            }
            return tc;
        }

        /// <summary>
        /// 將Entity組成Interface陣列
        /// </summary>
        /// <typeparam name="ToClass">Interface</typeparam>
        /// <param name="iq">Entity陣列</param>
        /// <returns>Interface陣列</returns>
        public static IQueryable<ToClass> EntityToInterfaceClass<FromClass, ToClass>(this IQueryable<FromClass> iq) where FromClass : BaseEntity<FromClass>, new()
                                                                                                                   where ToClass : BaseInterFace, new()
        {
            List<ToClass> tcs = new List<ToClass>();
            // Enumerating iq runs the underlying query now, and later operators on the returned
            // queryable work on this list in memory; an empty source gives an empty queryable.
            foreach (FromClass fc in iq)
            {
                tcs.Add(fc.EntityToInterfaceClass<FromClass, ToClass>());
            }
            return tcs.AsQueryable<ToClass>();
        }

        public static EntitySet<T> ToEntitySet<T>(this IQueryable<T> iq) where T : BaseEntity<T>, new()
        {
            EntitySet<T> list = new EntitySet<T>();
            // The new EntitySet receives every item of iq, which enumerates the query once.
            list.AddRange(iq);
            return list;
        }
    }
}
