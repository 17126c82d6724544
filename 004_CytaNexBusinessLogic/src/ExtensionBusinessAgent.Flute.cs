/*
 * Extension methods on BusinessAgentBase for flute records. Insert, Update and Delete convert the
 * object to a FluteEntity and return the entity's result. DataQuery and GetFluteByPK handle reads:
 * GetFluteByPK builds a two-part QueryCondition and feeds it to DataQuery. DataQuery picks the
 * filtered or unfiltered FluteEntity.GetData overload and maps each row into a Flute.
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
        /// <summary>
        /// NewFlute, not Flute, is the insert input; both pass through TransToEntity to the same
        /// entity type.
        /// </summary>
        public static bool Insert(this BusinessAgentBase value, NewFlute obj)
        {
            return FluteEntity.Insert(obj.TransToEntity<FluteEntity>());
        }

        public static bool Update(this BusinessAgentBase value, Flute obj)
        {
            return FluteEntity.Update(obj.TransToEntity<FluteEntity>());
        }

        public static bool Delete(this BusinessAgentBase value, Flute obj)
        {
            return FluteEntity.Delete(obj.TransToEntity<FluteEntity>());
        }
        public static IQueryable<Flute> DataQuery(this BusinessAgentBase value, QueryCondition<Flute> qryobj)
        {

            IQueryable<Flute> retobj = null;

            try
            {
                IQueryable<FluteEntity> orgObj = null;
                // The filter is applied by FluteEntity.GetData on entity values, ahead of the
                // projection below; a null or empty predicate selects every row.
                string qryCondition = qryobj.getEntityPredicate();
                if (qryCondition == null || qryCondition == string.Empty)
                    orgObj = FluteEntity.GetData();
                else
                    orgObj = FluteEntity.GetData(qryCondition, qryobj.getVaues());

                // Only the two key strings and Flute_Prodflute are trimmed, so a stored "B  "
                // comes back as "B"; the numeric fields are copied unchanged, and the keys are
                // written to _flute_type and _flute_id.
                retobj = orgObj.Select(obj => new Flute
                {
                    _flute_type = obj.Flute_Type.Trim(),
                    _flute_id = obj.Flute_Id.Trim(),
                    Flute_Area = obj.Flute_Area,
                    Flute_Cube = obj.Flute_Cube,
                    Flute_Qty = obj.Flute_Qty,
                    Flute_Loss = obj.Flute_Loss,
                    Flute_Boxloss = obj.Flute_Boxloss,
                    Flute_Minfee = obj.Flute_Minfee,
                    Flute_Stdfee = obj.Flute_Stdfee,
                    Flute_Boardqty = obj.Flute_Boardqty,
                    Flute_Boardhgt = obj.Flute_Boardhgt,                    
                    Flute_Pack = obj.Flute_Pack,
                    Flute_Stdspl1 = obj.Flute_Stdspl1,
                    Flute_Stdspl2 = obj.Flute_Stdspl2,
                    Flute_Stdspl3 = obj.Flute_Stdspl3,
                    Flute_Fspl1 = obj.Flute_Fspl1,
                    Flute_Fspl2 = obj.Flute_Fspl2,
                    Flute_Fspl3 = obj.Flute_Fspl3,
                    Flute_Dspl1 = obj.Flute_Dspl1,
                    Flute_Dspl2 = obj.Flute_Dspl2,
                    Flute_Dspl3 = obj.Flute_Dspl3,
                    Flute_Boxadd1 = obj.Flute_Boxadd1,
                    Flute_Boxadd2 = obj.Flute_Boxadd2,
                    Flute_Boxts = obj.Flute_Boxts,
                    Flute_Boxts2 = obj.Flute_Boxts2,
                    Flute_Boxfix1 = obj.Flute_Boxfix1,
                    Flute_Boardfee = obj.Flute_Boardfee,
                    Flute_Boxfee = obj.Flute_Boxfee,
                    Flute_Prodflute = obj.Flute_Prodflute.Trim(),
                });

            }
            catch (Exception ex)
            {
                // Only the inner exception's message is kept in the new text; the original
                // exception object is not attached as an inner exception.
                throw new Exception("取得別參數基本資料發生問題(Interface)\r\n" + ex.Message);
            }

            return retobj;
        }

        public static Flute GetFluteByPK(this BusinessAgentBase value, string flute_type, string flute_id)
        {
            QueryCondition<Flute> qc = new QueryCondition<Flute>();

            // The addAnd call between the two conditions joins them, so a row must match both
            // flute_type and flute_id.
            qc.addCondition<string>(p => p.Flute_Type, Compare.Equal, flute_type);
            qc.addAnd();
            qc.addCondition<string>(p => p.Flute_Id, Compare.Equal, flute_id);

            // FirstOrDefault returns null when no row matches the pair.
            return DataQuery(value, qc).FirstOrDefault();
        }
    }
}
