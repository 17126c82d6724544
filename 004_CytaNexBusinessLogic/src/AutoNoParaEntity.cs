/*
 * Reads rows from the AutoNo_Para table through a LINQ to SQL mapping. GetData opens a
 * DataAccessInterFace and filters rows by trimmed company id and number name. It copies the
 * matches into memory before the connection is disposed, then returns them as a queryable.
 */
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
using CytaNex.DataAccess;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "AutoNo_Para")]
    class AutoNoParaEntity : BaseEntity<AutoNoParaEntity>
    {
        private string _an_id = "";
        private string _an_name = "";
        private string _an_model = "";
        private int _an_step = 0;

        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string An_Id
        {
            get { return _an_id; }
            set { _an_id = value; }
        }

        [Column(DbType = "NChar(20) NOT NULL", IsPrimaryKey = true)]
        public string An_Name
        {
            get { return _an_name; }
            set { _an_name = value; }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string An_Model
        {
            get { return _an_model; }
            set { _an_model = value; }
        }

        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int An_Step
        {
            get { return _an_step; }
            set { _an_step = value; }
        }

        public static IQueryable<AutoNoParaEntity> GetData(string comid, string no)
        {
            IQueryable<AutoNoParaEntity> result = null;
            try
            {
                using (DataAccessInterFace db = new DataAccessInterFace())
                {
                   
                    // Trimming both sides lets padded NChar values match plain inputs. ToList runs
                    // the query while db is still open, so the returned queryable reads an
                    // in-memory list. A match with no rows gives an empty sequence, not null.
                    result = (from data in db.GetTable<AutoNoParaEntity>()
                               where data.An_Name.Trim() == no.Trim() &&
                               data.An_Id.Trim() == comid.Trim()
                               select data
                              ).ToList().AsQueryable();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query, including one from a null comid or no, is rethrown as
                // a new exception. Its message is a fixed Chinese prefix, a line break and the
                // original message.
                throw new Exception("取得自動編號設置檔資訊發生問題\r\n" + ex.Message);
            }
            return result;
        }
    }
}
