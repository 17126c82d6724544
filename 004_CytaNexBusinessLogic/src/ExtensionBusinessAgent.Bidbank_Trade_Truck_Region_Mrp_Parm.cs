/*
 * Extension methods on BusinessAgentBase read and write five kinds of record: bid banks, trades,
 * trucks, regions and parameter records. Each Insert, Update and Delete converts the business
 * object into its matching entity type with TransToEntity and returns the bool from that entity's
 * static method. Each DataQuery turns a QueryCondition into a predicate string plus values,
 * fetches entities, and projects them into business objects with trimmed text fields. Each
 * GetXByPK builds an equality condition on the key columns and passes it through the matching
 * DataQuery overload, returning the first match or null.
 */
using System;
using CytaNex.DataAccess;
using System.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic.BasicInterFace;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 商務擴展
    /// </summary>
    public static partial class ExtensionBusinessAgent
    {
        #region 招標銀行檔
        /// <summary>
        /// Looks up one bid bank by its number through the DataQuery overload for
        /// QueryCondition&lt;Bidbank&gt;.
        /// </summary>
        public static Bidbank GetBidbankByPK(this BusinessAgentBase value, string bid_no)
        {
            QueryCondition<Bidbank> qryobj = new QueryCondition<Bidbank>();
            // A single equality condition on Bid_No; with no matching row, FirstOrDefault yields
            // null rather than throwing.
            qryobj.addCondition<string>(p => p.Bid_No, Compare.Equal, bid_no);
            return value.DataQuery(qryobj).FirstOrDefault();
        }
        #endregion

        #region 產業別基本資料檔
        /// <summary>
        /// 新增產業別資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">NewTrade</param>
        /// <returns>成功或失敗</returns>
        public static bool Insert (this BusinessAgentBase value, NewTrade obj)
        {
            // The NewTrade is mapped field by field into a TradeEntity, and the success flag comes
            // straight from TradeEntity.Insert; nothing here checks for an existing trade number
            // first.
            return TradeEntity.Insert(obj.TransToEntity<TradeEntity>());
        }

        /// <summary>
        /// 修改產業別資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">Trade</param>
        /// <returns>成功或失敗</returns>
        public static bool Update(this BusinessAgentBase value, Trade obj)
        {
            // Update works on the entity produced from the Trade, so the key values carried in obj
            // decide which stored row is changed.
            return TradeEntity.Update(obj.TransToEntity<TradeEntity>());
        }

        /// <summary>
        /// 刪除產業別資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">Trade</param>
        /// <returns>成功或失敗</returns>
        public static bool Delete(this BusinessAgentBase value, Trade obj)
        {
            // Delete is driven by the entity built from obj, so obj must at least carry the key of
            // the row to remove.
            return TradeEntity.Delete(obj.TransToEntity<TradeEntity>());
        }

        /// <summary>
        /// 查詢產業別資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="qryobj">QueryCondition Trade</param>
        /// <returns>IQueryable Trade</returns>
        public static IQueryable<Trade> DataQuery(this BusinessAgentBase value, QueryCondition<Trade> qryobj)
        {
            IQueryable<Trade> objs = null;
            try
            {
                IQueryable<TradeEntity> ens = null;
                // The condition object renders its conditions as one predicate string; getVaues
                // later supplies the values that go with it.
                String predicate = qryobj.getEntityPredicate();
                // A null or empty predicate means no conditions were added, so the unfiltered
                // GetData overload is used and all rows come back.
                if (predicate == null || predicate == String.Empty)
                    ens = TradeEntity.GetData();
                else
                    ens = TradeEntity.GetData(predicate, qryobj.getVaues());
                // The projection is deferred: Trim and object creation run only when the caller
                // enumerates the result, so failures at that point, such as a null column being
                // trimmed, are not wrapped by the catch below.
                objs = ens.Select(obj =>
                        new Trade
                        {
                            _trade_no = obj.Trade_No.Trim(),
                            Trade_Name = obj.Trade_Name.Trim()
                           , Trade_Memo = obj.Trade_Memo.Trim()
                        }
                    );
            }
            catch (Exception e)
            {
                // Only the inner exception's message text is carried over, after a line break; the
                // original exception object is not attached to the new one.
                throw new Exception("取得產業別基本資料發生問題(Interface)\r\n" + e.Message);
            }
            return objs;
        }

        /// <summary>
        /// 取得某產業別資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="trade_no">產業別編號</param>
        /// <returns>Trade</returns>
        public static Trade GetTradeByPK(this BusinessAgentBase value, String trade_no )
        {
            QueryCondition<Trade> qryobj = new QueryCondition<Trade>();
            qryobj.addCondition<String>(p => p.Trade_No, Compare.Equal, trade_no);
            // Runs the one-condition query and takes the first row, so a missing trade number
            // returns null.
            return value.DataQuery(qryobj).FirstOrDefault();
        }
        #endregion

        #region 卡車基本資料檔
        /// <summary>
        /// 新增卡車資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">NewTruck</param>
        /// <returns>成功或失敗</returns>
        public static bool Insert(this BusinessAgentBase value, NewTruck obj)
        {
            // The truck entity is built from NewTruck and passed to TruckEntity.Insert, whose bool
            // is returned unchanged.
            return TruckEntity.Insert(obj.TransToEntity<TruckEntity>());
        }

        /// <summary>
        /// 修改卡車資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">Truck</param>
        /// <returns>成功或失敗</returns>
        public static bool Update(this BusinessAgentBase value, Truck obj)
        {
            // The Truck is converted before saving; its key fields pick the row that
            // TruckEntity.Update changes.
            return TruckEntity.Update(obj.TransToEntity<TruckEntity>());
        }

        /// <summary>
        /// 刪除卡車資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">Truck</param>
        /// <returns>成功或失敗</returns>
        public static bool Delete(this BusinessAgentBase value, Truck obj)
        {
            // Removal goes through the entity built from obj, so obj needs at least the key values
            // of the row to delete.
            return TruckEntity.Delete(obj.TransToEntity<TruckEntity>());
        }

        /// <summary>
        /// 查詢卡車資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="qryobj">QueryCondition Truck</param>
        /// <returns>IQueryable Truck</returns>
        public static IQueryable<Truck> DataQuery(this BusinessAgentBase value, QueryCondition<Truck> qryobj)
        {
            IQueryable<Truck> objs = null;
            try
            {
                IQueryable<TruckEntity> ens = null;
                String predicate = qryobj.getEntityPredicate();
                // No predicate means no filter, so every truck row is returned.
                if (predicate == null || predicate == String.Empty)
                    ens = TruckEntity.GetData();
                else
                    ens = TruckEntity.GetData(predicate, qryobj.getVaues());
                // Text columns are trimmed during projection, while weight, distance, cube and
                // step values are copied as they are.
                objs = ens.Select(obj =>
                        new Truck
                        {
                            _trk_no = obj.Trk_No.Trim()
                           , _trk_id = obj.Trk_Id.Trim()
                           , Trk_License = obj.Trk_License.Trim()
                           , Trk_Emp = obj.Trk_Emp.Trim()
                           , Trk_Comp = obj.Trk_Comp.Trim()
                           , Trk_Mode = obj.Trk_Mode.Trim()
                           , Trk_Size = obj.Trk_Size.Trim()
                           , Trk_Wgt = obj.Trk_Wgt
                           , Trk_Stdkm = obj.Trk_Stdkm
                           , Trk_Cube = obj.Trk_Cube
                           , Trk_Stepconsg = obj.Trk_Stepconsg
                           , Trk_Stepmoney = obj.Trk_Stepmoney
                           , Trk_Followman1 = obj.Trk_Followman1.Trim()
                           , Trk_Followman2 = obj.Trk_Followman2.Trim()
                           , Trk_Mobile = obj.Trk_Mobile.Trim()
                           , Trk_Tel = obj.Trk_Tel.Trim()
                        }
                    );
            }
            catch (Exception e)
            {
                // The wrapped error keeps only the inner message text; the original exception
                // object is not attached.
                throw new Exception("取得卡車基本資料發生問題(Interface)\r\n" + e.Message);
            }
            return objs;
        }

        /// <summary>
        /// 取得某卡車資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="trk_no">編號</param>
        /// <param name="trk_id">序號</param>
        /// <returns>Truck</returns>
        public static Truck GetTruckByPK(this BusinessAgentBase value, String trk_no, String trk_id)
        {
            // A truck is keyed by number and id together, so both parts go into the condition.
            QueryCondition<Truck> qryobj = new QueryCondition<Truck>();
            qryobj.addCondition<String>(p => p.Trk_No, Compare.Equal, trk_no);
            // addAnd sits between the two conditions so both must hold; with trk_no "A1" and
            // trk_id "02", only the row with both values matches.
            qryobj.addAnd();
            qryobj.addCondition<String>(p => p.Trk_Id, Compare.Equal, trk_id);
            // If no truck matches both key parts, the result is null.
            return value.DataQuery(qryobj).FirstOrDefault();
        }
        #endregion

        #region 運輸區域檔
        /// <summary>
        /// 新增運輸區資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">NewRegion</param>
        /// <returns>成功或失敗</returns>
        public static bool Insert(this BusinessAgentBase value, NewRegion obj)
        {
            // NewRegion is converted to a RegionEntity and inserted; the returned flag is
            // RegionEntity.Insert's result.
            return RegionEntity.Insert(obj.TransToEntity<RegionEntity>());
        }

        /// <summary>
        /// 修改運輸區資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">Region</param>
        /// <returns>成功或失敗</returns>
        public static bool Update(this BusinessAgentBase value, Region obj)
        {
            // The key fields in the converted Region decide which stored region
            // RegionEntity.Update changes.
            return RegionEntity.Update(obj.TransToEntity<RegionEntity>());
        }

        /// <summary>
        /// 刪除運輸區資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">Region</param>
        /// <returns>成功或失敗</returns>
        public static bool Delete(this BusinessAgentBase value, Region obj)
        {
            // Deletion relies on the key values carried by obj after conversion to RegionEntity.
            return RegionEntity.Delete(obj.TransToEntity<RegionEntity>());
        }

        /// <summary>
        /// 查詢運輸區資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="qryobj">QueryCondition Region</param>
        /// <returns>IQueryable Region</returns>
        public static IQueryable<Region> DataQuery(this BusinessAgentBase value, QueryCondition<Region> qryobj)
        {
            IQueryable<Region> objs = null;
            try
            {
                IQueryable<RegionEntity> ens = null;
                String predicate = qryobj.getEntityPredicate();
                // An empty condition set falls back to GetData without arguments, returning all
                // regions.
                if (predicate == null || predicate == String.Empty)
                    ens = RegionEntity.GetData();
                else
                    ens = RegionEntity.GetData(predicate, qryobj.getVaues());
                // Names, distance, path and area text are trimmed, while the four rates and four
                // standard fees are copied without change; all of this runs when the result is
                // enumerated.
                objs = ens.Select(obj =>
                        new Region 
                        { 
                            _reg_no = obj.Reg_No.Trim()
                          , _reg_id = obj.Reg_Id.Trim()
                          , Reg_Name = obj.Reg_Name.Trim()
                          , Reg_Rate1 = obj.Reg_Rate1
                          , Reg_Rate2 = obj.Reg_Rate2
                          , Reg_Rate3 = obj.Reg_Rate3
                          , Reg_Rate4 = obj.Reg_Rate4
                          , Reg_Long = obj.Reg_Long.Trim()
                          , Reg_Path = obj.Reg_Path.Trim()
                          , Reg_Bigarea = obj.Reg_Bigarea.Trim()
                          , Reg_Bcarstdfee = obj.Reg_Bcarstdfee
                          , Reg_Mcarstdfee = obj.Reg_Mcarstdfee
                          , Reg_Scarstdfee = obj.Reg_Scarstdfee
                          , Reg_Ucarstdfee = obj.Reg_Ucarstdfee
                        });
            }
            catch (Exception e)
            {
                // Only the inner message text is kept in the new exception; the original exception
                // object is not attached.
                throw new Exception("取得運輸區基本資料發生問題(Interface)\r\n" + e.Message);
            }
            return objs;
        }

        /// <summary>
        /// 取得某運輸區資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="reg_no">編號</param>
        /// <param name="reg_id">序號</param>
        /// <returns>Region</returns>
        public static Region GetRegionByPK(this BusinessAgentBase value, String reg_no, String reg_id)
        {
            // A region is identified by number plus id, so both go into the condition.
            QueryCondition<Region> qryobj = new QueryCondition<Region>();
            qryobj.addCondition<String>(p => p.Reg_No, Compare.Equal, reg_no);
            // The And joins the two equality tests, so a row must match both reg_no and reg_id.
            qryobj.addAnd();
            qryobj.addCondition<String>(p => p.Reg_Id, Compare.Equal, reg_id);
            // FirstOrDefault returns null when no region carries that exact pair.
            return value.DataQuery(qryobj).FirstOrDefault();
        }
        #endregion

        #region 預設參數檔
        /// <summary>
        /// 新增預設參數資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">NewMrp_Parm</param>
        /// <returns>成功或失敗</returns>
        public static bool Insert(this BusinessAgentBase value, NewMrp_Parm obj)
        {
            // The parameter record is converted to Mrp_ParmEntity and inserted; the bool from
            // Mrp_ParmEntity.Insert is returned.
            return Mrp_ParmEntity.Insert(obj.TransToEntity<Mrp_ParmEntity>());
        }

        /// <summary>
        /// 修改預設參數資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">Mrp_Parm</param>
        /// <returns>成功或失敗</returns>
        public static bool Update(this BusinessAgentBase value, Mrp_Parm obj)
        {
            // The key values in the converted Mrp_Parm choose the row that Mrp_ParmEntity.Update
            // changes.
            return Mrp_ParmEntity.Update(obj.TransToEntity<Mrp_ParmEntity>());
        }

        /// <summary>
        /// 刪除預設參數資料
        /// </summary>
        /// <param name="value">BusinessAgentBase</param>
        /// <param name="obj">Mrp_Parm</param>
        /// <returns>成功或失敗</returns>
        public static bool Delete(this BusinessAgentBase value, Mrp_Parm obj)
        {
            // Deletion acts on the entity built from obj, so its key fields select the parameter
            // row to remove.
            return Mrp_ParmEntity.Delete(obj.TransToEntity<Mrp_ParmEntity>());
        }
        #endregion
    }
}
