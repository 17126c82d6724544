/*
 * Maps the Bank table to a LINQ to SQL entity and provides two static readers that load its rows
 * through DataAccessInterFace. Each reader opens a context, runs the query, copies the rows into a
 * list before the context is disposed, and returns that list as an IQueryable. Any further Where
 * or OrderBy a caller adds therefore runs in memory, not in SQL. On failure each reader throws a
 * new Exception whose text is a Chinese prefix followed by the caught message, so only the message
 * text of the original error is kept.
 */
using System;
using System.Linq;
using System.Data.Linq.Mapping;
using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;

namespace CytaNex.BusinessLogic {
    [Table(Name = "Bank")]
    internal class BankEntity : BaseEntity<BankEntity>
    {
        // 查詢
        public static IQueryable<BankEntity> GetData() {
            IQueryable<BankEntity> result = null;
            try {
                using (DataAccessInterFace db = new DataAccessInterFace()) {
                    var query = from data in db.GetTable<BankEntity>() select data;
                    // ToList must run inside the using block. A LINQ to SQL query left unexecuted
                    // would be enumerated after the context is disposed, and that throws.
                    result = query.ToList().AsQueryable();
                }
            }
            catch (Exception e) { throw new Exception("取得所有銀行帳戶基本資料發生問題(Entity)\r\n" + e.Message); }
            return result;
        }

        public static IQueryable<BankEntity> GetData(string predicate, params object[] values) {
            IQueryable<BankEntity> result = null;
            try {
                using (DataAccessInterFace db = new DataAccessInterFace()) {
                    // Where is applied before ToList, so the filter is translated to SQL. When no
                    // row matches, the result is an empty sequence rather than null.
                    result = db.GetTable<BankEntity>().Where(predicate, values).ToList().AsQueryable();
                }
            }
            catch (Exception e) { throw new Exception("取得單一銀行帳戶基本資料發生問題\r\n" + e.Message); }
            return result;
        }


        #region 建立 Bank_No 資料行 BankEntity Bank_No Field
		private string _Bank_No;
		/// <summary>
		/// Bank_No and Bank_Id are both marked IsPrimaryKey, so a row is identified by the pair of
		/// them, not by either one alone.
		/// </summary>
		[Column(DbType="NVarChar(4) NOT NULL", IsPrimaryKey=true)]
		public string Bank_No {
			get { return this._Bank_No; } 
			set { this._Bank_No = value; }
		}
        #endregion

        #region 建立 Bank_Id 資料行 BankEntity Bank_Id Field
		private string _Bank_Id;
		[Column(DbType="NChar(2) NOT NULL", IsPrimaryKey=true)]
		public string Bank_Id {
			get { return this._Bank_Id; } 
			set { this._Bank_Id = value; }
		}
        #endregion

        #region 建立 Bank_Cname 資料行 BankEntity Bank_Cname Field
		private string _Bank_Cname;
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency WHERE clause that
		/// LINQ to SQL builds for updates and deletes. Changes to it by another user are therefore
		/// not detected.
		/// </summary>
		[Column(DbType="NVarChar(60) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Cname {
			get { return this._Bank_Cname; } 
			set { this._Bank_Cname = value; }
		}
        #endregion
        
        #region 建立 Bank_Ename 資料行 BankEntity Bank_Ename Field
		private string _Bank_Ename;
		[Column(DbType="NVarChar(60) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Ename {
			get { return this._Bank_Ename; } 
			set { this._Bank_Ename = value; }
		}
        #endregion
        
        #region 建立 Bank_Na 資料行 BankEntity Bank_Na Field
		private string _Bank_Na;
		[Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Na {
			get { return this._Bank_Na; } 
			set { this._Bank_Na = value; }
		}
        #endregion
        
        #region 建立 Bank_Addr 資料行 BankEntity Bank_Addr Field
		private string _Bank_Addr;
		[Column(DbType="NVarChar(60) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Addr {
			get { return this._Bank_Addr; } 
			set { this._Bank_Addr = value; }
		}
        #endregion
        
        #region 建立 Bank_Swift 資料行 BankEntity Bank_Swift Field
		private string _Bank_Swift;
		[Column(DbType="NVarChar(10) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Swift {
			get { return this._Bank_Swift; } 
			set { this._Bank_Swift = value; }
		}
        #endregion
        
        #region 建立 Bank_Code 資料行 BankEntity Bank_Code Field
		private string _Bank_Code;
		[Column(DbType="NChar(10) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Code {
			get { return this._Bank_Code; } 
			set { this._Bank_Code = value; }
		}
        #endregion
        
        #region 建立 Bank_Account 資料行 BankEntity Bank_Account Field
		private string _Bank_Account;
		[Column(DbType="NVarChar(50) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Account {
			get { return this._Bank_Account; } 
			set { this._Bank_Account = value; }
		}
        #endregion
        
        #region 建立 Bank_Currency 資料行 BankEntity Bank_Currency Field
		private string _Bank_Currency;
		[Column(DbType="NChar(10) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Currency {
			get { return this._Bank_Currency; } 
			set { this._Bank_Currency = value; }
		}
        #endregion
        
        #region 建立 Bank_Acctype 資料行 BankEntity Bank_Acctype Field
		private string _Bank_Acctype;
		[Column(DbType="NChar(10) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Bank_Acctype {
			get { return this._Bank_Acctype; } 
			set { this._Bank_Acctype = value; }
		}
        #endregion
        
        #region 建立 Bank_Safetybalance 資料行 BankEntity Bank_Safetybalance Field
		private decimal _Bank_Safetybalance;
		/// <summary>
		/// Decimal(15,6) allows 9 integer digits and 6 decimal places, so the largest value is
		/// 999999999.999999.
		/// </summary>
		[Column(DbType="Decimal(15,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Bank_Safetybalance {
			get { return this._Bank_Safetybalance; } 
			set { this._Bank_Safetybalance = value; }
		}
        #endregion
        
        #region 建立 Bank_IsObu 資料行 BankEntity Bank_IsObu Field
		private bool _Bank_IsObu;
		/// <summary>
		/// A Bit column maps to bool, and a new entity defaults to false.
		/// </summary>
		[Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Bank_IsObu {
			get { return this._Bank_IsObu; } 
			set { this._Bank_IsObu = value; }
		}
        #endregion
    }
}
