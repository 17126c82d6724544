/*
 * Adds, changes, removes and queries department records for a BusinessAgentBase. Each write
 * converts the interface object to a DeptEntity with TransToEntity and returns the boolean from
 * the matching DeptEntity static method. DataQuery turns a QueryCondition into a predicate string
 * plus values, loads DeptEntity rows and projects them into Dept objects. GetDeptByPK builds a
 * two-field condition and runs it through DataQuery.
 */
using System;
using System.Linq;


namespace CytaNex.BusinessLogic
{
    public static partial class ExtensionBusinessAgent
    {
        #region 資料新增
        public static bool Insert(this BusinessAgentBase value, BasicInterFace.NewDept obj)
        {
            return DeptEntity.Insert(obj.TransToEntity<DeptEntity>());
        }
        #endregion

        #region 資料修改
        public static bool Update(this BusinessAgentBase value, BasicInterFace.Dept obj)
        {
            return DeptEntity.Update(obj.TransToEntity<DeptEntity>());
        }
        #endregion

        #region 資料刪除
        public static bool Delete(this BusinessAgentBase value, BasicInterFace.Dept obj)
        {
            return DeptEntity.Delete(obj.TransToEntity<DeptEntity>());
        }
        #endregion

        #region 資料查詢
        public static IQueryable<BasicInterFace.Dept> DataQuery(this BusinessAgentBase value,
            QueryCondition<BasicInterFace.Dept> qryobj)
        {
            IQueryable<BasicInterFace.Dept> allDept = null;
            try
            {
                IQueryable<DeptEntity> allDeptEntity = null;
                string predicate = qryobj.getEntityPredicate();
                // A null or empty predicate means no conditions were added, so every department
                // row is loaded instead of a filtered set.
                if (predicate == null || predicate == string.Empty)
                    allDeptEntity = DeptEntity.GetData();
                else
                    allDeptEntity = DeptEntity.GetData(predicate, qryobj.getVaues());

                // Trim strips leading and trailing whitespace from each string column, while
                // Dept_Mancou and Dept_Org are copied untrimmed.
                allDept = from obj in allDeptEntity
                            select new BasicInterFace.Dept
                            {
                                _dept_no = obj.Dept_No.Trim(),
                                _dept_id = obj.Dept_Id.Trim(),
                                Dept_Name = obj.Dept_Name.Trim(),
                                Dept_Mancou = obj.Dept_Mancou,
                                Dept_Level = obj.Dept_Level.Trim(),
                                Dept_Upno = obj.Dept_Upno.Trim(),
                                Dept_Fee = obj.Dept_Fee.Trim(),
                                Dept_Org = obj.Dept_Org
                            };
            }
            catch (Exception err)
            {
                // Wraps any failure while building the query in a new Exception that carries only
                // the original message text.
                throw new Exception("取得所有部門基本資料發生問題(Interface)\r\n" + err.Message);
            }
            return allDept;
        }
        #endregion

        #region 資料庫查詢
        public static BasicInterFace.Dept GetDeptByPK(this BusinessAgentBase value,
        string dept_no, string dept_id)
        {
            QueryCondition<BasicInterFace.Dept> qrycond = new QueryCondition<BasicInterFace.Dept>();
            qrycond.addCondition(p => p.Dept_No, Compare.Equal, dept_no);
            // addAnd joins the two equality conditions, so a row must match both Dept_No and
            // Dept_Id to be returned.
            qrycond.addAnd();
            qrycond.addCondition(p => p.Dept_Id, Compare.Equal, dept_id);
            return value.DataQuery(qrycond).FirstOrDefault();
        }
        #endregion
    }
}
