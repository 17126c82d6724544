/* 程式名稱: ExtensionBusinessAgent
描述： 擴充BLL(BusinessAgentBase物件)功能
*/
using System;
using System.Linq;
using CytaNex.DataAccess;
using CytaNex.BusinessLogic.BasicInterFace;
using System.Linq.Expressions;

namespace CytaNex.BusinessLogic
{
    /// <summary> 
    /// 擴充BLL(BusinessAgentBase物件)功能
    /// </summary> 
    public static partial class ExtensionBusinessAgent
    {
        #region Machine
        /// <summary>
        /// Extension methods on BusinessAgentBase read machine records and write widthset records.
        /// DataQuery turns a QueryCondition into a predicate string and its values, fetches
        /// MachineEntity rows with them, and projects each row into a NewMachine exposed as
        /// Machine. GetMachineByPK builds a two-field equality condition and passes it through
        /// DataQuery. The widthset Insert, Update and Delete methods convert their argument with
        /// TransToEntity and return the entity layer's boolean result unchanged.
        /// </summary>
        public static IQueryable<Machine> DataQuery(this BusinessAgentBase value, QueryCondition<Machine> qryobj)
        {
            IQueryable<Machine> qry = null;
            try
            {
                IQueryable<MachineEntity> dboqry = null;
                // The condition object renders itself as a predicate string; its parameter values
                // are fetched separately below and must be passed together with this string.
                string qrycond = qryobj.getEntityPredicate();

                // A null or empty predicate means no filter, so every machine row is requested
                // instead of passing an empty predicate to the filtered overload.
                if (qrycond == null || qrycond == string.Empty)
                    dboqry = MachineEntity.GetData();
                else
                    dboqry = MachineEntity.GetData(qrycond, qryobj.getVaues());

                // Each entity row becomes a NewMachine, which can be returned as
                // IQueryable<Machine> because NewMachine is usable as a Machine.
                qry = from obj in dboqry
                      select new NewMachine()
                      {
                           // Only the string columns are trimmed, so a stored " M01 " is returned
                           // as "M01" while numeric fields are copied as they are.
                           Mch_No=obj.Mch_No.Trim(),Mch_Id=obj.Mch_Id.Trim(),
                           Mch_Name=obj.Mch_Name.Trim(),Mch_Minw=obj.Mch_Minw,
                           Mch_Maxw=obj.Mch_Maxw,Mch_Mintrim=obj.Mch_Mintrim,
                           Mch_Maxtrim=obj.Mch_Maxtrim,Mch_Minl=obj.Mch_Minl,
                           Mch_Maxl=obj.Mch_Maxl,Mch_Minsw=obj.Mch_Minsw,
                           Mch_Maxsw=obj.Mch_Maxsw,Mch_Specsw=obj.Mch_Specsw,
                           Mch_Avgspeed=obj.Mch_Avgspeed,Mch_Splqty=obj.Mch_Splqty,
                           Mch_Boxout=obj.Mch_Boxout,Mch_Std1=obj.Mch_Std1,
                           Mch_Std2=obj.Mch_Std2,Mch_Std3=obj.Mch_Std3,
                           Mch_Unit=obj.Mch_Unit.Trim(),Mch_Stdmny=obj.Mch_Stdmny,
                           Mch_Mntnce=obj.Mch_Mntnce,Mch_Mancount=obj.Mch_Mancount,
                           Mch_Chgord=obj.Mch_Chgord,Mch_Chgfixture=obj.Mch_Chgfixture,
                           Mch_Sample=obj.Mch_Sample,Mch_Fee=obj.Mch_Fee,
                           Mch_Bfee=obj.Mch_Bfee,Mch_Abfee=obj.Mch_Abfee,
                           Mch_Feeunit=obj.Mch_Feeunit,Mch_Online=obj.Mch_Online,
                           Mch_Runtime=obj.Mch_Runtime,Mch_Specloss=obj.Mch_Specloss,
                           Mch_Speclimit=obj.Mch_Speclimit,Mch_Sendorder=obj.Mch_Sendorder,
                           Mch_Salary=obj.Mch_Salary,Mch_Line=obj.Mch_Line.Trim(),
                           Mch_Aflute=obj.Mch_Aflute,Mch_Bflute=obj.Mch_Bflute,
                           Mch_Aflutestart=obj.Mch_Aflutestart.Trim(),Mch_Bflutestart=obj.Mch_Bflutestart.Trim(),
                           Mch_Lebsign=obj.Mch_Lebsign.Trim(),Mch_Areaprice=obj.Mch_Areaprice,
                           Mch_Qtyprice=obj.Mch_Qtyprice,Mch_Precntprice=obj.Mch_Precntprice,
                           Mch_Pretimeprice=obj.Mch_Pretimeprice,Mch_Shownoprod=obj.Mch_Shownoprod,
                           Mch_Type=obj.Mch_Type
                      };
            }
            catch (Exception ex)
            {
                // The new exception keeps only the original message text after the fixed heading;
                // the original exception is not attached as an inner exception.
                throw new Exception("取得加工機台基本資料發生問題(Interface)\r\n" + ex.Message);
            }
            return qry;
        }

        /// <summary> 
        /// 根據PK取得機台資料
        /// </summary> 
        /// <param name="mch_no">機台編號</param> 
        /// <param name="mch_id">代號</param> 
        /// <returns> 
        /// 傳回單筆機台資料
        /// </returns> 
        public static Machine GetMachineByPK(this BusinessAgentBase value, string mch_no, string mch_id)
        {
            var qry = new QueryCondition<Machine>();
            // Both key fields must match exactly, because addAnd joins the two equality
            // conditions.
            qry.addCondition(p => p.Mch_No, Compare.Equal, mch_no);
            qry.addAnd();
            qry.addCondition(p => p.Mch_Id, Compare.Equal, mch_id);

            // If no machine matches both keys, FirstOrDefault returns null rather than throwing.
            return value.DataQuery(qry).FirstOrDefault();
        }

        #endregion

        #region Widthset
        /// <summary> 
        /// 新增加工寬放資料表
        /// </summary> 
        /// <param name="obj">新增物件</param> 
        /// <returns> 
        /// boolean
        /// </returns> 
        public static bool Insert(this BusinessAgentBase value, NewWidthset obj)
        {
            // The new-record type is converted to the entity type before insertion, and the entity
            // layer's success flag is returned.
            return WidthsetEntity.Insert(obj.TransToEntity<WidthsetEntity>());
        }

        /// <summary> 
        /// 更新加工寬放資料表
        /// </summary> 
        /// <param name="obj">更新物件</param> 
        /// <returns> 
        /// boolean
        /// </returns> 
        public static bool Update(this BusinessAgentBase value, Widthset obj)
        {
            // The update works on the converted WidthsetEntity, so only data that TransToEntity
            // carries over reaches the entity layer.
            return WidthsetEntity.Update(obj.TransToEntity<WidthsetEntity>());
        }

        /// <summary> 
        /// 刪除加工寬放資料表
        /// </summary> 
        /// <param name="obj">刪除物件</param> 
        /// <returns> 
        /// boolean
        /// </returns> 
        public static bool Delete(this BusinessAgentBase value, Widthset obj)
        {
            // Deletion also goes through the converted entity; the caller receives the entity
            // layer's boolean result without any added checks.
            return WidthsetEntity.Delete(obj.TransToEntity<WidthsetEntity>());
        }
        #endregion
    }  // end ExtensionBusinessAgent

}  // end CytaNex
