/*
 * LINQ to SQL mapping of the Nlanguage table: one row per Nl_Key holding that entry's text in each
 * language column (TW, CN, EN, TH, VN). Both query methods join the Nlanguagefk mapping table to
 * this one on Nlf_Fk = Nl_Key. Both materialize their results with ToList while the
 * DataAccessInterFace is still open, so the returned IQueryable is an in-memory list. Any failure
 * is rethrown as a new Exception whose message is a fixed text followed by the inner message.
 */
using System;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Reflection;
using CytaNex.DataAccess;
using System.Linq.Expressions;
using CytaNex.BusinessLogic.BasicInterFace;
using System.Data.Common;
using System.Data;
using System.Linq.Dynamic.Core;
namespace CytaNex.BusinessLogic
{
    [Table(Name = "Nlanguage")]
    class NlanguageEntity : BaseEntity<NlanguageEntity>
    {
        private string _Nl_Key;
        /// <summary>
        /// The primary key that NlanguagefkEntity.Nlf_Fk points to in the joins below.
        /// </summary>
        [Column(DbType = "NVarChar(60) NOT NULL", IsPrimaryKey = true)]
        public string Nl_Key
        {
            get
            {
                return _Nl_Key;
            }
            set
            {
                _Nl_Key = value;
            }
        }      //語言資料名稱

        private string _Nl_TW;
        /// <summary>
        /// UpdateCheck.Never keeps this column out of optimistic-concurrency checks on update, so
        /// only the key identifies the row.
        /// </summary>
        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nl_TW
        {
            get
            {
                return _Nl_TW;
            }
            set
            {
                _Nl_TW = value;
            }
        }       //台灣名稱

        private string _Nl_CN;
        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nl_CN
        {
            get
            {
                return _Nl_CN;
            }
            set
            {
                _Nl_CN = value;
            }
        }       //大陸名稱

        private string _Nl_EN;
        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nl_EN
        {
            get
            {
                return _Nl_EN;
            }
            set
            {
                _Nl_EN = value;
            }
        }       //英文名稱

        private string _Nl_TH;
        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nl_TH
        {
            get
            {
                return _Nl_TH;
            }
            set
            {
                _Nl_TH = value;
            }
        }       //泰國名稱

        private string _Nl_VN;
        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nl_VN
        {
            get
            {
                return _Nl_VN;
            }
            set
            {
                _Nl_VN = value;
            }
        }       //越南名稱

        //取得所有多國語言名稱 by pk
        public static IQueryable<NlanguageEntity> GetData(string name)
        {
            // Stays null only if an exception is thrown, and then the method never returns it.
            IQueryable<NlanguageEntity> ret = null;
            try
            {
                using (DataAccessInterFace access = new DataAccessInterFace())
                {
                    // Both Nlf_Key and Nl_Key are primary keys, so this yields zero or one row:
                    // zero when name is unknown or its Nlf_Fk has no Nlanguage row.
                    var pk = from fk in access.GetTable<NlanguagefkEntity>()
                             join data in access.GetTable<NlanguageEntity>() on fk.Nlf_Fk equals data.Nl_Key
                             where fk.Nlf_Key == name
                             select data;
                    // Running the query inside the using block is required; a deferred query would
                    // execute after the connection is disposed.
                    ret = pk.ToList().AsQueryable();
                }
            }
            catch (Exception e)
            {
                throw new Exception("取得單一多國語言資訊發生問題(Entity)\r\n" + e.Message);
            }
            return ret;
        }

        //參考用
        //取得所有多國語言名稱 by language
        public static IQueryable<SpecifiedLanguage> GetSpecifiedLanguage(string LanguageId, string predicate, params Object[] values)
        {
            IQueryable<SpecifiedLanguage> ret = null;
            try
            {
                using (DataAccessInterFace access = new DataAccessInterFace())
                {
                    var query = from a in access.GetTable<NlanguagefkEntity>()
                                join b in access.GetTable<NlanguageEntity>() on a.Nlf_Fk equals b.Nl_Key
                                select new
                                {
                                    Name = a.Nlf_Key,
                                    a.Nlf_Key,
                                    a.Nlf_Fk,
                                    a.Nlf_Table,
                                    b = b
                                };
                    // Dynamic LINQ filter over the projected fields (Name, Nlf_Key, Nlf_Fk,
                    // Nlf_Table, b); for example predicate "Nlf_Table == @0" with values
                    // {"Customer"}.
                    query = query.Where(predicate, values);
                    // The language column is picked by reflection from the id, e.g. "en" becomes
                    // Nl_EN. An id with no such property makes GetProperty return null, so
                    // GetValue throws and the catch below reports it.
                    var retquery = query.Select(p => new SpecifiedLanguage { Name = p.Nlf_Key, Value = p.b.GetType().GetProperty("Nl_" + LanguageId.ToUpper()).GetValue(p.b, null).ToString() });
                    ret = retquery.ToList().AsQueryable();
                }
            }
            catch (Exception e)
            {
                throw new Exception("取得所有多國語言資訊發生問題(Entity)\n指定的語系 :" + LanguageId + " 找不到\n" + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// One result of GetSpecifiedLanguage: Name is the Nlf_Key and Value is the text in the
        /// requested language.
        /// </summary>
        public class SpecifiedLanguage
        {
            private string _name;
            public string Name
            {
                set { _name = value; }
                get { return _name; }
            }

            private string _value;
            public string Value
            {
                set { _value = value; }
                get { return _value; }
            }

        }
    }
}
