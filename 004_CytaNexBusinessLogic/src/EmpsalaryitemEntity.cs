/*
 * Maps the Empsalaryitem table for LINQ to SQL. The key is the three columns Esi_Emp, Esi_No and
 * Esi_Id together, so each combination holds a single Esi_Money amount.
 */
using System;

namespace CytaNex.BusinessLogic
{
    [System.Data.Linq.Mapping.Table(Name = "Empsalaryitem")]
    class EmpsalaryitemEntity : BaseEntity<EmpsalaryitemEntity>
    {
        private string _Esi_Emp;
        private string _Esi_No;
        private string _Esi_Id;
        private decimal _Esi_Money;

        [System.Data.Linq.Mapping.Column(DbType = "NChar(10) NOT NULL", IsPrimaryKey = true)]
        public string Esi_Emp
        {
            get { return this._Esi_Emp; }
            set { this._Esi_Emp = value; }
        }

        [System.Data.Linq.Mapping.Column(DbType = "NVarChar(10) NOT NULL", IsPrimaryKey = true)]
        public string Esi_No
        {
            get { return this._Esi_No; }
            set { this._Esi_No = value; }
        }

        [System.Data.Linq.Mapping.Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Esi_Id
        {
            get { return this._Esi_Id; }
            set { this._Esi_Id = value; }
        }

        /// <summary>
        /// Decimal(16,6) allows 10 digits before the point and 6 after. An amount of
        /// 1234567890.123456 fits, but 12345678901 does not. The column is left out of concurrency
        /// checks on update.
        /// </summary>
        [System.Data.Linq.Mapping.Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Esi_Money
        {
            get { return this._Esi_Money; }
            set { this._Esi_Money = value; }
        }
    }
}
