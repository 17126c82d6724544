/*
 * Maps one row of the Pack table through LINQ to SQL attributes. Pack_Guid is the single primary
 * key, and the other columns, all NOT NULL, are exempt from the concurrency check.
 */
using System;
using System.Data.Linq.Mapping;
using CytaNex.DataAccess;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "Pack")]
    internal class PackEntity : BaseEntity<PackEntity>
    {
        #region 变量定义
        private string _Pack_Guid;
        private string _Pack_Id;
        private string _Pack_Type;
        private decimal _Pack_Minwgt;
        private decimal _Pack_Maxwgt;
        private int _Pack_Qty;
        #endregion

        #region 整理后的变量

        /// <summary>
        /// Pack_Guid alone identifies the row. NChar(20) pads shorter values with spaces, so a key
        /// of fewer than 20 characters reads back padded to length 20.
        /// </summary>
        [Column(DbType = "NChar(20) NOT NULL", IsPrimaryKey = true)]
        public string Pack_Guid
        {
            get { return _Pack_Guid; }
            set { _Pack_Guid = value; }
        }
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Pack_Id
        {
            get { return _Pack_Id; }
            set { _Pack_Id = value; }
        }
        /// <summary>
        /// Pack_Type is fixed length like Pack_Id, so "AB" is stored and read back as "AB" followed
        /// by two spaces.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Pack_Type
        {
            get { return _Pack_Type; }
            set { _Pack_Type = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Pack_Minwgt
        {
            get { return _Pack_Minwgt; }
            set { _Pack_Minwgt = value; }
        }
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Pack_Maxwgt
        {
            get { return _Pack_Maxwgt; }
            set { _Pack_Maxwgt = value; }
        }
        /// <summary>
        /// Int NOT NULL maps to a non-nullable int, so an unset quantity is written as 0, and the
        /// value is limited to the 32-bit signed range.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Pack_Qty
        {
            get { return _Pack_Qty; }
            set { _Pack_Qty = value; }
        }
        #endregion
    }
}
