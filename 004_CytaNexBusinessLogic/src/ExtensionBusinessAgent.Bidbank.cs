/*
 * Extension methods on BusinessAgentBase for the bank table. Writes convert a Bidbank or
 * NewBidbank into a BidbankEntity and hand it to that entity's static Insert, Update or Delete,
 * returning its bool result. Reads go through DataQuery. It turns a QueryCondition into a
 * predicate string plus values for BidbankEntity.GetData, then projects the rows back into trimmed
 * Bidbank objects.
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
    public static bool Insert(this BusinessAgentBase value, NewBidbank obj)
    {
        return BidbankEntity.Insert(obj.TransToEntity<BidbankEntity>());
    }

    public static bool Update(this BusinessAgentBase value, Bidbank obj)
    {
        return BidbankEntity.Update(obj.TransToEntity<BidbankEntity>());
    }

    public static bool Delete(this BusinessAgentBase value, Bidbank obj)
    {
        return BidbankEntity.Delete(obj.TransToEntity<BidbankEntity>());
    }
    public static IQueryable<Bidbank> DataQuery(this BusinessAgentBase value, QueryCondition<Bidbank> qryobj)
    {
        IQueryable<Bidbank> retobj = null;

        try
        {
            IQueryable<BidbankEntity> orgObj = null;
            // An empty or null predicate means no condition was added, so the unfiltered GetData
            // overload is used and every row is returned.
            string qryCondition = qryobj.getEntityPredicate();
            if (qryCondition == null || qryCondition == string.Empty)
                orgObj = BidbankEntity.GetData();
            else
                orgObj = BidbankEntity.GetData(qryCondition, qryobj.getVaues());

            retobj = orgObj.Select(obj => new Bidbank
            {
                _bid_no = obj.Bid_No.Trim(),
                Bid_Name = obj.Bid_Name.Trim(),
                Bid_Na = obj.Bid_Na.Trim(),
            });
        }
        catch (Exception ex)
        {
            throw new Exception("取得銀行行庫代碼表發生問題(Interface)\r\n" + ex.Message);
        }

        return retobj;
    }
}
}
