/*
 * Extension methods on BusinessAgentBase that read and write user-list, form-setting, currency and
 * bank data, plus a single scale lookup. The write methods convert the caller's object with
 * TransToEntity and pass the entity to BaseEntity<T>, returning its bool result. Each DataQuery
 * overload turns a QueryCondition into a string predicate with positional values, fetches
 * entities, then projects every row into the caller-facing type through a hand-built expression
 * tree. The ...ByPK helpers build an AND-joined equality condition over the key columns and take
 * the first row that DataQuery yields, while GetScale reads positional columns from a DataTable.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using System.Text;
using System.Data.Linq;

using CytaNex.BusinessLogic;
using System.Linq.Dynamic.Core;
using CytaNex.BusinessLogic.BasicInterFace;
using System.Data;

namespace CytaNex.BusinessLogic
{
	public static partial class ExtensionBusinessAgent
	{
		/// <summary>
		/// Projects each TrusteeEntity.UserList row into a new TrusteeUserList that carries only
		/// User_Account and User_Name. Because Select runs on an IQueryable, the try block covers
		/// only building the query; rows are read later, when the caller enumerates the result.
		/// </summary>
		public static IQueryable<TrusteeUserList> GetTrusteeUserList(this BusinessAgentBase value)
		{
			IQueryable<TrusteeUserList> data;
			try
			{
				IQueryable<TrusteeEntity.UserList> userList = TrusteeEntity.GetUserList();

				// The same ParameterExpression instance must be used in the bindings and in the
				// Lambda call below, or the lambda would refer to an unbound parameter and fail to
				// build.
				var parameter = Expression.Parameter(typeof(TrusteeEntity.UserList), "obj");
				// Expression.Bind accepts a property setter's MethodInfo, so set_User_Account here
				// stands for the User_Account property.
				MemberInitExpression memberInitExpression = Expression.MemberInit(
					Expression.New(typeof(TrusteeUserList).GetConstructor(new Type[] { })),
					Expression.Bind(typeof(TrusteeUserList).GetMethod("set_User_Account", new Type[] { typeof(string) }),
					Expression.Property(parameter, typeof(TrusteeEntity.UserList).GetMethod("get_User_Account", new Type[] { }))),
Expression.Bind(typeof(TrusteeUserList).GetMethod("set_User_Name", new Type[] { typeof(string) }),
					Expression.Property(parameter, typeof(TrusteeEntity.UserList).GetMethod("get_User_Name", new Type[] { })))
);

				data = userList.Select(Expression.Lambda<Func<TrusteeEntity.UserList, TrusteeUserList>>(memberInitExpression, parameter));
			}
			catch (Exception ex)
			{
				// Only the inner Message text is kept; the original exception is not attached as
				// InnerException.
				throw new Exception("取得系統使用者清單發生問題(InterFace)\r\n" + ex.Message);
			}
			return data;
		}
		/// <summary>
		/// Insert takes a NewFormsetting while Update and Delete take a Formsetting; all three
		/// convert to FormsettingEntity before handing off.
		/// </summary>
		public static bool Insert(this BusinessAgentBase value, NewFormsetting obj)
		{
			return BaseEntity<FormsettingEntity>.Insert(obj.TransToEntity<FormsettingEntity>());
		}
		public static bool Update(this BusinessAgentBase value, Formsetting obj)
		{
			return BaseEntity<FormsettingEntity>.Update(obj.TransToEntity<FormsettingEntity>());
		}
		public static bool Delete(this BusinessAgentBase value, Formsetting obj)
		{
			return BaseEntity<FormsettingEntity>.Delete(obj.TransToEntity<FormsettingEntity>());
		}
		public static IQueryable<Formsetting> DataQuery(this BusinessAgentBase value, QueryCondition<Formsetting> qryobj)
		{
			IQueryable<Formsetting> data = null;

			try
			{
				IQueryable<FormsettingEntity> entities = null;
				// A null or empty predicate means the condition holds no clauses, so every
				// FormsettingEntity row is fetched.
				string predicate = qryobj.getEntityPredicate();
				if (predicate == null || predicate == string.Empty)
					entities = BaseEntity<FormsettingEntity>.GetData();
				else
					entities = BaseEntity<FormsettingEntity>.GetData(predicate, qryobj.getVaues());
				var parameter = Expression.Parameter(typeof(FormsettingEntity), "obj");
				// The three key values are written straight to the non-public fields _fs_formid,
				// _fs_name and _fs_id, while the other columns go through public setters. String
				// columns are passed through Trim, and numeric or bool columns are wrapped in
				// Convert so the value's type matches the setter's Nullable parameter; for example
				// an Fs_Width of 120 becomes an int? holding 120.
				MemberInitExpression memberInitExpression = Expression.MemberInit(
	Expression.New(typeof(Formsetting).GetConstructor(new Type[] { })),
	Expression.Bind(typeof(Formsetting).GetField("_fs_formid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
		Expression.Call(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Formid", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Formsetting).GetField("_fs_name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
		Expression.Call(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Name", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Formsetting).GetField("_fs_id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
		Expression.Call(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Id", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Parent", new Type[] { typeof(string) }),
		Expression.Call(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Parent", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Top", new Type[] { typeof(Nullable<int>) }),
		Expression.Convert(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Top", new Type[] { })), typeof(Nullable<int>))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Left", new Type[] { typeof(Nullable<int>) }),
		Expression.Convert(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Left", new Type[] { })), typeof(Nullable<int>))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Width", new Type[] { typeof(Nullable<int>) }),
		Expression.Convert(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Width", new Type[] { })), typeof(Nullable<int>))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Height", new Type[] { typeof(Nullable<int>) }),
		Expression.Convert(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Height", new Type[] { })), typeof(Nullable<int>))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Format", new Type[] { typeof(string) }),
		Expression.Call(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Format", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Columntype", new Type[] { typeof(string) }),
		Expression.Call(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Columntype", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Columnindex", new Type[] { typeof(Nullable<int>) }),
		Expression.Convert(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Columnindex", new Type[] { })), typeof(Nullable<int>))),
Expression.Bind(typeof(Formsetting).GetMethod("set_Fs_Isshow", new Type[] { typeof(Nullable<bool>) }),
		Expression.Convert(Expression.Property(parameter, typeof(FormsettingEntity).GetMethod("get_Fs_Isshow", new Type[] { })), typeof(Nullable<bool>)))
);

				// The explicit type arguments pick the Queryable.Select overload, which keeps the
				// projection inside the query rather than running it in memory.
				data = entities.Select<FormsettingEntity, Formsetting>(Expression.Lambda<Func<FormsettingEntity, Formsetting>>(memberInitExpression, parameter));
			}
			catch (Exception ex)
			{
				throw new Exception("取得表單顯示內容設定發生問題(Interface)\r\n" + ex.Message);
			}
			return data;
		}
		/// <summary>
		/// Builds Fs_Formid == fs_formid AND Fs_Name == fs_name AND Fs_Id == fs_id, with addAnd
		/// placed between each pair of conditions, then returns the first match or the type's
		/// default when no row matches.
		/// </summary>
		public static Formsetting GetFormsettingByPK(this BusinessAgentBase value, string fs_formid, string fs_name, string fs_id)
		{
			QueryCondition<Formsetting> qryobj = new QueryCondition<Formsetting>();
			qryobj.addCondition<string>(p => p.Fs_Formid, Compare.Equal, fs_formid);
			qryobj.addAnd();
			qryobj.addCondition<string>(p => p.Fs_Name, Compare.Equal, fs_name);
			qryobj.addAnd();
			qryobj.addCondition<string>(p => p.Fs_Id, Compare.Equal, fs_id);
			return value.DataQuery(qryobj).FirstOrDefault<Formsetting>();
		}
		
		/// <summary>
		/// A new, empty Scale is returned when no row is found, so callers receive an object rather
		/// than null and must check its fields to tell the two cases apart.
		/// </summary>
		public static Scale GetScale(this BusinessAgentBase value, string scale_no)
		{
			Scale scale = new Scale();
			// Only the first returned row is used; any further rows are ignored.
			DataTable dtScale = BusinessAgent.Method.GetFieldData("Ord_Scale", 1, scale_no);
			if (dtScale.Rows.Count > 0)
			{
				// Columns are read by position, so the column order of the returned table must
				// stay No, Name, factor, decimals, minimum.
				scale.Scale_No = dtScale.Rows[0][0].ToString().Trim();
				scale.Scale_Name = dtScale.Rows[0][1].ToString().Trim();
				// Parsing goes through ToString and the current culture; a DBNull cell becomes an
				// empty string and makes Parse throw. For example, cells "1000", "3" and "0" give
				// a factor of 1000m, 3 decimals and a minimum of 0.
				scale.Scale_ConvertionFactor = decimal.Parse(dtScale.Rows[0][2].ToString());
				scale.Scale_Decimals = int.Parse(dtScale.Rows[0][3].ToString());
				scale.Scale_MinValue = int.Parse(dtScale.Rows[0][4].ToString());
			}
			return scale;
		}
		
		/// <summary>
		/// Currency write methods mirror the Formsetting ones: convert with TransToEntity and
		/// return BaseEntity&lt;CurrencyEntity&gt;'s result.
		/// </summary>
		public static bool Insert(this BusinessAgentBase value, NewCurrency obj)
		{
			return BaseEntity<CurrencyEntity>.Insert(obj.TransToEntity<CurrencyEntity>());
		}
		public static bool Update(this BusinessAgentBase value, Currency obj)
		{
			return BaseEntity<CurrencyEntity>.Update(obj.TransToEntity<CurrencyEntity>());
		}
		public static bool Delete(this BusinessAgentBase value, Currency obj)
		{
			return BaseEntity<CurrencyEntity>.Delete(obj.TransToEntity<CurrencyEntity>());
		}
		public static IQueryable<Currency> DataQuery(this BusinessAgentBase value, QueryCondition<Currency> qryobj)
		{
			IQueryable<Currency> data = null;

			try
			{
				IQueryable<CurrencyEntity> entities = null;
				// As in the Formsetting query, an empty predicate fetches every currency row, and
				// otherwise the values are matched to the predicate by position.
				string predicate = qryobj.getEntityPredicate();
				if (predicate == null || predicate == string.Empty)
					entities = BaseEntity<CurrencyEntity>.GetData();
				else
					entities = BaseEntity<CurrencyEntity>.GetData(predicate, qryobj.getVaues());
				var parameter = Expression.Parameter(typeof(CurrencyEntity), "obj");
				// Cur_No and Cur_Id go straight to non-public fields, and the other string columns
				// are trimmed. Cur_Rate is converted to decimal?, Cur_Date to DateTime?, and
				// Cur_Moneydec and Cur_Price to int? to match each setter's parameter type.
				MemberInitExpression memberInitExpression = Expression.MemberInit(
	Expression.New(typeof(Currency).GetConstructor(new Type[] { })),
	Expression.Bind(typeof(Currency).GetField("_cur_no", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
		Expression.Call(Expression.Property(parameter, typeof(CurrencyEntity).GetMethod("get_Cur_No", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Currency).GetField("_cur_id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
		Expression.Call(Expression.Property(parameter, typeof(CurrencyEntity).GetMethod("get_Cur_Id", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Currency).GetMethod("set_Cur_Name", new Type[] { typeof(string) }),
		Expression.Call(Expression.Property(parameter, typeof(CurrencyEntity).GetMethod("get_Cur_Name", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Currency).GetMethod("set_Cur_Ename", new Type[] { typeof(string) }),
		Expression.Call(Expression.Property(parameter, typeof(CurrencyEntity).GetMethod("get_Cur_Ename", new Type[] { })), typeof(string).GetMethod("Trim", new Type[] { }))),
Expression.Bind(typeof(Currency).GetMethod("set_Cur_Rate", new Type[] { typeof(Nullable<decimal>) }),
		Expression.Convert(Expression.Property(parameter, typeof(CurrencyEntity).GetMethod("get_Cur_Rate", new Type[] { })), typeof(Nullable<decimal>))),
Expression.Bind(typeof(Currency).GetMethod("set_Cur_Date", new Type[] { typeof(Nullable<DateTime>) }),
		Expression.Convert(Expression.Property(parameter, typeof(CurrencyEntity).GetMethod("get_Cur_Date", new Type[] { })), typeof(Nullable<DateTime>))),
Expression.Bind(typeof(Currency).GetMethod("set_Cur_Moneydec", new Type[] { typeof(Nullable<int>) }),
		Expression.Convert(Expression.Property(parameter, typeof(CurrencyEntity).GetMethod("get_Cur_Moneydec", new Type[] { })), typeof(Nullable<int>))),
Expression.Bind(typeof(Currency).GetMethod("set_Cur_Price", new Type[] { typeof(Nullable<int>) }),
		Expression.Convert(Expression.Property(parameter, typeof(CurrencyEntity).GetMethod("get_Cur_Price", new Type[] { })), typeof(Nullable<int>)))
);

				// The same parameter instance closes the lambda, and the projection stays part of
				// the deferred query.
				data = entities.Select<CurrencyEntity, Currency>(Expression.Lambda<Func<CurrencyEntity, Currency>>(memberInitExpression, parameter));
			}
			catch (Exception ex)
			{
				throw new Exception("取得幣別基本資料發生問題(Interface)\r\n" + ex.Message);
			}
			return data;
		}
		/// <summary>
		/// Looks up a currency by Cur_No AND Cur_Id and returns the first match or the type's
		/// default when none exists.
		/// </summary>
		public static Currency GetCurrencyByPK(this BusinessAgentBase value, string cur_no, string cur_id)
		{
			QueryCondition<Currency> qryobj = new QueryCondition<Currency>();
			qryobj.addCondition<string>(p => p.Cur_No, Compare.Equal, cur_no);
			qryobj.addAnd();
			qryobj.addCondition<string>(p => p.Cur_Id, Compare.Equal, cur_id);
			return value.DataQuery(qryobj).FirstOrDefault<Currency>();
		}
		
		/// <summary>
		/// Bank write methods follow the same pattern, converting to BankEntity and returning
		/// BaseEntity&lt;BankEntity&gt;'s bool.
		/// </summary>
		public static bool Insert(this BusinessAgentBase value, NewBank obj)
		{
			return BaseEntity<BankEntity>.Insert(obj.TransToEntity<BankEntity>());
		}
		public static bool Update(this BusinessAgentBase value, Bank obj)
		{
			return BaseEntity<BankEntity>.Update(obj.TransToEntity<BankEntity>());
		}
		public static bool Delete(this BusinessAgentBase value, Bank obj)
		{
			return BaseEntity<BankEntity>.Delete(obj.TransToEntity<BankEntity>());
		}
	}
}
