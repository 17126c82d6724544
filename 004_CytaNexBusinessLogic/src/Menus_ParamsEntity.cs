/*
 * Maps the Menus_Params table, whose rows are keyed by module id and sequence number. DeleteAll
 * removes every parameter row of one module through DataAccessInterFace.Delete. If Delete throws,
 * DeleteAll throws a new Exception whose text is a Chinese prefix and the caught message.
 */
using System;
using System.Data.Linq.Mapping;
using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "Menus_Params")]
    internal class Menus_ParamsEntity : BaseEntity<Menus_ParamsEntity>
    {
        // 刪除
        public static bool DeleteAll(string moduleid)
        {
            // The result is true only after Delete returns. Any failure throws, so a caller never
            // receives false.
            bool result = false;
            try {
                using (DataAccessInterFace db = new DataAccessInterFace()) {
                    // The filter uses only Mp_Moduleid, so every Mp_Seq under that module is
                    // matched.
                    db.Delete<Menus_ParamsEntity>(p => p.Mp_Moduleid == moduleid);
                    result = true;
                }
            }
            catch (Exception e) { throw new Exception("刪除失敗 !!\r\n" + e.Message); }
            return result;
        }

        #region 建立 Mp_Moduleid 資料行 Mp_Moduleid Field
        private string _Mp_Moduleid;
		/// <summary>
		/// Mp_Moduleid and Mp_Seq together form the primary key, so sequence numbers repeat across
		/// modules but not within one module.
		/// </summary>
		[Column(DbType="NVarChar(100) NOT NULL", IsPrimaryKey=true)]
		public string Mp_Moduleid {
			get { return this._Mp_Moduleid; } 
			set { this._Mp_Moduleid = value; }
		}
        #endregion

        #region 建立 Mp_Seq 資料行 Mp_Seq Field
        private Int32 _Mp_Seq;
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public Int32 Mp_Seq {
			get { return this._Mp_Seq; } 
			set { this._Mp_Seq = value; }
		}
        #endregion
        
        #region 建立 Mp_Description 資料行 Mp_Description Field
        private string _Mp_Description;
		[Column(DbType="NVarChar(100) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Mp_Description {
			get { return this._Mp_Description; } 
			set { this._Mp_Description = value; }
		}
        #endregion
        
        #region 建立 Mp_Value 資料行 Mp_Value Field
        private string _Mp_Value;
		[Column(DbType="NVarChar(50) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public string Mp_Value {
			get { return this._Mp_Value; } 
			set { this._Mp_Value = value; }
		}
        #endregion
    }
}
