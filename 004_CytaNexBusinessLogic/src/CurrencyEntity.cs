/*
 * Maps rows of the Currency table to objects through LINQ to SQL attribute mapping, with each
 * public property bound to one column and backed by a private field. Rows are identified by the
 * pair Cur_No and Cur_Id together, because both carry IsPrimaryKey. Every other column is marked
 * UpdateCheck.Never, so those columns take no part in the optimistic concurrency checks of updates
 * and deletes.
 */
using System;
using System.Data;
using System.Data.Common;
using CytaNex.DataAccess;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// The Table name binds this class to the Currency table, whatever the class itself is called.
    /// </summary>
    [Table(Name = "Currency")]
    class CurrencyEntity : BaseEntity<CurrencyEntity>
    {
        private string _Cur_No;

        private string _Cur_Id;

        private string _Cur_Name;

        private string _Cur_Ename;

        private decimal _Cur_Rate;

        private DateTime _Cur_Date;

        private int _Cur_Moneydec;

        private int _Cur_Price;

        /// <summary>
        /// This is the first half of a composite key: a row is located only by Cur_No and Cur_Id
        /// together, so both must be set before an update or delete.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(4) NOT NULL", IsPrimaryKey = true)]
        public string Cur_No
        {
            get
            {
                return _Cur_No;
            }
            set
            {
                _Cur_No = value;
            }
        }

        /// <summary>
        /// This is the second key column; an NChar(2) column is fixed-length, so the database pads
        /// shorter values with spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Cur_Id
        {
            get
            {
                return _Cur_Id;
            }
            set
            {
                _Cur_Id = value;
            }
        }

        /// <summary>
        /// With UpdateCheck.Never, a change to this column by another user between read and save is
        /// not detected, and the later save wins.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(8) NOT NULL", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cur_Name
        {
            get
            {
                return _Cur_Name;
            }
            set
            {
                _Cur_Name = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(8) NOT NULL", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cur_Ename
        {
            get
            {
                return _Cur_Ename;
            }
            set
            {
                _Cur_Ename = value;
            }
        }

        /// <summary>
        /// Decimal(16,6) holds up to ten digits before the point and six after, for example
        /// 1234567890.123456.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Cur_Rate
        {
            get
            {
                return _Cur_Rate;
            }
            set
            {
                _Cur_Rate = value;
            }
        }

        /// <summary>
        /// The column is NOT NULL and a DateTime left unset is DateTime.MinValue, which lies
        /// outside the SQL datetime range starting in 1753, so this must be assigned before an
        /// insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Datetime NOT NULL", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public DateTime Cur_Date
        {
            get
            {
                return _Cur_Date;
            }
            set
            {
                _Cur_Date = value;
            }
        }

        /// <summary>
        /// Like the other non-key int columns, this is stored as NOT NULL and so defaults to zero
        /// when left unset.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cur_Moneydec
        {
            get
            {
                return _Cur_Moneydec;
            }
            set
            {
                _Cur_Moneydec = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cur_Price
        {
            get
            {
                return _Cur_Price;
            }
            set
            {
                _Cur_Price = value;
            }
        }
    }
}
