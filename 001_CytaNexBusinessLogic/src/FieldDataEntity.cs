/*
 * Maps the Field_Data table, keyed by Fld_Id, Fld_DataId and Fld_ItemNumber, to an internal LINQ
 * to SQL entity with two static readers. Both readers open a DataAccessInterFace per call and run
 * the query to a list inside the using block. They return that list as an in-memory IQueryable.
 * Errors are rethrown as a new Exception carrying a fixed text, a line break and the original
 * message.
 */
using System;
using System.Linq;
using CytaNex.DataAccess;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace CytaNex.BusinessLogic {
    /// <summary>
    /// 系統參數欄位參數資料Entity    
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "Field_Data")]        
    class FieldDataEntity :BaseEntity<FieldDataEntity> {

        private string _fld_id;
        private int _fld_dataid;
        private int _fld_itemnumber;      
        private string _fld_itemdata;
		
		public FieldDataEntity() {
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

        /// <summary>
        /// With three key columns, one Fld_Id may have many Fld_DataId values, and each Fld_Id and
        /// Fld_DataId pair many Fld_ItemNumber values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Fld_DataId {
            get {
                return this._fld_dataid;
            }
            set {
                this._fld_dataid=value;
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
        /// UpdateCheck.Never keeps Fld_ItemData out of the optimistic concurrency check on update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Fld_ItemData {
            get {
                return this._fld_itemdata;
            }
            set {
                this._fld_itemdata=value;
            }
        }

        

        /// <summary>
        /// 取得所有系統參數欄位資訊
        /// </summary>
        /// <returns>所有系統參數欄位資訊</returns>
        public static IQueryable<FieldDataEntity> GetData() {
            IQueryable<FieldDataEntity> queryResult = null;

            try {
                //建立連線
                using (DataAccessInterFace dataAccess = new DataAccessInterFace()) {
                    // Unlike GetData(id), this returns every row in no set order.
                    queryResult = dataAccess.GetTable<FieldDataEntity>().Select(data => data).ToList().AsQueryable<FieldDataEntity>();
                }
            }
            catch (Exception error) {
                throw new Exception("取得所有系統參數資料定義資訊發生問題(Entity)" + "\r\n" + error.Message);
            }

            return queryResult;
        }

        /// <summary>
        /// 取得單一系統參數欄位資料資訊
        /// </summary>
        /// <param name="id">欄位資料表代號</param>
        /// <returns>單一系統參數欄位資訊</returns>
        public static IQueryable<FieldDataEntity> GetData(string id) {
            IQueryable<FieldDataEntity> queryResult = null;

            try {
                //建立連線
                using (DataAccessInterFace dataAccess = new DataAccessInterFace()) {
                    // Sorting by Fld_DataId then Fld_ItemNumber keeps each data row's items
                    // together and in item order; for example keys (2,1), (1,2), (1,1) come back
                    // as (1,1), (1,2), (2,1). The sort is part of the query, so it is applied
                    // before ToList.
                    queryResult = dataAccess.GetTable<FieldDataEntity>().Where(data => data.Fld_Id == id).OrderBy(data => data.Fld_DataId).ThenBy(data => data.Fld_ItemNumber).ToList().AsQueryable<FieldDataEntity>();
                }
            }
            catch (Exception error) {
                throw new Exception("取得單一系統參數資料定義資訊發生問題(Entity)" + "\r\n" + error.Message);
            }

            return queryResult;
        }

    }

}
