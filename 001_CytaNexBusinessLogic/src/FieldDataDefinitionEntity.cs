/*
 * Maps the Field_Data_Definition table, keyed by Fld_Id together with Fld_ItemNumber, to an
 * internal LINQ to SQL entity and offers two static readers. Each GetData opens its own
 * DataAccessInterFace and runs the query to a list before the using block ends. It then hands back
 * that in-memory list as IQueryable. Any failure is rethrown as a plain Exception whose message
 * joins a fixed text, a line break and the original message.
 */
using System;
using System.Linq;
using CytaNex.DataAccess;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace CytaNex.BusinessLogic {
    /// <summary>
    /// 系統參數欄位參數定義Entity
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "Field_Data_Definition")]
    class FieldDataDefinitionEntity : BaseEntity<FieldDataDefinitionEntity> { 
        
        private string _fld_id;
        private int _fld_itemnumber;      
        private string _fld_itemname;
		
		public FieldDataDefinitionEntity() {
		}

        /// <summary>
        /// Fld_Id and Fld_ItemNumber together form the composite key, so one Fld_Id may own many
        /// item rows, each with its own item number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50) NOT NULL", IsPrimaryKey = true)]
        public string Fld_Id {
            get {
                return this._fld_id;
            }
            set {
                this._fld_id=value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Fld_ItemNumber {
            get {
                return this._fld_itemnumber;
            }
            set {
                this._fld_itemnumber=value;
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves the item name out of the LINQ to SQL optimistic concurrency
        /// check when rows are updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Fld_ItemName {
            get {
                return this._fld_itemname;
            }
            set {
                this._fld_itemname=value;
            }
        }

        

        /// <summary>
        /// 取得所有系統參數欄位定義資訊
        /// </summary>
        /// <returns>所有系統參數欄位定義資訊</returns>
        public static IQueryable<FieldDataDefinitionEntity> GetData() {

            IQueryable<FieldDataDefinitionEntity> queryResult = null;

            try {
                //建立連線
                using (DataAccessInterFace dataAccess = new DataAccessInterFace()) {
                    // ToList runs the query while dataAccess is still open inside the using block;
                    // a deferred query would otherwise only run after dataAccess has been
                    // disposed, and later LINQ on the result now runs in memory.
                    queryResult = dataAccess.GetTable<FieldDataDefinitionEntity>().Select(data => data).ToList().AsQueryable<FieldDataDefinitionEntity>();                  
                }
            }

            catch (Exception error) {
                throw new Exception("取得所有系統參數欄位定義資訊發生問題(Entity)" + "\r\n" + error.Message);
            }

            return queryResult;
        }

        /// <summary>
        /// 取得單一系統參數欄位定義資訊
        /// </summary>
        /// <param name="id">欄位資料表代號</param>
        /// <returns>單一系統參數欄位定義資訊</returns>
        public static IQueryable<FieldDataDefinitionEntity> GetData(string id) {

            IQueryable<FieldDataDefinitionEntity> queryResult = null;

            try {
                //建立連線
                using (DataAccessInterFace dataAccess = new DataAccessInterFace()) {
                    // Returns every item row for that Fld_Id in no set order, or an empty sequence
                    // when none match.
                    queryResult = dataAccess.GetTable<FieldDataDefinitionEntity>().Where(data => data.Fld_Id == id).ToList().AsQueryable<FieldDataDefinitionEntity>();
                }

            }
            catch (Exception error) {
                throw new Exception("取得單一系統參數欄位定義資訊發生問題(Entity)" + "\r\n" + error.Message);
            }

            return queryResult;

        }

    }

}
