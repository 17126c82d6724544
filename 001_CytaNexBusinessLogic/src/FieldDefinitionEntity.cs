/*
 * Maps the Field_Definition table, keyed by Fld_Pk together with Fld_Id, to an internal LINQ to
 * SQL entity and offers two static readers. Each reader opens a DataAccessInterFace per call and
 * runs its query to a list before the using block ends. It returns that list as an in-memory
 * IQueryable, so later LINQ on the result does not reach the database. Any failure is rethrown as
 * a new Exception whose message is a fixed text, a line break and the original message.
 */
using System;
using System.Linq;
using CytaNex.DataAccess;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace CytaNex.BusinessLogic {
    /// <summary>
    /// 系統欄位定義Entity
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "Field_Definition")]
    class FieldDefinitionEntity : BaseEntity<FieldDefinitionEntity>
    {	
		private string _fld_pk;
        private string _fld_id;
        private string _fld_memo;
		private string _windows_title;
        private int _fld_itemnumber;      
		
		
		public FieldDefinitionEntity() {
		}

        /// <summary>
        /// NChar(30) is fixed-length, so SQL Server pads shorter keys with trailing spaces up to 30
        /// characters; compare Fld_Pk values with that in mind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(30) NOT NULL", IsPrimaryKey = true)]
        public string Fld_Pk {
            get {
                return this._fld_pk;
            }
            set {
                this._fld_pk=value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50) NOT NULL", IsPrimaryKey = true)]
        public string Fld_Id {
            get {
                return this._fld_id;
            }
            set {
                this._fld_id=value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Fld_Memo {
            get {
                return this._fld_memo;
            }
            set {
                this._fld_memo=value;
            }
        }

        /// <summary>
        /// Windows_Title, like Fld_Memo, maps to a NOT NULL column and is excluded from the update
        /// concurrency check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Windows_Title
        {
            get
            {
                return this._windows_title;
            }
            set
            {
                this._windows_title = value;
            }
        }

        /// <summary>
        /// Here Fld_ItemNumber is an ordinary column, not part of the key, and is left out of the
        /// update concurrency check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Fld_ItemNumber {
            get {
                return this._fld_itemnumber;
            }
            set {
                this._fld_itemnumber=value;
            }
        }

        

        /// <summary>
        /// 取得所有系統參數定義資訊
        /// </summary>
        /// <returns>所有系統參數定義資訊</returns>
        public static IQueryable<FieldDefinitionEntity> GetData() {

            IQueryable<FieldDefinitionEntity> queryResult = null;

            try {
                //建立連線
                using (DataAccessInterFace dataAccess = new DataAccessInterFace()) {
                    // Select(data => data) passes each row through unchanged, so this returns
                    // every Field_Definition row in no set order.
                    queryResult = dataAccess.GetTable<FieldDefinitionEntity>().Select(data => data).ToList().AsQueryable<FieldDefinitionEntity>();
                }
            }
            catch (Exception error) {
                throw new Exception("取得所有系統參數定義資訊發生問題(Entity)" + "\r\n" + error.Message);
            }

            return queryResult;
        }

        /// <summary>
        /// 取得單一系統參數定義資訊
        /// </summary>
        ///<param name="id">欄位資料表代號</param>
        /// <returns>單一系統參數定義資訊</returns>
        public static IQueryable<FieldDefinitionEntity> GetData(string id) {
            IQueryable<FieldDefinitionEntity> queryResult = null;

            try {
                //建立連線
                using (DataAccessInterFace dataAccess = new DataAccessInterFace()) {
                    // Both sides are trimmed, so leading and trailing spaces are ignored: a stored
                    // "AB " matches the argument " AB", and several rows may match when Fld_Pk
                    // differs.
                    queryResult = dataAccess.GetTable<FieldDefinitionEntity>().Where(data => data.Fld_Id.Trim() == id.Trim()).ToList().AsQueryable<FieldDefinitionEntity>();
                }

            }
            catch (Exception error) {
                throw new Exception("取得單一系統參數定義資訊發生問題(Entity)" + "\r\n" + error.Message);
            }

            return queryResult;

        }

    }

}
