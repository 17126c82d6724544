/*
 * Fetches a single company by its key, filtering on Com_Id through the Company DataQuery overload.
 */
using System.Linq;

namespace CytaNex.BusinessLogic
{
    public static partial class ExtensionBusinessAgent
    {
        #region 資料庫查詢
        public static BasicInterFace.Company GetCompanyByPK(this BusinessAgentBase value,
        string com_id)
        {
            QueryCondition<BasicInterFace.Company> qrycond = new QueryCondition<BasicInterFace.Company>();
            qrycond.addCondition(p => p.Com_Id, Compare.Equal, com_id);
            // FirstOrDefault yields the first match, or the type's default when nothing matches.
            return value.DataQuery(qrycond).FirstOrDefault();
        } 
        #endregion
    }
}
