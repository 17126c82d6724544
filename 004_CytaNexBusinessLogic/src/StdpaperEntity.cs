/*
 * Maps the Stdpaper table to a LINQ to SQL entity. It declares columns only and has no query
 * methods. Std_Pid and Std_Id together form the primary key. Every other column is NOT NULL and
 * marked UpdateCheck.Never, which leaves it out of the concurrency check on updates. The numeric
 * columns fall into three SQL types: Int, Decimal(6,2) and Decimal(16,6). Each type fixes how many
 * integer and decimal digits a value may have.
 */
using System;
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
    #region 建立「原料 標準白紙」實體類別

    [Table(Name = "Stdpaper")]
    internal class StdpaperEntity : BaseEntity<StdpaperEntity>
    {
        private string _Std_Pid;
        /// <summary>
        /// Std_Pid (NVarChar(3)) and Std_Id (NChar(2)) together identify a row. NChar pads to its
        /// full length, so a one-character Std_Id is stored and read back with a trailing space.
        /// </summary>
        [Column(DbType = "NVarChar(3) NOT NULL", IsPrimaryKey = true)]
        public string Std_Pid { get { return this._Std_Pid; } set { this._Std_Pid = value; } }

        private string _Std_Id;
        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Std_Id { get { return this._Std_Id; } set { this._Std_Id = value; } }

        private int _Std_Basew;
        /// <summary>
        /// Int maps to a 32-bit value, so the range is ±2147483647.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Std_Basew { get { return this._Std_Basew; } set { this._Std_Basew = value; } }

        private Decimal _Std_Height;
        /// <summary>
        /// Decimal(6,2) allows 4 integer digits and 2 decimal places, so the range is -9999.99 to
        /// 9999.99.
        /// </summary>
        [Column(DbType = "Decimal(6,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Height { get { return this._Std_Height; } set { this._Std_Height = value; } }

        private string _Std_Level;
        /// <summary>
        /// NChar(4) is fixed length, so shorter values come back padded with spaces to 4
        /// characters.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Std_Level { get { return this._Std_Level; } set { this._Std_Level = value; } }

        private Decimal _Std_Pressure;
        /// <summary>
        /// Decimal(16,6) allows 10 integer digits and 6 decimal places. For example, 1234.5 is
        /// stored as 1234.500000.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Pressure { get { return this._Std_Pressure; } set { this._Std_Pressure = value; } }

        private Decimal _Std_Broken;
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Broken { get { return this._Std_Broken; } set { this._Std_Broken = value; } }

        private Decimal _Std_Water;
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Water { get { return this._Std_Water; } set { this._Std_Water = value; } }

        private Decimal _Std_Price;
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Price { get { return this._Std_Price; } set { this._Std_Price = value; } }

        private Decimal _Std_Lprice;
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Lprice { get { return this._Std_Lprice; } set { this._Std_Lprice = value; } }

        private Decimal _Std_Uweight;
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Uweight { get { return this._Std_Uweight; } set { this._Std_Uweight = value; } }

        private string _Std_Degree;
        [Column(DbType = "NVarChar(3) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Std_Degree { get { return this._Std_Degree; } set { this._Std_Degree = value; } }

        private string _Std_Remark;
        /// <summary>
        /// The column is NOT NULL while a string field starts as null, so Std_Remark must be given
        /// a non-null value before an insert.
        /// </summary>
        [Column(DbType = "NVarChar(100) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Std_Remark { get { return this._Std_Remark; } set { this._Std_Remark = value; } }

        private int _Std_Seq;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Std_Seq { get { return this._Std_Seq; } set { this._Std_Seq = value; } }

        private Decimal _Std_Basewc;
        /// <summary>
        /// Std_Basewc, Std_Widthc, Std_Waterc, Std_Deductc and Std_Diameterc all use Decimal(6,2),
        /// with the same ±9999.99 limit.
        /// </summary>
        [Column(DbType = "Decimal(6,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Basewc { get { return this._Std_Basewc; } set { this._Std_Basewc = value; } }

        private Decimal _Std_Widthc;
        [Column(DbType = "Decimal(6,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Widthc { get { return this._Std_Widthc; } set { this._Std_Widthc = value; } }

        private Decimal _Std_Waterc;
        [Column(DbType = "Decimal(6,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Waterc { get { return this._Std_Waterc; } set { this._Std_Waterc = value; } }

        private Decimal _Std_Deductc;
        [Column(DbType = "Decimal(6,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Deductc { get { return this._Std_Deductc; } set { this._Std_Deductc = value; } }

        private Decimal _Std_Diameterc;
        [Column(DbType = "Decimal(6,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Decimal Std_Diameterc { get { return this._Std_Diameterc; } set { this._Std_Diameterc = value; } }

        private int _Std_Lbasew;
        /// <summary>
        /// Std_Lbasew, Std_Prodbasew and Std_Costbasew are Int columns like Std_Basew, and a new
        /// entity starts them at 0.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Std_Lbasew { get { return this._Std_Lbasew; } set { this._Std_Lbasew = value; } }

        private int _Std_Prodbasew;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Std_Prodbasew { get { return this._Std_Prodbasew; } set { this._Std_Prodbasew = value; } }

        private int _Std_Costbasew;
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Std_Costbasew { get { return this._Std_Costbasew; } set { this._Std_Costbasew = value; } }
    }

    #endregion
}
