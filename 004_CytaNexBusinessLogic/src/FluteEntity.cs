/*
 * Maps one row of the Flute table to an object through LINQ to SQL attributes. Each public
 * property carries a Column attribute with no name or storage member, so the column name is the
 * property name and values pass through the property accessors into the private fields. Flute_Type
 * and Flute_Id together form a composite primary key. Every other column is marked
 * UpdateCheck.Never, and every column is declared NOT NULL.
 */
using System;
using System.Data.Linq.Mapping;
using System.Security.Cryptography;
using CytaNex.DataAccess;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// The table name is set explicitly here. Because the class is internal, only code in this
    /// assembly can create or query these entities directly.
    /// </summary>
    [Table(Name = ("Flute"))]
    internal class FluteEntity : BaseEntity<FluteEntity>
    {

        #region 变量定义
        /// <summary>
        /// The decimal fields are value types, so a new entity holds 0 in each until it is set. The
        /// three string fields start as null and need values before the NOT NULL columns can take
        /// the row.
        /// </summary>
        private string _Flute_Type;
        private string _Flute_Id;
        private decimal _Flute_Area;
        private decimal _Flute_Cube;
        private decimal _Flute_Qty;
        private decimal _Flute_Loss;
        private decimal _Flute_Boxloss;
        private decimal _Flute_Minfee;
        private decimal _Flute_Stdfee;
        private decimal _Flute_Boardqty;
        private decimal _Flute_Boardhgt;
        private decimal _Flute_Pack;
        private decimal _Flute_Stdspl1;
        private decimal _Flute_Stdspl2;
        private decimal _Flute_Stdspl3;
        private decimal _Flute_Fspl1;
        private decimal _Flute_Fspl2;
        private decimal _Flute_Fspl3;
        private decimal _Flute_Dspl1;
        private decimal _Flute_Dspl2;
        private decimal _Flute_Dspl3;
        private decimal _Flute_Boxadd1;
        private decimal _Flute_Boxadd2;
        private decimal _Flute_Boxts;
        private decimal _Flute_Boxts2;
        private decimal _Flute_Boxfix1;
        private decimal _Flute_Boardfee;
        private decimal _Flute_Boxfee;
        private string _Flute_Prodflute;
        #endregion

        #region 整理后的变量
        /// <summary>
        /// This is the first half of the composite key. With IsPrimaryKey on two members, a row is
        /// identified by the Flute_Type and Flute_Id pair, so one Flute_Type may appear several
        /// times with different Flute_Id values.
        /// </summary>
        [Column(DbType = "NVarChar(4) NOT NULL", IsPrimaryKey = true)]
        public string Flute_Type
        {
            // The accessors only read and write the field and run no checks here, so length and
            // null limits only surface when the database receives the row.
            get { return _Flute_Type; }
            set { _Flute_Type = value; }
        }
        /// <summary>
        /// NChar(2) is fixed length, so SQL Server pads a shorter value with spaces. An Id stored
        /// as "A" reads back as "A ", and a three-character value does not fit the column.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Flute_Id
        {
            get { return _Flute_Id; }
            set { _Flute_Id = value; }
        }
        /// <summary>
        /// UpdateCheck.Never keeps this column out of the optimistic concurrency check. An update's
        /// WHERE clause then matches on the key columns alone, so a concurrent change to this value
        /// is overwritten rather than reported as a conflict. The same holds for every non-key
        /// column below.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Area
        {
            get { return _Flute_Area; }
            set { _Flute_Area = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Cube
        {
            get { return _Flute_Cube; }
            set { _Flute_Cube = value; }
        }
        /// <summary>
        /// Decimal(16,6) allows 10 digits before the point and 6 after. So 1234567890.123456 fits,
        /// while any value of 10,000,000,000 or more does not. All the decimal columns here use
        /// this type.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Qty
        {
            get { return _Flute_Qty; }
            set { _Flute_Qty = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Loss
        {
            get { return _Flute_Loss; }
            set { _Flute_Loss = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boxloss
        {
            get { return _Flute_Boxloss; }
            set { _Flute_Boxloss = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Minfee
        {
            get { return _Flute_Minfee; }
            set { _Flute_Minfee = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Stdfee
        {
            get { return _Flute_Stdfee; }
            set { _Flute_Stdfee = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boardqty
        {
            get { return _Flute_Boardqty; }
            set { _Flute_Boardqty = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boardhgt
        {
            get { return _Flute_Boardhgt; }
            set { _Flute_Boardhgt = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Pack
        {
            get { return _Flute_Pack; }
            set { _Flute_Pack = value; }
        }
        /// <summary>
        /// The spl values come in numbered sets of three: Stdspl, Fspl and Dspl, each with 1 to 3.
        /// Nothing here links one set to another.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Stdspl1
        {
            get { return _Flute_Stdspl1; }
            set { _Flute_Stdspl1 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Stdspl2
        {
            get { return _Flute_Stdspl2; }
            set { _Flute_Stdspl2 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Stdspl3
        {
            get { return _Flute_Stdspl3; }
            set { _Flute_Stdspl3 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Fspl1
        {
            get { return _Flute_Fspl1; }
            set { _Flute_Fspl1 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Fspl2
        {
            get { return _Flute_Fspl2; }
            set { _Flute_Fspl2 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Fspl3
        {
            get { return _Flute_Fspl3; }
            set { _Flute_Fspl3 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Dspl1
        {
            get { return _Flute_Dspl1; }
            set { _Flute_Dspl1 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Dspl2
        {
            get { return _Flute_Dspl2; }
            set { _Flute_Dspl2 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Dspl3
        {
            get { return _Flute_Dspl3; }
            set { _Flute_Dspl3 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boxadd1
        {
            get { return _Flute_Boxadd1; }
            set { _Flute_Boxadd1 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boxadd2
        {
            get { return _Flute_Boxadd2; }
            set { _Flute_Boxadd2 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boxts
        {
            get { return _Flute_Boxts; }
            set { _Flute_Boxts = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boxts2
        {
            get { return _Flute_Boxts2; }
            set { _Flute_Boxts2 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boxfix1
        {
            get { return _Flute_Boxfix1; }
            set { _Flute_Boxfix1 = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boardfee
        {
            get { return _Flute_Boardfee; }
            set { _Flute_Boardfee = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Flute_Boxfee
        {
            get { return _Flute_Boxfee; }
            set { _Flute_Boxfee = value; }
        }
        /// <summary>
        /// This column has the same NVarChar(4) type as the key column Flute_Type, but it is not
        /// part of the key and is exempt from the concurrency check. NVarChar is variable length,
        /// so unlike Flute_Id a short value is stored without padding.
        /// </summary>
        [Column(DbType = "NVarChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Flute_Prodflute
        {
            get { return _Flute_Prodflute; }
            set { _Flute_Prodflute = value; }
        }
        #endregion
    }
}
