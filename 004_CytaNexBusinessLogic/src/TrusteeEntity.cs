/*
 * Maps the Trustee table, with one row per combination of Trt_Emp, Trt_Module and Trt_Id; the bit
 * columns record which operations that employee may perform in that module. GetUserList joins
 * these rows with the employee table inside one data access context. It reduces them to distinct
 * account and name pairs and returns a list that is already loaded into memory and sorted by
 * account.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "Trustee")]
    class TrusteeEntity : BaseEntity<TrusteeEntity>
    {   
        /// <summary>
        /// Holds the employee code, not the name; GetUserList matches it against Emp_Uid.
        /// </summary>
        private string _Trt_Emp;//員工代號而不是姓名
        private string _Trt_Module;//模組
        private string _Trt_Id;
        private bool _Trt_Add;//是否有新增權限
        private bool _Trt_Revise;//是否有修改權限
        private bool _Trt_Del;//是否有刪除權限
        private bool _Trt_Qry;//是否有查詢權限
        private bool _Trt_Print;//是否有列印權限
        private bool _Trt_Cost;//成本
        private bool _Trt_Exec;//執行
        private string _Trt_Memo;//備註


        [Column(DbType = "NVarChar(8) NOT NULL", IsPrimaryKey = true)]
        public string Trt_Emp
        {
            get { return this._Trt_Emp; }
            set { this._Trt_Emp = value; }
        }

        [Column(DbType = "NChar(4) NOT NULL", IsPrimaryKey = true)]
        public string Trt_Module
        {
            get { return this._Trt_Module; }
            set { this._Trt_Module = value; }
        }

        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Trt_Id
        {
            get { return this._Trt_Id; }
            set { this._Trt_Id = value; }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Trt_Add
        {
            get { return this._Trt_Add; }
            set { this._Trt_Add = value; }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Trt_Revise
        {
            get { return this._Trt_Revise; }
            set { this._Trt_Revise = value; }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Trt_Del
        {
            get { return this._Trt_Del; }
            set { this._Trt_Del = value; }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Trt_Qry
        {
            get { return this._Trt_Qry; }
            set { this._Trt_Qry = value; }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Trt_Print
        {
            get { return this._Trt_Print; }
            set { this._Trt_Print = value; }
        }
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Trt_Cost
        {
            get { return this._Trt_Cost; }
            set { this._Trt_Cost = value; }
        }
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Trt_Exec
        {
            get { return this._Trt_Exec; }
            set { this._Trt_Exec = value; }
        }

        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Trt_Memo
        {
            get { return this._Trt_Memo; }
            set { this._Trt_Memo = value; }
        }


        public static IQueryable<UserList> GetUserList()
        {
            IQueryable<UserList> result = null;
            try
            {
                using (DataAccess.DataAccessInterFace dc = new DataAccess.DataAccessInterFace())
                {
                    IQueryable<TrusteeEntity> tb_trustee = dc.GetTable<TrusteeEntity>();
                    IQueryable<EmployeeEntity> tb_employee = dc.GetTable<EmployeeEntity>();

                    var user = from a in tb_trustee
                               join b in tb_employee
                               on new { E = a.Trt_Emp, I = a.Trt_Id } equals new { E = b.Emp_Uid, I = b.Emp_Id }
                               orderby a.Trt_Emp
                               select new UserList
                               {
                                   User_Account = a.Trt_Emp,
                                   User_Name = b.Emp_Name
                               };
                    // An employee with rights in three modules under one account yields three
                    // joined rows. Distinct, applied in SQL to the account and name columns, turns
                    // them into one. ToList runs the query while the context is still open. The
                    // in-memory OrderBy restores the sort, because the orderby placed before
                    // Distinct is not kept through it.
                    result = user.Distinct().ToList().OrderBy(o => o.User_Account).AsQueryable();
                }
                return result;
            }
            catch (Exception err)
            {
                // Any failure, including one raised while opening the context, is rethrown as a
                // plain Exception. It carries the fixed message and the original message text
                // only.
                throw new Exception("取得系統使用者清單發生問題(Entity)\r\n" + err.Message);
            }
        }
        /// <summary>
        /// This is a plain holder without Equals or GetHashCode, so Distinct removes duplicates
        /// only because it is translated to SQL here. If Distinct were moved after ToList, it would
        /// compare references and keep every row.
        /// </summary>
        public class UserList
        {
            public string User_Account { get; set; }
            public string User_Name { get; set; }
        }
    }
}
