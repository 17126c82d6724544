/*
 * Maps rows of the Truck table to objects through LINQ to SQL attribute mapping, with one property
 * per column backed by a private field. Trk_No and Trk_Id together form a composite primary key,
 * which the DataContext uses for identity tracking and to find the row on update or delete. Every
 * other column is marked UpdateCheck.Never, so optimistic concurrency checks compare only the key
 * columns. The class derives from BaseEntity parameterized with itself.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// The table name binds this class to Truck; the class has no access modifier, so it is
    /// internal and visible only within this assembly.
    /// </summary>
    [Table(Name = "Truck")]
    class TruckEntity:BaseEntity<TruckEntity>
    {

        /// <summary>
        /// String fields start as null, and every string column below is NOT NULL, so each must be
        /// set before the entity is inserted.
        /// </summary>
        string _Trk_No;
        string _Trk_Id;
        string _Trk_License;
        string _Trk_Emp;
        string _Trk_Comp;
        string _Trk_Mode;
        string _Trk_Size;
        decimal _Trk_Wgt;
        decimal _Trk_Stdkm;
        int _Trk_Cube;
        decimal _Trk_Stepconsg;
        decimal _Trk_Stepmoney;
        string _Trk_Followman1;
        string _Trk_Followman2;
        string _Trk_Mobile;
        string _Trk_Tel;

        /// <summary>
        /// NChar(6) is fixed-length, so a shorter value such as "A12" is read back padded with
        /// three trailing spaces, which matters when keys are compared in memory.
        /// </summary>
        [Column(DbType = "NChar(6) NOT NULL", IsPrimaryKey = true)]
        public string Trk_No
        {
            get
            {
                return this._Trk_No;
            }
            set
            {
                this._Trk_No = value;
            }
        }

        /// <summary>
        /// Second half of the composite key: two rows may share Trk_No if their Trk_Id differs, and
        /// both values are needed to locate a row.
        /// </summary>
        [Column(DbType = "NChar(3) NOT NULL", IsPrimaryKey = true)]
        public string Trk_Id
        {
            get
            {
                return this._Trk_Id;
            }
            set
            {
                this._Trk_Id = value;
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this column out of the WHERE clause on update and delete, so a
        /// concurrent change to it raises no change conflict; the same holds for each non-key
        /// column below.
        /// </summary>
        [Column(DbType = "NChar(12) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Trk_License
        {
            get
            {
                return _Trk_License;
            }
            set
            {
                _Trk_License = value;
            }
        }
        [Column(DbType = "NChar(8) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trk_Emp
        {
            get
            {
                return _Trk_Emp;
            }
            set
            {
                _Trk_Emp = value;
            }
        }
        [Column(DbType = "NChar(12) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trk_Comp
        {
            get
            {
                return _Trk_Comp;
            }
            set
            {
                _Trk_Comp = value;
            }
        }
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trk_Mode
        {
            get
            {
                return _Trk_Mode;
            }
            set
            {
                _Trk_Mode = value;
            }
        }
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trk_Size
        {
            get
            {
                return _Trk_Size;
            }
            set
            {
                _Trk_Size = value;
            }
        }
        /// <summary>
        /// Decimal(7,1) allows six integer digits and one fractional digit, so the largest value is
        /// 999999.9, and 12.34 is stored rounded to 12.3.
        /// </summary>
        [Column(DbType = "Decimal(7,1) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Trk_Wgt
        {
            get
            {
                return _Trk_Wgt;
            }
            set
            {
                _Trk_Wgt = value;
            }
        }
        /// <summary>
        /// Decimal(6,2) caps at 9999.99; a larger value fails at the database when changes are
        /// submitted.
        /// </summary>
        [Column(DbType = "Decimal(6,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Trk_Stdkm
        {
            get
            {
                return _Trk_Stdkm;
            }
            set
            {
                _Trk_Stdkm = value;
            }
        }
        /// <summary>
        /// A non-nullable int, so an entity whose Trk_Cube was never set inserts 0 rather than
        /// null.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Trk_Cube
        {
            get
            {
                return _Trk_Cube;
            }
            set
            {
                _Trk_Cube = value;
            }
        }
        /// <summary>
        /// Decimal(16,6) gives ten integer digits and six fractional digits, e.g. at most
        /// 9999999999.999999.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Trk_Stepconsg
        {
            get
            {
                return _Trk_Stepconsg;
            }
            set
            {
                _Trk_Stepconsg = value;
            }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Trk_Stepmoney
        {
            get
            {
                return _Trk_Stepmoney;
            }
            set
            {
                _Trk_Stepmoney = value;
            }
        }
        /// <summary>
        /// NChar(20) pads shorter values with spaces to twenty characters, unlike the NVarChar(20)
        /// phone columns below, which keep their length.
        /// </summary>
        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trk_Followman1
        {
            get
            {
                return _Trk_Followman1;
            }
            set
            {
                _Trk_Followman1 = value;
            }
        }
        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trk_Followman2
        {
            get
            {
                return _Trk_Followman2;
            }
            set
            {
                _Trk_Followman2 = value;
            }
        }
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trk_Mobile
        {
            get
            {
                return _Trk_Mobile;
            }
            set
            {
                _Trk_Mobile = value;
            }
        }
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trk_Tel
        {
            get
            {
                return _Trk_Tel;
            }
            set
            {
                _Trk_Tel = value;
            }
        }



    }
}
