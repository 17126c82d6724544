/*
 * Maps each row of the Corp table to a LINQ to SQL entity through the Table and Column attributes,
 * with Corp_No and Corp_Id together forming the primary key. Every other column is marked
 * UpdateCheck.Never. When changes are submitted, the generated UPDATE therefore finds the row by
 * its key alone and does not compare the old values of the other columns. A later save overwrites
 * an earlier one's changes without a conflict being reported.
 */
using System;
using System.Windows.Forms;
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "Corp")]
    class CorpEntity : BaseEntity<CorpEntity>
    {
        /// <summary>
        /// String fields start as null. Every mapped column is NOT NULL, so the database rejects an
        /// insert if any string was left unset; an empty string is needed wherever there is no
        /// value.
        /// </summary>
        private string _Corp_No;
        private string _Corp_Id;
        private string _Corp_Na;
        private string _Corp_Name;
        private string _Corp_Owner;
        private string _Corp_Contact;
        private string _Corp_Tel;
        private string _Corp_Fax;
        private string _Corp_Email;
        private string _Corp_Custid;
        private string _Corp_Comaddr;
        private string _Corp_Chkaddr;
        /// <summary>
        /// Value-typed fields like this one start at 0. Unlike the strings, they never fail the NOT
        /// NULL rule, so an unset value is saved silently as 0.
        /// </summary>
        private Int32 _Corp_Payday;
        private string _Corp_Paytype;
        private string _Corp_Paybank;
        private string _Corp_Account;
        private string _Corp_Trade;
        private string _Corp_Memo;
        /// <summary>
        /// This field starts at DateTime.MinValue, year 1, which is earlier than the SQL Server
        /// datetime type accepts (its range begins in 1753). It must be assigned before an insert
        /// or update is submitted.
        /// </summary>
        private DateTime _Corp_Orderdate;
        private string _Corp_Cellphone;
        private Int32 _Corp_Chkday;
        private string _Corp_Region;
        private string _Corp_Payplace;
        private string _Corp_Chktype;
        private string _Corp_Chkstd;
        private string _Corp_Currency;
        private string _Corp_Credit;
        private string _Corp_Prodtype;
        private string _Corp_Monthend;
        private string _Corp_Stop;
        private string _Corp_Sumno;
        private string _Corp_Accno;
        private string _Corp_Searchkey;

        /// <summary>
        /// This is the first half of the composite key; a row is found by Corp_No and Corp_Id
        /// together. NChar(8) is fixed width, so a shorter value such as "A1" is read back padded
        /// with six trailing spaces. Comparisons made in C# after loading must allow for that
        /// padding.
        /// </summary>
        [Column(DbType = "NChar(8) NOT NULL", IsPrimaryKey = true)]
        public string Corp_No
        {
            get { return this._Corp_No; }
            set { this._Corp_No = value; }
        }

        /// <summary>
        /// This is the second half of the key. The same Corp_No may exist under more than one
        /// Corp_Id, and each is a separate row.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Corp_Id
        {
            get { return this._Corp_Id; }
            set { this._Corp_Id = value; }
        }

        /// <summary>
        /// The declared length is enforced by the database column. A value longer than 12
        /// characters here makes SQL Server reject the statement rather than store a shortened
        /// value.
        /// </summary>
        [Column(DbType = "NVarChar(12) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Na
        {
            get { return this._Corp_Na; }
            set { this._Corp_Na = value; }
        }

        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Name
        {
            get { return this._Corp_Name; }
            set { this._Corp_Name = value; }
        }

        [Column(DbType = "NVarChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Owner
        {
            get { return this._Corp_Owner; }
            set { this._Corp_Owner = value; }
        }

        [Column(DbType = "NVarChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Contact
        {
            get { return this._Corp_Contact; }
            set { this._Corp_Contact = value; }
        }

        [Column(DbType = "NVarChar(40) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Tel
        {
            get { return this._Corp_Tel; }
            set { this._Corp_Tel = value; }
        }

        [Column(DbType = "NVarChar(40) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Fax
        {
            get { return this._Corp_Fax; }
            set { this._Corp_Fax = value; }
        }

        [Column(DbType = "NVarChar(40) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Email
        {
            get { return this._Corp_Email; }
            set { this._Corp_Email = value; }
        }

        [Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Custid
        {
            get { return this._Corp_Custid; }
            set { this._Corp_Custid = value; }
        }

        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Comaddr
        {
            get { return this._Corp_Comaddr; }
            set { this._Corp_Comaddr = value; }
        }

        [Column(DbType = "NVarChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Chkaddr
        {
            get { return this._Corp_Chkaddr; }
            set { this._Corp_Chkaddr = value; }
        }

        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Int32 Corp_Payday
        {
            get { return this._Corp_Payday; }
            set { this._Corp_Payday = value; }
        }

        /// <summary>
        /// NChar(2) columns like this one always hold exactly two characters, so a single character
        /// such as "1" comes back as "1 " with a trailing space.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Paytype
        {
            get { return this._Corp_Paytype; }
            set { this._Corp_Paytype = value; }
        }

        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Paybank
        {
            get { return this._Corp_Paybank; }
            set { this._Corp_Paybank = value; }
        }

        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Account
        {
            get { return this._Corp_Account; }
            set { this._Corp_Account = value; }
        }

        [Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Trade
        {
            get { return this._Corp_Trade; }
            set { this._Corp_Trade = value; }
        }

        /// <summary>
        /// This is the widest text column, up to 256 characters. Like the other NVarChar columns,
        /// it keeps the value as written without padding.
        /// </summary>
        [Column(DbType = "NVarChar(256) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Memo
        {
            get { return this._Corp_Memo; }
            set { this._Corp_Memo = value; }
        }

        [Column(DbType = "Datetime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime Corp_Orderdate
        {
            get { return this._Corp_Orderdate; }
            set { this._Corp_Orderdate = value; }
        }

        /// <summary>
        /// This column is NChar(20), unlike the NVarChar phone and fax columns. The stored value is
        /// padded to 20 characters, so a Trim is needed before showing or comparing it in code.
        /// </summary>
        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Cellphone
        {
            get { return this._Corp_Cellphone; }
            set { this._Corp_Cellphone = value; }
        }

        /// <summary>
        /// Like Corp_Payday, this is an Int NOT NULL column backed by a non-nullable Int32. The
        /// only way to mark an absent value is a chosen number such as 0.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Int32 Corp_Chkday
        {
            get { return this._Corp_Chkday; }
            set { this._Corp_Chkday = value; }
        }

        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Region
        {
            get { return this._Corp_Region; }
            set { this._Corp_Region = value; }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Payplace
        {
            get { return this._Corp_Payplace; }
            set { this._Corp_Payplace = value; }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Chktype
        {
            get { return this._Corp_Chktype; }
            set { this._Corp_Chktype = value; }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Chkstd
        {
            get { return this._Corp_Chkstd; }
            set { this._Corp_Chkstd = value; }
        }

        /// <summary>
        /// This column holds four fixed characters, so a three-letter value is returned with one
        /// trailing space.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Currency
        {
            get { return this._Corp_Currency; }
            set { this._Corp_Currency = value; }
        }

        [Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Credit
        {
            get { return this._Corp_Credit; }
            set { this._Corp_Credit = value; }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Prodtype
        {
            get { return this._Corp_Prodtype; }
            set { this._Corp_Prodtype = value; }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Monthend
        {
            get { return this._Corp_Monthend; }
            set { this._Corp_Monthend = value; }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Stop
        {
            get { return this._Corp_Stop; }
            set { this._Corp_Stop = value; }
        }

        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Sumno
        {
            get { return this._Corp_Sumno; }
            set { this._Corp_Sumno = value; }
        }

        [Column(DbType = "NVarChar(16) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Accno
        {
            get { return this._Corp_Accno; }
            set { this._Corp_Accno = value; }
        }

        /// <summary>
        /// This is the last mapped column. A property added without a Column attribute stays in
        /// memory only, because LINQ to SQL maps only attributed members.
        /// </summary>
        [Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Corp_Searchkey
        {
            get { return this._Corp_Searchkey; }
            set { this._Corp_Searchkey = value; }
        }
    }
}
