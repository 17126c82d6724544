/*
 * Extension methods on BusinessAgentBase that look up records by key and forward insert, update
 * and delete calls to BaseEntity. Key lookups build a QueryCondition of AND-joined equality tests
 * and take the first row from DataQuery. Writes convert the business object to its entity type
 * with TransToEntity and return BaseEntity's Boolean result. The Stdpaper DataQuery reads
 * StdpaperEntity rows and projects them into NewStdpaper objects.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Linq.Dynamic.Core;
using CytaNex.BusinessLogic.BasicInterFace;

namespace CytaNex.BusinessLogic
{
    public static partial class ExtensionBusinessAgent
	{
		// *** CorpAccount ***
		// 用id撈資料	 
		public static Corpaccount GetCorpaccountByPK(this BusinessAgentBase value, string cact_corp, string cact_account, string cact_id)
		{
            // All three key parts must match, so each condition after the first is joined by an
            // explicit addAnd.
            QueryCondition<Corpaccount> qryobj = new QueryCondition<Corpaccount>();
			qryobj.addCondition<string>(p=>p.Cact_Corp, Compare.Equal, cact_corp);
		    qryobj.addAnd();
		    qryobj.addCondition<string>(p=>p.Cact_Account, Compare.Equal, cact_account);
		    qryobj.addAnd();
		    qryobj.addCondition<string>(p=>p.Cact_Id, Compare.Equal, cact_id);
			
            // FirstOrDefault returns null when no account matches the three key values.
            return value.DataQuery(qryobj).FirstOrDefault();
		}		
		
		// 新加
		public static Boolean Insert(this BusinessAgentBase value, NewStdpaper obj)
		{
            // The object is converted to StdpaperEntity before BaseEntity inserts it, so only what
            // TransToEntity carries over is stored.
            return BaseEntity<StdpaperEntity>.Insert(obj.TransToEntity<StdpaperEntity>());
		}

		// 修改
		public static Boolean Update(this BusinessAgentBase value, Stdpaper obj)
		{
            return BaseEntity<StdpaperEntity>.Update(obj.TransToEntity<StdpaperEntity>());
		}

		// 刪除
		public static Boolean Delete(this BusinessAgentBase value, Stdpaper obj)
		{
            return BaseEntity<StdpaperEntity>.Delete(obj.TransToEntity<StdpaperEntity>());
		}

		// 標準資料查詢
		public static IQueryable<Stdpaper> DataQuery(this BusinessAgentBase value, QueryCondition<Stdpaper> qryobj)
		{
            IQueryable<Stdpaper> qry = null;

            try
            {                
                IQueryable<StdpaperEntity> table = null;
                // A null or empty predicate means no filter, so every Stdpaper row is read.
                // Otherwise the predicate string is passed with its parameter values.
                if (qryobj.getEntityPredicate() == null || qryobj.getEntityPredicate() == string.Empty)
				    table = BaseEntity<StdpaperEntity>.GetData();
                else
				    table = BaseEntity<StdpaperEntity>.GetData(qryobj.getEntityPredicate(), qryobj.getVaues());

                // The projection trims the string columns and casts numeric columns to nullable
                // types. Select on an IQueryable is deferred, so the catch covers only building
                // the query; rows are read when the caller enumerates the result.
                qry = table.Select(obj => new NewStdpaper() 
				{
				      Std_Pid = obj.Std_Pid.Trim()
					, Std_Id = obj.Std_Id.Trim()
					, Std_Basew = (int?)obj.Std_Basew
					, Std_Height = (decimal?)obj.Std_Height
					, Std_Level = obj.Std_Level.Trim()
					, Std_Pressure = (decimal?)obj.Std_Pressure
					, Std_Broken = (decimal?)obj.Std_Broken
					, Std_Water = (decimal?)obj.Std_Water
					, Std_Price = (decimal?)obj.Std_Price
					, Std_Lprice = (decimal?)obj.Std_Lprice
					, Std_Uweight = (decimal?)obj.Std_Uweight
					, Std_Degree = obj.Std_Degree.Trim()
					, Std_Remark = obj.Std_Remark.Trim()
					, Std_Seq = (int?)obj.Std_Seq
					, Std_Basewc = (decimal?)obj.Std_Basewc
					, Std_Widthc = (decimal?)obj.Std_Widthc
					, Std_Waterc = (decimal?)obj.Std_Waterc
					, Std_Deductc = (decimal?)obj.Std_Deductc
					, Std_Diameterc = (decimal?)obj.Std_Diameterc
					, Std_Lbasew = (int?)obj.Std_Lbasew
					, Std_Prodbasew = (int?)obj.Std_Prodbasew
					, Std_Costbasew = (int?)obj.Std_Costbasew
				});
            } 
            catch (Exception ex) { throw new Exception(string.Format("取得材質基本資料發生問題(Interface)\r\n{0}", ex.Message)); }

            return qry;
		}
		
		// *** Stdpaper ***
		// 用id撈資料	 
		public static Stdpaper GetStdpaperByPK(this BusinessAgentBase value, string std_pid, string std_id)
		{
            // Stdpaper's key has two parts, Std_Pid and Std_Id, joined by AND.
            QueryCondition<Stdpaper> qryobj = new QueryCondition<Stdpaper>();
			qryobj.addCondition<string>(p=>p.Std_Pid, Compare.Equal, std_pid);
		    qryobj.addAnd();
		    qryobj.addCondition<string>(p=>p.Std_Id, Compare.Equal, std_id);
			
            // This goes through the Stdpaper DataQuery above. FirstOrDefault returns null when no
            // row matches.
            return value.DataQuery(qryobj).FirstOrDefault();
		}		
		
		// 新加
		public static Boolean Insert(this BusinessAgentBase value, NewMachine obj)
		{
            // The Machine methods follow the same pattern as Stdpaper's: convert with
            // TransToEntity, then call BaseEntity<MachineEntity>.
            return BaseEntity<MachineEntity>.Insert(obj.TransToEntity<MachineEntity>());
		}

		// 修改
		public static Boolean Update(this BusinessAgentBase value, Machine obj)
		{
            return BaseEntity<MachineEntity>.Update(obj.TransToEntity<MachineEntity>());
		}

		// 刪除
		public static Boolean Delete(this BusinessAgentBase value, Machine obj)
		{
            return BaseEntity<MachineEntity>.Delete(obj.TransToEntity<MachineEntity>());
		}
    }
}

