/*
 * LINQ to SQL mapping of the Nlanguagefk table. Each row maps a language key (Nlf_Key, the primary
 * key) to an Nlanguage row through Nlf_Fk. It also carries a memo, the name of the table the key
 * belongs to, a not-empty flag and a default value. GetTableList reads every row through the
 * parameterless GetData inherited from BaseEntity. It then builds one entry per distinct table
 * name in memory.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.Common;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using CytaNex.DataAccess;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using System.Linq.Dynamic.Core;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "Nlanguagefk")]
    class NlanguagefkEntity : BaseEntity<NlanguagefkEntity>
    {
        private string _Nlf_Key;
        [Column(DbType = "NVarChar(60) NOT NULL", IsPrimaryKey = true)]
        public string Nlf_Key
        {
            get
            {
                return _Nlf_Key;
            }
            set
            {
                _Nlf_Key = value;
            }
        }      //語言key

        /// <summary>
        /// Matched against NlanguageEntity.Nl_Key in the joins, so several keys can share one set
        /// of translations.
        /// </summary>
        private string _Nlf_Fk;
        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nlf_Fk
        {
            get
            {
                return _Nlf_Fk;
            }
            set
            {
                _Nlf_Fk = value;
            }
        }       //外來鍵值

        private string _Nlf_Memo;
        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nlf_Memo
        {
            get
            {
                return _Nlf_Memo;
            }
            set
            {
                _Nlf_Memo = value;
            }
        }       //註釋

        private string _Nlf_Table;
        [Column(DbType = "NVarChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nlf_Table
        {
            get
            {
                return _Nlf_Table;
            }
            set
            {
                _Nlf_Table = value;
            }
        }       //資料表名稱

        /// <summary>
        /// Non-null bool, unlike the nullable Nlf_Notempty on the Nlanguagefk holder.
        /// </summary>
        private bool _Nlf_Notempty;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Nlf_Notempty
        {
            get
            {
                return _Nlf_Notempty;
            }
            set
            {
                _Nlf_Notempty = value;
            }
        }       //無法為空

        private string _Nlf_Defaultvalue;
        [Column(DbType = "NVarChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Nlf_Defaultvalue
        {
            get
            {
                return _Nlf_Defaultvalue;
            }
            set
            {
                _Nlf_Defaultvalue = value;
            }
        }       //預設語言資料

        /// <summary>
        /// 取得唯一 Table: one row a distinct Nlf_Table with its Nlf_Memo
        /// </summary>
        public static IQueryable<TableList> GetTableList()
        {
            // AsEnumerable moves the grouping into memory. The memo comes from the first row of
            // each group, so rows (Customer,"A"), (Customer,"B"), (Order,"C") yield Customer/A and
            // Order/C; which memo is first depends on GetData's row order.
            return GetData().AsEnumerable().GroupBy(a => a.Nlf_Table).Select(g => new TableList { Nlf_Table = g.Key, Nlf_Memo = g.First().Nlf_Memo }).ToList().AsQueryable();
        }

        /// <summary>
        /// A distinct table name paired with one memo taken from its rows.
        /// </summary>
        public class TableList
        {
            private string _Nlf_Table;
            public string Nlf_Table { set { _Nlf_Table = value; } get { return _Nlf_Table; } }
            private string _Nlf_Memo;
            public string Nlf_Memo { set { _Nlf_Memo = value; } get { return _Nlf_Memo; } }
        }
    }
}
