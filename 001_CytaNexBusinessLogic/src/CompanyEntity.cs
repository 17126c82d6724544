/*
 * Maps each row of the Company table onto an object through LINQ to SQL attributes, and provides
 * two static readers over that table. Each property wraps a private field and carries a Column
 * attribute giving its SQL type and nullability; Com_Id is also the primary key, and every other
 * column is marked UpdateCheck.Never. Both GetData overloads open a DataAccessInterFace and read
 * rows through GetTable<CompanyEntity>(). They copy the rows into a list before that instance is
 * disposed, then return the list as an IQueryable. The second overload first filters with a
 * Dynamic LINQ string predicate, and any failure in either is rethrown as a plain Exception with a
 * fixed prefix and the original message.
 */
using System;
using System.Linq;
using System.Data.Linq.Mapping;
using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;//dynamicQ

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// The Table attribute binds this class to the table named Company rather than to its own class
    /// name. Only properties marked with Column take part in loading and saving. Being internal,
    /// the class is reachable only inside this assembly.
    /// </summary>
    [Table(Name = "Company")]
    internal class CompanyEntity : BaseEntity<CompanyEntity>
    {
        #region 欄位/Property

        /// <summary>
        /// No Column attribute sets Storage, so LINQ to SQL reads and writes every column through
        /// the public property rather than the field. Any logic later added to a setter therefore
        /// also runs each time a row is loaded.
        /// </summary>
        private string _Com_Id;
        /// <summary>
        /// Com_Id is the only primary key, so it alone identifies the row when a change is written.
        /// As NChar(2) it is fixed-width: a one-character value such as "1" is stored and read back
        /// as "1 " with a trailing space, so C# comparisons after loading must allow for the
        /// padding.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Com_Id
        {
            get { return _Com_Id; }
            set { _Com_Id = value; }
        }

        /// <summary>
        /// Every column in this class is NOT NULL, yet each string field starts as null. A new
        /// instance must have all of its string properties assigned before it can be written as a
        /// new row, or the database rejects it.
        /// </summary>
        private string _Com_Name;
        /// <summary>
        /// UpdateCheck.Never keeps this column out of the optimistic-concurrency check. When a
        /// changed entity is submitted, its original value is not compared, so an edit made
        /// elsewhere since the row was read is overwritten without raising a change conflict. Every
        /// non-key column here has the same setting, which leaves the key as the only condition.
        /// </summary>
        [Column(DbType = "NVarChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Name
        {
            get { return _Com_Name; }
            set { _Com_Name = value; }
        }

        private string _Com_Ename;
        [Column(DbType = "NVarChar(40) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Ename
        {
            get { return _Com_Ename; }
            set { _Com_Ename = value; }
        }

        private string _Com_Na;
        /// <summary>
        /// NVarChar lengths count characters, not bytes, so eight Chinese characters fit just as
        /// eight Latin letters do. The setter does no length check; the limit is enforced only when
        /// the row is written.
        /// </summary>
        [Column(DbType = "NVarChar(8) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Na
        {
            get { return _Com_Na; }
            set { _Com_Na = value; }
        }

        private string _Com_Idno;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Idno
        {
            get { return _Com_Idno; }
            set { _Com_Idno = value; }
        }

        private string _Com_Owner;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Owner
        {
            get { return _Com_Owner; }
            set { _Com_Owner = value; }
        }

        private string _Com_Tel;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Tel
        {
            get { return _Com_Tel; }
            set { _Com_Tel = value; }
        }

        private string _Com_Fax;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Fax
        {
            get { return _Com_Fax; }
            set { _Com_Fax = value; }
        }

        private string _Com_Email;
        [Column(DbType = "NVarChar(40) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Email
        {
            get { return _Com_Email; }
            set { _Com_Email = value; }
        }

        private string _Com_Addr;
        [Column(DbType = "NVarChar(40) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Addr
        {
            get { return _Com_Addr; }
            set { _Com_Addr = value; }
        }

        private string _Com_Eaddr;
        /// <summary>
        /// At NVarChar(100), this is the widest string column in the class.
        /// </summary>
        [Column(DbType = "NVarChar(100) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Eaddr
        {
            get { return _Com_Eaddr; }
            set { _Com_Eaddr = value; }
        }

        private string _Com_Mediaid;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Mediaid
        {
            get { return _Com_Mediaid; }
            set { _Com_Mediaid = value; }
        }

        private string _Com_Media;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Media
        {
            get { return _Com_Media; }
            set { _Com_Media = value; }
        }

        private string _Com_Chkid;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Chkid
        {
            get { return _Com_Chkid; }
            set { _Com_Chkid = value; }
        }

        private string _Com_Chkorg;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Chkorg
        {
            get { return _Com_Chkorg; }
            set { _Com_Chkorg = value; }
        }

        private string _Com_Checker;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Checker
        {
            get { return _Com_Checker; }
            set { _Com_Checker = value; }
        }

        private string _Com_Pict;
        [Column(DbType = "NVarChar(8) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Pict
        {
            get { return _Com_Pict; }
            set { _Com_Pict = value; }
        }

        private string _Com_Chkpict;
        /// <summary>
        /// Unlike the variable-length Com_Pict, this column is fixed-width NChar, so a shorter
        /// value comes back right-padded with spaces.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Chkpict
        {
            get { return _Com_Chkpict; }
            set { _Com_Chkpict = value; }
        }

        private string _Com_Unit1;
        /// <summary>
        /// Com_Unit1 through Com_Unit5 are five parallel NChar(4) columns. Each loads padded to
        /// four characters, so "kg" reads back as "kg  " and must be trimmed before it is compared
        /// with a literal.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Unit1
        {
            get { return _Com_Unit1; }
            set { _Com_Unit1 = value; }
        }

        private string _Com_Unit2;
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Unit2
        {
            get { return _Com_Unit2; }
            set { _Com_Unit2 = value; }
        }

        private string _Com_Unit3;
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Unit3
        {
            get { return _Com_Unit3; }
            set { _Com_Unit3 = value; }
        }

        private string _Com_Unit4;
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Unit4
        {
            get { return _Com_Unit4; }
            set { _Com_Unit4 = value; }
        }

        private string _Com_Unit5;
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Unit5
        {
            get { return _Com_Unit5; }
            set { _Com_Unit5 = value; }
        }

        private string _Com_Scale;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Scale
        {
            get { return _Com_Scale; }
            set { _Com_Scale = value; }
        }

        /// <summary>
        /// Int columns map to non-nullable C# int. A fresh instance holds 0 in each of them until
        /// it is set, and 0 is what gets stored if the property is left unassigned.
        /// </summary>
        private int _Com_Qtydec;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Qtydec
        {
            get { return _Com_Qtydec; }
            set { _Com_Qtydec = value; }
        }

        private int _Com_Price;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Price
        {
            get { return _Com_Price; }
            set { _Com_Price = value; }
        }

        private int _Com_Size;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Size
        {
            get { return _Com_Size; }
            set { _Com_Size = value; }
        }

        /// <summary>
        /// Bit columns map to bool, so an unset property stays false and is written as 0.
        /// </summary>
        private bool _Com_Ad;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Ad
        {
            get { return _Com_Ad; }
            set { _Com_Ad = value; }
        }

        private bool _Com_Y4Bit;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Y4Bit
        {
            get { return _Com_Y4Bit; }
            set { _Com_Y4Bit = value; }
        }

        private int _Com_Adformat;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Adformat
        {
            get { return _Com_Adformat; }
            set { _Com_Adformat = value; }
        }

        private string _Com_Format;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Format
        {
            get { return _Com_Format; }
            set { _Com_Format = value; }
        }

        private string _Com_Prodtype;
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Prodtype
        {
            get { return _Com_Prodtype; }
            set { _Com_Prodtype = value; }
        }

        private int _Com_Twolen;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Twolen
        {
            get { return _Com_Twolen; }
            set { _Com_Twolen = value; }
        }

        private int _Com_Taxrates;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Taxrates
        {
            get { return _Com_Taxrates; }
            set { _Com_Taxrates = value; }
        }

        private int _Com_Moneydec;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Moneydec
        {
            get { return _Com_Moneydec; }
            set { _Com_Moneydec = value; }
        }

        private int _Com_M2Dec;
        /// <summary>
        /// Like the other Int columns, this one has no range check in the setter; any int value,
        /// including a negative one, is accepted here.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_M2Dec
        {
            get { return _Com_M2Dec; }
            set { _Com_M2Dec = value; }
        }

        private bool _Com_Custboxt;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Custboxt
        {
            get { return _Com_Custboxt; }
            set { _Com_Custboxt = value; }
        }

        private bool _Com_Expand;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Expand
        {
            get { return _Com_Expand; }
            set { _Com_Expand = value; }
        }

        private bool _Com_Ordtab;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Ordtab
        {
            get { return _Com_Ordtab; }
            set { _Com_Ordtab = value; }
        }

        private bool _Com_Prnbmp;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Prnbmp
        {
            get { return _Com_Prnbmp; }
            set { _Com_Prnbmp = value; }
        }

        private bool _Com_Prnall;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Prnall
        {
            get { return _Com_Prnall; }
            set { _Com_Prnall = value; }
        }

        private bool _Com_Shiptab;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Shiptab
        {
            get { return _Com_Shiptab; }
            set { _Com_Shiptab = value; }
        }

        private int _Com_Shipnum;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Shipnum
        {
            get { return _Com_Shipnum; }
            set { _Com_Shipnum = value; }
        }

        private bool _Com_Bakdata;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Bakdata
        {
            get { return _Com_Bakdata; }
            set { _Com_Bakdata = value; }
        }

        private string _Com_Bakpath;
        /// <summary>
        /// Com_Bakpath and Com_Serialno share the NVarChar(50) limit.
        /// </summary>
        [Column(DbType = "NVarChar(50) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Bakpath
        {
            get { return _Com_Bakpath; }
            set { _Com_Bakpath = value; }
        }

        private string _Com_Serialno;
        [Column(DbType = "NVarChar(50) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Serialno
        {
            get { return _Com_Serialno; }
            set { _Com_Serialno = value; }
        }

        private string _Com_Lockyear;
        /// <summary>
        /// These year and month values are kept as NChar(4) text, not numbers, so ordering and
        /// comparison are by characters. For example, "3" stored in Com_Lockmonth reads back as "3
        /// " and sorts after "12  ", because '3' is greater than '1'.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Lockyear
        {
            get { return _Com_Lockyear; }
            set { _Com_Lockyear = value; }
        }

        private string _Com_Lockmonth;
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Lockmonth
        {
            get { return _Com_Lockmonth; }
            set { _Com_Lockmonth = value; }
        }

        private string _Com_Accyear;
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Accyear
        {
            get { return _Com_Accyear; }
            set { _Com_Accyear = value; }
        }

        private string _Com_Accmonth;
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Accmonth
        {
            get { return _Com_Accmonth; }
            set { _Com_Accmonth = value; }
        }

        private bool _Com_Costchk;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Costchk
        {
            get { return _Com_Costchk; }
            set { _Com_Costchk = value; }
        }

        private bool _Com_Stkchk;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Stkchk
        {
            get { return _Com_Stkchk; }
            set { _Com_Stkchk = value; }
        }

        private int _Com_Cubedec;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Cubedec
        {
            get { return _Com_Cubedec; }
            set { _Com_Cubedec = value; }
        }

        private int _Com_Procchknum;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Procchknum
        {
            get { return _Com_Procchknum; }
            set { _Com_Procchknum = value; }
        }

        private int _Com_Trbordlimit;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Trbordlimit
        {
            get { return _Com_Trbordlimit; }
            set { _Com_Trbordlimit = value; }
        }

        private bool _Com_Custtradechk;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Custtradechk
        {
            get { return _Com_Custtradechk; }
            set { _Com_Custtradechk = value; }
        }

        private bool _Com_Allowaccadd;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Allowaccadd
        {
            get { return _Com_Allowaccadd; }
            set { _Com_Allowaccadd = value; }
        }

        private bool _Com_Allowaccdel;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Allowaccdel
        {
            get { return _Com_Allowaccdel; }
            set { _Com_Allowaccdel = value; }
        }

        private bool _Com_Pordconfirm;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Pordconfirm
        {
            get { return _Com_Pordconfirm; }
            set { _Com_Pordconfirm = value; }
        }

        private bool _Com_Bordconfirm;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Bordconfirm
        {
            get { return _Com_Bordconfirm; }
            set { _Com_Bordconfirm = value; }
        }

        private bool _Com_Shipmcschchk;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Shipmcschchk
        {
            get { return _Com_Shipmcschchk; }
            set { _Com_Shipmcschchk = value; }
        }

        private bool _Com_Boxquotachk;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Boxquotachk
        {
            get { return _Com_Boxquotachk; }
            set { _Com_Boxquotachk = value; }
        }

        private bool _Com_Flutequotachk;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Flutequotachk
        {
            get { return _Com_Flutequotachk; }
            set { _Com_Flutequotachk = value; }
        }

        private bool _Com_Customchk;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Customchk
        {
            get { return _Com_Customchk; }
            set { _Com_Customchk = value; }
        }

        private string _Com_Currencysign;
        /// <summary>
        /// This column is fixed-width as well, so a one-character sign comes back followed by three
        /// spaces.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Currencysign
        {
            get { return _Com_Currencysign; }
            set { _Com_Currencysign = value; }
        }

        private int _Com_Papernum;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Papernum
        {
            get { return _Com_Papernum; }
            set { _Com_Papernum = value; }
        }

        private string _Com_Papernullchar;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Papernullchar
        {
            get { return _Com_Papernullchar; }
            set { _Com_Papernullchar = value; }
        }

        private bool _Com_Porderautoprint;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Porderautoprint
        {
            get { return _Com_Porderautoprint; }
            set { _Com_Porderautoprint = value; }
        }

        private bool _Com_Borderautoprint;
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Com_Borderautoprint
        {
            get { return _Com_Borderautoprint; }
            set { _Com_Borderautoprint = value; }
        }

        private string _Com_Orderid;
        /// <summary>
        /// Com_Orderid through Com_Rollid are five consecutive NChar(2) columns. Each reads back at
        /// exactly two characters, padded with a space when only one was stored.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Orderid
        {
            get { return _Com_Orderid; }
            set { _Com_Orderid = value; }
        }

        private string _Com_Invoiceid;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Invoiceid
        {
            get { return _Com_Invoiceid; }
            set { _Com_Invoiceid = value; }
        }

        private string _Com_Shipid;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Shipid
        {
            get { return _Com_Shipid; }
            set { _Com_Shipid = value; }
        }

        private string _Com_Transid;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Transid
        {
            get { return _Com_Transid; }
            set { _Com_Transid = value; }
        }

        private string _Com_Rollid;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Rollid
        {
            get { return _Com_Rollid; }
            set { _Com_Rollid = value; }
        }

        /// <summary>
        /// Com_Billday is an Int column, while Com_Payday is NChar(2) text, so the two cannot be
        /// compared without converting one of them.
        /// </summary>
        private int _Com_Billday;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Com_Billday
        {
            get { return _Com_Billday; }
            set { _Com_Billday = value; }
        }

        private string _Com_Payday;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Payday
        {
            get { return _Com_Payday; }
            set { _Com_Payday = value; }
        }

        private string _Com_Cuacctype;
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Com_Cuacctype
        {
            get { return _Com_Cuacctype; }
            set { _Com_Cuacctype = value; }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 全部公司
        /// </summary>
        public static IQueryable<CompanyEntity> GetData()
        {
            // The variable is null only until the query succeeds. On any failure the catch
            // rethrows, so a caller never receives null from this method.
            IQueryable<CompanyEntity> queryResult = null;
            try
            {
                // The using block disposes the DataAccessInterFace instance as soon as the rows
                // have been copied out, so the returned result must not depend on it.
                using (DataAccessInterFace DA = new DataAccessInterFace())
                {
                    // Select(data => data) projects each row onto itself. ToList() enumerates the
                    // whole table while DA is still open, and AsQueryable() wraps that in-memory
                    // list. Any Where or OrderBy that a caller adds later therefore runs over rows
                    // already loaded, not against the database, and an empty table yields an empty
                    // queryable.
                    queryResult = DA.GetTable<CompanyEntity>().Select(data => data).ToList().AsQueryable();
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried into the new exception; the original exception object
                // and its type are not attached. Callers therefore see a general Exception whose
                // text is the fixed prefix, a CRLF and the original message.
                throw new Exception("取得所有公司基本資料發生問題(Entity)" + "\r\n" + ex.Message);
            }
            return queryResult;
        }
        /// <summary>
        /// 組自訂查詢式
        /// </summary>
        /// <param name="predicate">string query</param>
        /// <param name="values">傳入值</param>
        /// <returns></returns>
        public static IQueryable<CompanyEntity> GetData(string predicate, params object[] values)
        {
            // The same null-until-success rule as in the parameterless overload applies here.
            IQueryable<CompanyEntity> queryResult = null;
            try
            {
                using (DataAccessInterFace DA = new DataAccessInterFace())
                {
                    // The Dynamic LINQ Where parses predicate into an expression over
                    // CompanyEntity properties and fills the placeholders @0, @1 and so on from
                    // values by position. Because it is composed onto the source query before
                    // ToList, the filter is handled by that query's provider rather than by LINQ
                    // to Objects. For example, "Com_Id == @0" with values {"01"} returns at most
                    // one row, because Com_Id is the primary key.
                    queryResult = (DA.GetTable<CompanyEntity>().Where(predicate, values)).ToList().AsQueryable();
                }
            }
            catch (Exception ex)
            {
                // A predicate that fails to parse, names a missing property or does not match the
                // supplied values also ends up here. Its error reaches the caller only as message
                // text after this prefix.
                throw new Exception("取得單一公司基本資料發生問題" + "\r\n" + ex.Message);
            }
            return queryResult;
        }

        #endregion
    }
}
