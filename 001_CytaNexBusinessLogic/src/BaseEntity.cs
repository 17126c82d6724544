/*
 * Generic static layer over DataAccessInterFace for one entity type: it validates an entity, then
 * inserts, updates or deletes it, or reads rows with a Dynamic LINQ predicate. Before an insert or
 * update, CheckPropertyNotEmpty looks up the table's required fields in NlanguagefkEntity rows.
 * isVerifyEntityFieldLengthLimit then compares string values with the char length in each
 * property's Column DbType and leaves the failure text in the per-thread ErrorMessage. For
 * single-entity writes, CheckIsSync consults FieldDataEntity rows, and a synced table is written
 * once per CompanyEntity row through CopyForCompany. Each public operation opens and disposes its
 * own DataAccessInterFace.
 */
using CytaNex.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Linq.Dynamic.Core;
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 泛型類別的素引  Must be KEx entity　class　
    /// </summary>
    /// <typeparam name="Entity"></typeparam>
    public class BaseEntity<Entity>
        where Entity : class, new()
    {
        /// <summary>
        /// ErrorCode and ErrorMessage are static per closed generic type and per thread, so every
        /// caller of BaseEntity&lt;X&gt; on one thread shares one value; the length check
        /// overwrites them and nothing clears them.
        /// </summary>
        [ThreadStatic]
        private static string _errorcode = "";

        /// <summary>
        /// A failed length check sets this to msg0011. Insert and Update put ErrorMessage, not
        /// ErrorCode, into their exception text.
        /// </summary>
        public static string ErrorCode
        {
            get { return _errorcode; }
            set { _errorcode = value; }
        }

        [ThreadStatic]
        private static string _errormessage = "";

        public static string ErrorMessage
        {
            get { return _errormessage; }
            set { _errormessage = value; }
        }
        /// <summary>
        /// 檢查是否需要同步至各公司相同的TABLE中
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        protected static bool CheckIsSync(string TableName)
        {
            bool Result = false;
            using (DataAccessInterFace db = new DataAccessInterFace())
            {
                // A table counts as synced when at least one FieldDataEntity row has Fld_Id
                // "SyncTable" and Fld_ItemData equal to the table name. The filter runs in the
                // data layer query, and the matching rows are loaded only to be counted.
                var list = db.GetTable<FieldDataEntity>().Where(a => a.Fld_Id == "SyncTable" && a.Fld_ItemData == TableName).ToList();
                Result = list.Count > 0;
            }
            return Result;
        }
        /// <summary>
        /// 寫入資料
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool Insert(Entity entity)
        {
            // Checks run in order: required fields, then string lengths, then the sync lookup and
            // the write. A failure at either check throws before a connection is opened.
            bool success = false;
            try
            {
                string PropertyName = "";
                // success also carries the required-field result, so a false here ends in the throw
                // before any database work.
                if (!(success = CheckPropertyNotEmpty<Entity>(entity, ref PropertyName)))
                    throw new Exception(BusinessAgent.Method.GetLanguage(PropertyName) + " " + BusinessAgent.Method.GetLanguage("msg0015") + " !!");
                if (isVerifyEntityFieldLengthLimit(entity))
                {
                    using (DataAccessInterFace db = new DataAccessInterFace())
                    {
                        //確定要寫入的TABLE 是否需要 同各公司同步
                        if (CheckIsSync(entity.GetType().Name.Replace("Entity", "")))
                        {
                            // The company key name comes from the prefix of the first reflected
                            // property: a first property named Cus_Code gives Cus_Id. A property
                            // of that name must exist on the type and accept the string company
                            // id.
                            string CompanyField = entity.GetType().GetProperties()[0].Name.Split('_')[0] + "_Id";
                            var list = db.GetTable<CompanyEntity>().ToList();
                            // One copy is inserted per company row. success keeps only the result of
                            // the last insert, and with no companies it stays true from the checks
                            // without writing anything.
                            for (int i = 0; i < list.Count(); i++)
                                success = db.Insert(CopyForCompany(entity, CompanyField, list[i].Com_Id));
                        }
                        else
                        {
                            // A table that is not synced is written once, with the caller's own
                            // entity object.
                            success = db.Insert(entity);
                        }

                    }
                }
                else
                {
                    // Reached when a string is longer than its column allows. ErrorMessage was set
                    // on this thread by the length check just made.
                    throw new Exception(BusinessAgent.Method.GetLanguage("msg0025") + "(" + ErrorMessage + ")");
                }
            }
            catch (Exception errsg)
            {
                // Every exception, including the validation ones thrown above, is rethrown as a
                // new plain Exception that keeps only the message. A message containing SQL
                // Server's primary key violation text is replaced with the language text for
                // msg0026.
                if (errsg.Message.Contains("Violation of PRIMARY KEY constraint"))
                    throw new Exception(BusinessAgent.Method.GetLanguage("msg0026"));
                throw new Exception(errsg.Message);
            }

            return success;
        }

        public static bool Insert<DetailsEntity>(Entity Master, params DetailsEntity[] Details)
            where DetailsEntity : List<object>
        {

            // Every item in every detail list is checked for required fields, looked up by the
            // item's own type name, and for length before the master's length check runs. The
            // first failing detail stops the call before anything is written. No company sync is
            // applied on this path.
            bool success = false;
            try
            {
                string PropertyName = "";
                if (!(success = CheckPropertyNotEmpty<Entity>(Master, ref PropertyName)))
                    throw new Exception(BusinessAgent.Method.GetLanguage(PropertyName) + " " + BusinessAgent.Method.GetLanguage("msg0015") + " !!");

                // With an empty Details array, success keeps the true from the master's
                // required-field check.
                foreach (var Detail_entity in Details)
                    foreach (var item in Detail_entity)
                    {
                        if (!(success = CheckPropertyNotEmpty<object>(item, ref PropertyName)))
                            throw new Exception(BusinessAgent.Method.GetLanguage(PropertyName) + " " + BusinessAgent.Method.GetLanguage("msg0015") + " !!");
                        // The item's length failure writes ErrorMessage of this
                        // BaseEntity<Entity>, and the throw reads that value.
                        if (!(success = isVerifyEntityFieldLengthLimit(item)))
                            throw new Exception(BusinessAgent.Method.GetLanguage("msg0025") + "(" + ErrorMessage + ")");
                    }
                // The assignment inside the if sets success, so the inner if (success) is always true
                // when reached.
                if (success = isVerifyEntityFieldLengthLimit(Master))
                {
                    if (success)
                    {
                        using (DataAccessInterFace db = new DataAccessInterFace())
                        {
                            // Details go as List<object>[] to the data layer's
                            // master-detail insert.
                            success = db.Insert(Master, Details);
                        }
                    }
                }
                else
                {
                    throw new Exception(BusinessAgent.Method.GetLanguage("msg0025") + "(" + ErrorMessage + ")");
                }
            }
            catch (Exception errsg)
            {
                if (errsg.Message.Contains("Violation of PRIMARY KEY constraint"))
                    throw new Exception(BusinessAgent.Method.GetLanguage("msg0026"));
                throw new Exception(errsg.Message);
            }

            return success;
        }
        /// <summary>
        /// 修改資料
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool Update(Entity entity)
        {
            // Follows the same validation and sync path as Insert, ending in db.Update. A primary
            // key violation message is mapped to msg0026 here as well.
            bool success = false;
            try
            {
                string PropertyName = "";
                if (!(success = CheckPropertyNotEmpty<Entity>(entity, ref PropertyName)))
                    throw new Exception(BusinessAgent.Method.GetLanguage(PropertyName) + " " + BusinessAgent.Method.GetLanguage("msg0015") + " !!");
                if (isVerifyEntityFieldLengthLimit(entity))
                {
                    using (DataAccessInterFace db = new DataAccessInterFace())
                    {
                        //確定要寫入的TABLE 是否需要 同各公司同步
                        if (CheckIsSync(entity.GetType().Name.Replace("Entity", "")))
                        {
                            // As in Insert, a fresh copy is updated for each company, so the
                            // caller's entity keeps its own company id.
                            string CompanyField = entity.GetType().GetProperties()[0].Name.Split('_')[0] + "_Id";
                            var list = db.GetTable<CompanyEntity>().ToList();
                            for (int i = 0; i < list.Count(); i++)
                                success = db.Update(CopyForCompany(entity, CompanyField, list[i].Com_Id));
                        }
                        else
                        {
                            success = db.Update(entity);
                        }
                    }
                }
                else
                {
                    throw new Exception(BusinessAgent.Method.GetLanguage("msg0025") + "(" + ErrorMessage + ")");
                }
            }
            catch (Exception errsg)
            {
                if (errsg.Message.Contains("Violation of PRIMARY KEY constraint"))
                    throw new Exception(BusinessAgent.Method.GetLanguage("msg0026"));
                throw new Exception(errsg.Message);
            }
            return success;
        }
        /// <summary>
        /// 修改主從檔
        /// </summary>
        /// <param name="Master"></param>
        /// <param name="Details"></param>
        /// <returns></returns>
        public static bool Update(Entity Master, params KeyValuePair<string, List<object>>[] Details)
        {
            // Mirrors the master-detail Insert, but details arrive as key/list pairs. Only each
            // Value list is validated, and the whole array, keys included, goes to db.Update.
            bool success = false;
            try
            {
                string PropertyName = "";
                if (!(success = CheckPropertyNotEmpty<Entity>(Master, ref PropertyName)))
                    throw new Exception(BusinessAgent.Method.GetLanguage(PropertyName) + " " + BusinessAgent.Method.GetLanguage("msg0015") + " !!");

                foreach (var Detail_entity in Details)
                    foreach (var item in Detail_entity.Value)
                    {
                        if (!(success = CheckPropertyNotEmpty<object>(item, ref PropertyName)))
                            throw new Exception(BusinessAgent.Method.GetLanguage(PropertyName) + " " + BusinessAgent.Method.GetLanguage("msg0015") + " !!");
                        if (!(success = isVerifyEntityFieldLengthLimit(item)))
                            throw new Exception(BusinessAgent.Method.GetLanguage("msg0025") + "(" + ErrorMessage + ")");
                    }
                if (success = isVerifyEntityFieldLengthLimit(Master))
                {
                    if (success)
                    {
                        using (DataAccessInterFace db = new DataAccessInterFace())
                        {
                            success = db.Update(Master, Details);
                        }
                    }
                }
                else
                    throw new Exception(BusinessAgent.Method.GetLanguage("msg0025") + "(" + ErrorMessage + ")");
            }
            catch (Exception errsg)
            {
                if (errsg.Message.Contains("Violation of PRIMARY KEY constraint"))
                    throw new Exception(BusinessAgent.Method.GetLanguage("msg0026"));
                throw new Exception(errsg.Message);
            }
            return success;
        }
        /// <summary>
        /// 刪除資料
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool Delete(Entity entity)
        {
            // No required-field or length checks run before a delete, and the catch keeps only the
            // message, with no primary key mapping.
            bool success = false;
            try
            {
                using (DataAccessInterFace db = new DataAccessInterFace())
                {
                    //確定要寫入的TABLE 是否需要 同各公司同步
                    if (CheckIsSync(entity.GetType().Name.Replace("Entity", "")))
                    {
                        // For a synced table, a delete is issued for each company's copy, not only
                        // for the company set on entity.
                        string CompanyField = entity.GetType().GetProperties()[0].Name.Split('_')[0] + "_Id";
                        var list = db.GetTable<CompanyEntity>().ToList();
                        for (int i = 0; i < list.Count(); i++)
                            success = db.Delete(CopyForCompany(entity, CompanyField, list[i].Com_Id));
                    }
                    else
                    {
                        success = db.Delete(entity);
                    }
                }
            }
            catch (Exception errsg)
            {
                throw new Exception(errsg.Message);
            }

            return success;
        }
        /// <summary>
        /// 刪除主從檔
        /// </summary>
        /// <param name="Master"></param>
        /// <param name="Details"></param>
        /// <returns></returns>
        public static bool Delete(Entity Master, params KeyValuePair<string, List<object>>[] Details)
        {
            // Passes master and details straight to the data layer, without validation or company
            // sync.
            bool success = false;
            try
            {
                using (DataAccessInterFace db = new DataAccessInterFace())
                {
                    success = db.Delete(Master, Details);
                }
            }
            catch (Exception errsg)
            {
                throw new Exception(errsg.Message);
            }

            return success;
        }
        /// <summary>
        /// 刪除資料 Delete(a=>1==1)
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static bool Delete(Expression<Func<Entity, bool>> filter)
        {
            bool IsSucess = false;
            try
            {
                using (DataAccessInterFace db = new DataAccessInterFace())
                {
                    db.Delete(filter);
                    // IsSucess reports only that db.Delete returned without throwing; its own
                    // result is not used.
                    IsSucess = true;
                }
            }
            catch (Exception errsg)
            {
                throw new Exception(errsg.Message);
            }
            return IsSucess;
        }
        /// <summary>
        /// 讀取符合條件之資料
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public static IQueryable<Entity> GetData(string predicate, params object[] values)
        {
            IQueryable<Entity> result = null;
            try
            {
                using (DataAccessInterFace db = new DataAccessInterFace())
                {
                    // ToList runs the query while the connection is still open. AsQueryable then
                    // wraps the in-memory list, so later LINQ on the result runs in memory and
                    // does not touch the disposed context. The predicate is Dynamic LINQ text
                    // whose @0, @1 … placeholders are bound from values in order.
                    result = db.GetTable<Entity>().Where(predicate, values).ToList().AsQueryable();
                }
            }
            catch (Exception errsg)
            {
                // Any query failure, including a malformed predicate, comes back as a new
                // Exception prefixed with the entity type name.
                throw new Exception("Get data of " + typeof(Entity).Name + " Error \r\n" + errsg.Message);
            }
            return result;
        }
        /// <summary>
        /// 讀取全部資料
        /// </summary>
        /// <returns></returns>
        public static IQueryable<Entity> GetData()
        {
            // "1=@0" with @0 = 1 is true for every row, so all rows are loaded.
            return GetData("1=@0", 1);
        }
        #region 基礎工具
        /// <summary>
        /// A fresh entity filled from entity property by property, with its company field set to
        /// comId, so that each copy written for a synced table is its own object with its own
        /// company key.
        /// </summary>
        private static Entity CopyForCompany(Entity entity, string CompanyField, string comId)
        {
            Entity entity_new = new Entity();
            foreach (var p in entity.GetType().GetProperties())
            {
                // Values are copied as they are, so reference-type properties are shared between
                // the original and the copy.
                entity_new.GetType().GetProperty(p.Name).SetValue(entity_new, p.GetValue(entity, null), null);
            }
            // Set after the loop so the company id overrides the value copied from entity.
            entity_new.GetType().GetProperty(CompanyField).SetValue(entity_new, comId, null);
            return entity_new;
        }
        /// <summary>
        /// 檢查資料記錄是否填寫資料
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        protected static bool CheckPropertyNotEmpty<T>(T entity, ref string PropertyName)
            where T : class
        {
            // Returns true when every configured required property has a value. On the first empty
            // one it stops and returns false with that property's name in PropertyName, which the
            // callers pass to GetLanguage.
            bool result = true;
            // dt only receives the TryParse output below; this starting value is never read.
            DateTime dt = Convert.ToDateTime("1900/01/01");
            // Required fields are NlanguagefkEntity rows whose Nlf_Table equals the type name with
            // "Entity" removed (OrderEntity gives Order) and whose Nlf_Notempty is true.
            var NlanguagefkEntities = BaseEntity<NlanguagefkEntity>.GetData("Nlf_Table==@0 && Nlf_Notempty", entity.GetType().Name.Replace("Entity", "")).ToList();
            for (int i = 0; i < NlanguagefkEntities.Count; i++)
            {
                var p = entity.GetType().GetProperty(NlanguagefkEntities[i].Nlf_Key.Trim());
                // A configured key, trimmed, that matches no property of the type is skipped.
                if (p != null)
                {
                    var obj = p.GetValue(entity, null);
                    // Emptiness depends on type: null, an empty string or a numeric zero fails, so
                    // an int field holding 0 counts as not filled in. A DateTime fails only if its
                    // ToString text does not parse back. A value of any other type passes whenever
                    // it is non-null.
                    if (obj == null)
                        result = false;
                    else if (p.PropertyType == typeof(string) && obj.ToString() == string.Empty)
                        result = false;
                    else if ((p.PropertyType == typeof(int) || p.PropertyType == typeof(int?)) && int.Parse(obj.ToString()) == 0)
                        result = false;
                    else if ((p.PropertyType == typeof(decimal) || p.PropertyType == typeof(decimal?)) && decimal.Parse(obj.ToString()) == 0)
                        result = false;
                    else if ((p.PropertyType == typeof(double) || p.PropertyType == typeof(double?)) && double.Parse(obj.ToString()) == 0)
                        result = false;
                    else if ((p.PropertyType == typeof(float) || p.PropertyType == typeof(float?)) && float.Parse(obj.ToString()) == 0)
                        result = false;
                    else if ((p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(DateTime?)) && DateTime.TryParse(obj.ToString(), out dt) == false)
                        result = false;
                    if (result == false)
                    {
                        PropertyName = p.Name;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 取得 Entity 所有欄位名稱
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        protected static string GetEntityFieldString(Entity entity)
        {
            // Only properties with a ColumnAttribute are listed, by their Column Name when set or
            // else by the property name, joined with ", ". For example, Cus_Id [Column(Name =
            // "CUS_ID")] and Cus_Name [Column] give "CUS_ID, Cus_Name". With no such properties
            // the result is an empty string.
            string Result = "";
            //用反射 讀取entity 的所有屬性
            foreach (var p in entity.GetType().GetProperties())
            {
                ColumnAttribute ca = (ColumnAttribute)Attribute.GetCustomAttribute(p, typeof(ColumnAttribute));
                if (ca != null)
                {
                    Result += (Result == string.Empty ? "" : ", ") + (ca.Name == null ? p.Name : ca.Name);
                }
            }
            return Result;
        }
        /// <summary>
        /// 檢查entity所有屬性是否有超過長度
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        protected static bool isVerifyEntityFieldLengthLimit(object entity)
        {
            // Checks only string properties, in reflection order, and stops at the first value
            // that is too long. That sets the shared _errorcode to msg0011 and _errormessage to
            // the localized property name with its limit. An entity that passes leaves both fields
            // as they were.
            bool result = true;
            foreach (var p in entity.GetType().GetProperties())
            {
                if (Type.GetTypeCode(p.PropertyType) == TypeCode.String)
                {
                    // A limit of 0, from a column with no char length such as "max" or text, is
                    // not checked.
                    int FieldLengthLimit = getLengthLimit(entity, p.Name);
                    string FieldValue = (string)p.GetValue(entity, null);
                    // A null string passes, whatever the limit.
                    if (FieldValue != null && FieldLengthLimit > 0 && FieldValue.Length > FieldLengthLimit)
                    {
                        result = false;
                        _errorcode = "msg0011";
                        _errormessage = BusinessAgent.Method.GetLanguage(p.Name) + " max length is " + FieldLengthLimit.ToString();
                        break;
                    }
                }
            }
            return result;
        }
        protected static int getLengthLimit(object entityobj, string field)
        {
            // Reads the char length from the ColumnAttribute's DbType. "NVarChar(50) NOT NULL"
            // lowers to "nvarchar(50) not null", the parentheses sit at indexes 8 and 11, and
            // Substring(9, 2) gives "50". A null DbType, one without "char", or text such as "max"
            // that int.TryParse rejects leaves 0.
            int result = 0;
            Type type = entityobj.GetType();
            var property = type.GetProperty(field);
            // The named property must exist and carry a ColumnAttribute, since property and ca are
            // used without a null check.
            var ca = (ColumnAttribute)property.GetCustomAttributes(typeof(ColumnAttribute), true).FirstOrDefault();
            string dt = ca.DbType;
            if (dt != null)
            {
                dt = dt.ToLower();
                if (dt.Contains("char"))
                {
                    var open = dt.IndexOf("(");
                    var close = dt.IndexOf(")");
                    var lengthText = dt.Substring(open + 1, (close - open - 1));
                    int.TryParse(lengthText, out result);
                }
            }
            return result;
        }
        /// <summary>
        /// 強制截字欄位數
        /// </summary>
        /// <param name="entityobj"></param>
        /// <param name="field"></param>
        /// <param name="value"></param>
        protected void SetAutoTruncate(object entityobj, string field, string value)
        {
            // Cuts value to the column's char length before storing it: with a limit of 10,
            // "ABCDEFGHIJKL" is stored as "ABCDEFGHIJ", and a shorter value is stored unchanged.
            // Unlike the other members this is an instance method.
            int entitylength = getLengthLimit(entityobj, field);
            // A field with no char length in its DbType (limit 0) is rejected with an
            // ApplicationException instead of being stored untruncated.
            if (entitylength == 0) throw new ApplicationException("屬性名稱:" + field + " 沒有設置長度");
            Type type = entityobj.GetType();
            var property = type.GetProperty(field);
            if (value.Length > entitylength)
            {
                property.SetValue(entityobj, value.Substring(0, entitylength), null);
            }
            else
                property.SetValue(entityobj, value, null);
        }
        #endregion
    }
}
