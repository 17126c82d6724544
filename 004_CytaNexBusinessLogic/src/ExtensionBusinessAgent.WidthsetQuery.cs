/*
 * Read-only access to width records. DataQuery turns a QueryCondition into a predicate for
 * WidthsetEntity.GetData, or takes every row when the predicate is null or empty, and projects the
 * rows into Widthset objects. GetWidthsetByPK builds an equality condition on Wd_Width and Wd_Id
 * and returns DataQuery's first result.
 */
using System;
using System.Linq;
using System.Data.Linq;
using CytaNex.DataAccess;
using CytaNex.BusinessLogic.BasicInterFace;

namespace CytaNex.BusinessLogic
{
public static partial class ExtensionBusinessAgent
{
    public static IQueryable<Widthset> DataQuery(this BusinessAgentBase value, QueryCondition<Widthset> qryobj)
    {
        IQueryable<Widthset> retobj = null;

        try
        {
            IQueryable<WidthsetEntity> orgObj = null;
            string qryCondition = qryobj.getEntityPredicate();
            if (qryCondition == null || qryCondition == string.Empty)
                orgObj = WidthsetEntity.GetData();
            else
                orgObj = WidthsetEntity.GetData(qryCondition, qryobj.getVaues());

            // Only Wd_Id is trimmed; Wd_Width is numeric and is copied into _wd_width unchanged.
            retobj = orgObj.Select(obj => new Widthset
            {
                _wd_width = obj.Wd_Width,
                _wd_id = obj.Wd_Id.Trim(),
                Wd_Inch = obj.Wd_Inch,
                Wd_Use = obj.Wd_Use,
                Wd_Type1 = obj.Wd_Type1,
                Wd_Type2 = obj.Wd_Type2,
                Wd_Type3 = obj.Wd_Type3,
                Wd_Tw = obj.Wd_Tw,
            });

        }
        catch (Exception ex)
        {
            throw new Exception("取得原紙寬度基本資料發生問題(Interface)\r\n" + ex.Message);
        }

        return retobj;
    }

    public static Widthset GetWidthsetByPK(this BusinessAgentBase value, int? wd_width, string wd_id)
    {
        QueryCondition<Widthset> qc = new QueryCondition<Widthset>();

        // Because wd_width is int?, this condition is typed int?. The two conditions are joined by
        // addAnd, and a pair with no matching row gives null.
        qc.addCondition<int?>(p => p.Wd_Width, Compare.Equal, wd_width);
        qc.addAnd();
        qc.addCondition<string>(p => p.Wd_Id, Compare.Equal, wd_id);

        return DataQuery(value, qc).FirstOrDefault();
    }
}
}
