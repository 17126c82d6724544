/*
 * Extension methods on BusinessAgentBase that read and write four record types (Mrp_Parm,
 * Calendar, Warehouse, Pack), plus a helper that turns shortcut text into a Keys value. Each
 * DataQuery turns a QueryCondition into a predicate string, fetches entity rows through the
 * entity's static GetData, and maps every row to the business type with an expression tree built
 * at run time. The result stays an IQueryable that callers can filter further. Each Get…ByPK
 * method builds equality conditions on the key columns, calls the matching DataQuery and takes the
 * first match. Insert, Update and Delete convert the business object with TransToEntity and return
 * the entity method's bool unchanged; Mrp_Parm has only the two query methods here.
 */
namespace CytaNex.BusinessLogic
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Linq.Dynamic.Core;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    //BasicInterFace
    using CytaNex.BusinessLogic.BasicInterFace;

    public static partial class ExtensionBusinessAgent
    {
        #region Mrp_Parm

        /// <summary>
        /// Returns a query rather than a list: the mapping is added to the entity query with
        /// Select, so it runs only when the caller enumerates the result. Faults that appear then
        /// are not caught by the try block below.
        /// </summary>
        public static IQueryable<Mrp_Parm> DataQuery(this BusinessAgentBase value, QueryCondition<Mrp_Parm> qryobj)
        {
            IQueryable<Mrp_Parm> results_data = null;
            try
            {
                IQueryable<Mrp_ParmEntity> qry;
                // An empty or null predicate means the condition holds no terms, so the unfiltered
                // GetData() overload is used. Otherwise the predicate text is passed together with
                // the values returned by getVaues, and the two must stay in step.
                string predicate = qryobj.getEntityPredicate();
                if (predicate == null || predicate == string.Empty)
                    qry = Mrp_ParmEntity.GetData();
                else
                    qry = Mrp_ParmEntity.GetData(predicate, qryobj.getVaues());

                // The single lambda parameter; every Expression.Property below reads from the
                // current entity row through it.
                ParameterExpression p = Expression.Parameter(typeof(Mrp_ParmEntity), "obj");
                // Builds the equivalent of obj => new Mrp_Parm { _mrpp_no = obj.Mrpp_No.Trim(),
                // _mrpp_id = obj.Mrpp_Id.Trim(), Mrpp_Speclen = (int?)obj.Mrpp_Speclen, … }. The
                // two key values are written straight into private instance fields found with
                // NonPublic | Instance, which bypasses any property setter. The other members bind
                // through their setter MethodInfo, which Expression.Bind accepts as a property.
                // Convert to int? accepts an entity property that is either int or int?. If a
                // field, getter or setter name does not match, reflection returns null,
                // Expression.Bind throws, and the catch block reports it.
                Expression<Func<Mrp_ParmEntity, Mrp_Parm>> createData = Expression.Lambda<Func<Mrp_ParmEntity, Mrp_Parm>>(
                    Expression.MemberInit(Expression.New(typeof(Mrp_Parm).GetConstructor(new Type[] { })),
                    Expression.Bind(typeof(Mrp_Parm).GetField("_mrpp_no", BindingFlags.NonPublic | BindingFlags.Instance), Expression.Call(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_No")), typeof(string).GetMethod("Trim", new Type[] { }))),
                    Expression.Bind(typeof(Mrp_Parm).GetField("_mrpp_id", BindingFlags.NonPublic | BindingFlags.Instance), Expression.Call(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Id")), typeof(string).GetMethod("Trim", new Type[] { }))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Speclen", new Type[] { typeof(Nullable<int>) }), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Speclen")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Minlen", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Minlen")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Inslen", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Inslen")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_One", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_One")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Two", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Two")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Three", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Three")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Four", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Four")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Five", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Five")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Six", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Six")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Seven", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Seven")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Boxout", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Boxout")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Minord", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Minord")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Cutord", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Cutord")), typeof(Nullable<int>))),
                    Expression.Bind(typeof(Mrp_Parm).GetMethod("set_Mrpp_Splord", new Type[]{typeof(Nullable<int>)}), Expression.Convert(Expression.Property(p, typeof(Mrp_ParmEntity).GetMethod("get_Mrpp_Splord")), typeof(Nullable<int>)))), p);

                // The explicit type arguments choose the Queryable.Select overload, so the mapping
                // stays an expression tree for the query provider instead of a compiled delegate.
                results_data = qry.Select<Mrp_ParmEntity, Mrp_Parm>(createData);
            }
            catch (Exception ex)
            {
                // Any failure while building the query becomes a plain Exception whose text names
                // the data set, then a line break, then the original message. Only the message
                // text is carried over, not the original exception type or stack trace.
                throw new Exception("取得" + "MRP參數設定" + "發生問題(Interface)" + "\r\n" + ex.Message);
            }

            return results_data;
        }

        /// <summary>
        /// 取得單筆資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="mrpp_no"></param>
        /// <param name="mrpp_id"></param>
        /// <returns></returns>
        public static Mrp_Parm GetMrp_ParmByPK(this BusinessAgentBase value, string mrpp_no, string mrpp_id)
        {
            // The condition is built on the business type's properties; DataQuery later turns it
            // into the entity predicate string.
            QueryCondition<Mrp_Parm> qrycond = new QueryCondition<Mrp_Parm>();
            qrycond.addCondition<string>(p => p.Mrpp_No, Compare.Equal, mrpp_no);
            // addAnd joins the two equality terms, so it must come between them. For mrpp_no "A"
            // and mrpp_id "01", only rows with both values match.
            qrycond.addAnd();
            qrycond.addCondition<string>(p => p.Mrpp_Id, Compare.Equal, mrpp_id);
            // FirstOrDefault returns null when no row matches, so callers must check for null
            // before use.
            return value.DataQuery(qrycond).FirstOrDefault();
        }

        #endregion

        #region Calendar

        /// <summary>
        /// 寫入Calendar的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Insert(this BusinessAgentBase value, NewCalendar obj)
        {
            // Insert takes the separate NewCalendar type, while Update and Delete take Calendar.
            // Each is converted to CalendarEntity with TransToEntity, and the entity method's bool
            // is returned as given.
            return CalendarEntity.Insert(obj.TransToEntity<CalendarEntity>());
        }

        /// <summary>
        /// 編輯Calendar的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Update(this BusinessAgentBase value, Calendar obj)
        {
            return CalendarEntity.Update(obj.TransToEntity<CalendarEntity>());
        }

        /// <summary>
        /// 刪除Calendar的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Delete(this BusinessAgentBase value, Calendar obj)
        {
            return CalendarEntity.Delete(obj.TransToEntity<CalendarEntity>());
        }

        /// <summary>
        /// 取得全部的Calendar資料
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IQueryable<Calendar> DataQuery(this BusinessAgentBase value, QueryCondition<Calendar> qryobj)
        {
            IQueryable<Calendar> results_data = null;
            try
            {
                IQueryable<CalendarEntity> qry;
                string predicate = qryobj.getEntityPredicate();
                if (predicate == null || predicate == string.Empty)
                    qry = CalendarEntity.GetData();
                else
                    qry = CalendarEntity.GetData(predicate, qryobj.getVaues());

                ParameterExpression p = Expression.Parameter(typeof(CalendarEntity), "obj");
                // Same pattern as the Mrp_Parm mapping: both key members go into private fields.
                // The holiday is converted to DateTime? and the id is trimmed, giving obj => new
                // Calendar { _ca_holiday = (DateTime?)obj.Ca_Holiday, _ca_id = obj.Ca_Id.Trim() }.
                Expression<Func<CalendarEntity, Calendar>> createData = Expression.Lambda<Func<CalendarEntity, Calendar>>(
                    Expression.MemberInit(Expression.New(typeof(Calendar).GetConstructor(new Type[] { })),
                    Expression.Bind(typeof(Calendar).GetField("_ca_holiday", BindingFlags.NonPublic | BindingFlags.Instance), Expression.Convert(Expression.Property(p, typeof(CalendarEntity).GetMethod("get_Ca_Holiday")), typeof(Nullable<DateTime>))),
                    Expression.Bind(typeof(Calendar).GetField("_ca_id", BindingFlags.NonPublic | BindingFlags.Instance), Expression.Call(Expression.Property(p, typeof(CalendarEntity).GetMethod("get_Ca_Id")), typeof(string).GetMethod("Trim", new Type[] { })))), p);

                results_data = qry.Select<CalendarEntity, Calendar>(createData);
            }
            catch (Exception ex)
            {
                // Wraps construction errors in the same message format as the other DataQuery
                // methods, naming the calendar data set.
                throw new Exception("取得" + "公司行事曆" + "發生問題(Interface)" + "\r\n" + ex.Message);
            }

            return results_data;
        }

        /// <summary>
        /// 取得單筆資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="ca_holiday"></param>
        /// <param name="ca_id"></param>
        /// <returns></returns>
        public static Calendar GetCalendarByPK(this BusinessAgentBase value, Nullable<DateTime> ca_holiday, string ca_id)
        {
            QueryCondition<Calendar> qrycond = new QueryCondition<Calendar>();
            // The nullable holiday date is passed to the equality condition as given, so the key
            // is the date and the id together, joined by addAnd.
            qrycond.addCondition<Nullable<DateTime>>(p => p.Ca_Holiday, Compare.Equal, ca_holiday);
            qrycond.addAnd();
            qrycond.addCondition<string>(p => p.Ca_Id, Compare.Equal, ca_id);
            return value.DataQuery(qrycond).FirstOrDefault();
        }

        #endregion

        #region Warehouse

        /// <summary>
        /// 寫入Warehouse的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Insert(this BusinessAgentBase value, NewWarehouse obj)
        {
            // Warehouse writes follow the Calendar pattern: NewWarehouse is used for Insert,
            // Warehouse for Update and Delete.
            return WarehouseEntity.Insert(obj.TransToEntity<WarehouseEntity>());
        }

        /// <summary>
        /// 編輯Warehouse的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Update(this BusinessAgentBase value, Warehouse obj)
        {
            return WarehouseEntity.Update(obj.TransToEntity<WarehouseEntity>());
        }

        /// <summary>
        /// 刪除Warehouse的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Delete(this BusinessAgentBase value, Warehouse obj)
        {
            return WarehouseEntity.Delete(obj.TransToEntity<WarehouseEntity>());
        }

        /// <summary>
        /// 取得全部的Warehouse資料
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IQueryable<Warehouse> DataQuery(this BusinessAgentBase value, QueryCondition<Warehouse> qryobj)
        {
            IQueryable<Warehouse> results_data = null;
            try
            {
                IQueryable<WarehouseEntity> qry;
                string predicate = qryobj.getEntityPredicate();
                if (predicate == null || predicate == string.Empty)
                    qry = WarehouseEntity.GetData();
                else
                    qry = WarehouseEntity.GetData(predicate, qryobj.getVaues());

                ParameterExpression p = Expression.Parameter(typeof(WarehouseEntity), "obj");
                // Both key values are bound to private fields, while Name and Memo go through
                // their setters. All four string members are trimmed, so returned Warehouse
                // objects have no leading or trailing spaces even when the stored columns are
                // padded.
                Expression<Func<WarehouseEntity, Warehouse>> createData = Expression.Lambda<Func<WarehouseEntity, Warehouse>>(
                    Expression.MemberInit(Expression.New(typeof(Warehouse).GetConstructor(new Type[] { })),
                    Expression.Bind(typeof(Warehouse).GetField("_wrhs_no", BindingFlags.NonPublic | BindingFlags.Instance), Expression.Call(Expression.Property(p, typeof(WarehouseEntity).GetMethod("get_Wrhs_No")), typeof(string).GetMethod("Trim", new Type[] { }))),
                    Expression.Bind(typeof(Warehouse).GetField("_wrhs_id", BindingFlags.NonPublic | BindingFlags.Instance), Expression.Call(Expression.Property(p, typeof(WarehouseEntity).GetMethod("get_Wrhs_Id")), typeof(string).GetMethod("Trim", new Type[] { }))),
                    Expression.Bind(typeof(Warehouse).GetMethod("set_Wrhs_Name", new Type[] { typeof(string) }), Expression.Call(Expression.Property(p, typeof(WarehouseEntity).GetMethod("get_Wrhs_Name")), typeof(string).GetMethod("Trim", new Type[] { }))),
                    Expression.Bind(typeof(Warehouse).GetMethod("set_Wrhs_Memo", new Type[] { typeof(string) }), Expression.Call(Expression.Property(p, typeof(WarehouseEntity).GetMethod("get_Wrhs_Memo")), typeof(string).GetMethod("Trim", new Type[] { })))), p);

                results_data = qry.Select<WarehouseEntity, Warehouse>(createData);
            }
            catch (Exception ex)
            {
                // The message names the warehouse data set; the rest matches the other DataQuery
                // wrappers.
                throw new Exception("取得" + "倉庫基本資料設定" + "發生問題(Interface)" + "\r\n" + ex.Message);
            }

            return results_data;
        }

        /// <summary>
        /// 取得單筆資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="wrhs_no"></param>
        /// <param name="wrhs_id"></param>
        /// <returns></returns>
        public static Warehouse GetWarehouseByPK(this BusinessAgentBase value, string wrhs_no, string wrhs_id)
        {
            QueryCondition<Warehouse> qrycond = new QueryCondition<Warehouse>();
            // The warehouse key has two parts, number and id, joined by addAnd as in the other
            // composite-key lookups.
            qrycond.addCondition<string>(p => p.Wrhs_No, Compare.Equal, wrhs_no);
            qrycond.addAnd();
            qrycond.addCondition<string>(p => p.Wrhs_Id, Compare.Equal, wrhs_id);
            return value.DataQuery(qrycond).FirstOrDefault();
        }

        #endregion

        #region Pack

        /// <summary>
        /// 寫入Pack的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Insert(this BusinessAgentBase value, NewPack obj)
        {
            // Pack writes follow the same pattern: NewPack is used for Insert, Pack for Update and
            // Delete.
            return PackEntity.Insert(obj.TransToEntity<PackEntity>());
        }

        /// <summary>
        /// 編輯Pack的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Update(this BusinessAgentBase value, Pack obj)
        {
            return PackEntity.Update(obj.TransToEntity<PackEntity>());
        }

        /// <summary>
        /// 刪除Pack的資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Delete(this BusinessAgentBase value, Pack obj)
        {
            return PackEntity.Delete(obj.TransToEntity<PackEntity>());
        }

        /// <summary>
        /// 取得全部的Pack資料
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IQueryable<Pack> DataQuery(this BusinessAgentBase value, QueryCondition<Pack> qryobj)
        {
            IQueryable<Pack> results_data = null;
            try
            {
                IQueryable<PackEntity> qry;
                string predicate = qryobj.getEntityPredicate();
                if (predicate == null || predicate == string.Empty)
                    qry = PackEntity.GetData();
                else
                    qry = PackEntity.GetData(predicate, qryobj.getVaues());

                ParameterExpression p = Expression.Parameter(typeof(PackEntity), "obj");
                // Only the guid is written to a private field. Id and Type are trimmed strings,
                // both weights are converted to decimal?, and Qty to int?, so a missing value can
                // arrive as null.
                Expression<Func<PackEntity, Pack>> createData = Expression.Lambda<Func<PackEntity, Pack>>(
                    Expression.MemberInit(Expression.New(typeof(Pack).GetConstructor(new Type[] { })),
                    Expression.Bind(typeof(Pack).GetField("_pack_guid", BindingFlags.NonPublic | BindingFlags.Instance), Expression.Call(Expression.Property(p, typeof(PackEntity).GetMethod("get_Pack_Guid")), typeof(string).GetMethod("Trim", new Type[] { }))),
                    Expression.Bind(typeof(Pack).GetMethod("set_Pack_Id", new Type[] { typeof(string) }), Expression.Call(Expression.Property(p, typeof(PackEntity).GetMethod("get_Pack_Id")), typeof(string).GetMethod("Trim", new Type[] { }))),
                    Expression.Bind(typeof(Pack).GetMethod("set_Pack_Type", new Type[] { typeof(string) }), Expression.Call(Expression.Property(p, typeof(PackEntity).GetMethod("get_Pack_Type")), typeof(string).GetMethod("Trim", new Type[] { }))),
                    Expression.Bind(typeof(Pack).GetMethod("set_Pack_Minwgt", new Type[] { typeof(Nullable<decimal>) }), Expression.Convert(Expression.Property(p, typeof(PackEntity).GetMethod("get_Pack_Minwgt")), typeof(Nullable<decimal>))),
                    Expression.Bind(typeof(Pack).GetMethod("set_Pack_Maxwgt", new Type[] { typeof(Nullable<decimal>) }), Expression.Convert(Expression.Property(p, typeof(PackEntity).GetMethod("get_Pack_Maxwgt")), typeof(Nullable<decimal>))),
                    Expression.Bind(typeof(Pack).GetMethod("set_Pack_Qty", new Type[] { typeof(Nullable<int>) }), Expression.Convert(Expression.Property(p, typeof(PackEntity).GetMethod("get_Pack_Qty")), typeof(Nullable<int>)))), p);

                results_data = qry.Select<PackEntity, Pack>(createData);
            }
            catch (Exception ex)
            {
                // Wraps construction errors for the Pack data set in the shared message format.
                throw new Exception("取得" + "紙板張捆設定" + "發生問題(Interface)" + "\r\n" + ex.Message);
            }

            return results_data;
        }

        /// <summary>
        /// 取得單筆資料
        /// </summary>
        /// <param name="value"></param>
        /// <param name="pack_guid"></param>
        /// <returns></returns>
        public static Pack GetPackByPK(this BusinessAgentBase value, string pack_guid)
        {
            // Pack has a single-column key, so one condition is enough and no addAnd is needed.
            QueryCondition<Pack> qrycond = new QueryCondition<Pack>();
            qrycond.addCondition<string>(p => p.Pack_Guid, Compare.Equal, pack_guid);
            return value.DataQuery(qrycond).FirstOrDefault();
        }

        #endregion

        #region 本畫面所需公式

        /// <summary>
        /// 將Key值的字串轉換Keys型態
        /// </summary>
        /// <param name="keyContext"></param>
        /// <returns></returns>
        public static Keys StringToKeys(this BusinessAgentBase value, string KeyContext)
        {
            // Starts from Keys.None, which is zero, so each OR below only adds bits. Example:
            // "Ctrl+Alt+F5" first adds Control, then Alt, and leaves "F5"; the converter turns
            // that into Keys.F5, giving Control | Alt | F5.
            Keys returnobj = Keys.None;
            // KeysConverter parses the text left after the modifiers handled here are removed. Any
            // text not removed here, such as a plain "Shift+" prefix, is left for it.
            KeysConverter kc = new KeysConverter();

            try
            {
                // Each modifier is tested and removed ignoring case, so "ctrl+s" gives Keys.Control
                // and leaves "s" for the KeysConverter to parse.
                if (KeyContext.ToUpper().Contains("CTRL+"))
                {
                    returnobj = returnobj | Keys.Control;
                    KeyContext = Regex.Replace(KeyContext, "CTRL\\+", "", RegexOptions.IgnoreCase);
                }

                // The modifier checks run in a fixed order, and each works on the text already
                // shortened by the previous steps.
                if (KeyContext.ToUpper().Contains("ALT+"))
                {
                    returnobj = returnobj | Keys.Alt;
                    KeyContext = Regex.Replace(KeyContext, "ALT\\+", "", RegexOptions.IgnoreCase);
                }

                // Left and right shift both set the same Keys.Shift bit, so "LShift+A" and
                // "RShift+A" give the same value. The LSHIFT check comes first, but each Replace
                // removes only its own prefix, so one prefix is never mistaken for the other.
                if (KeyContext.ToUpper().Contains("LSHIFT+"))
                {
                    returnobj = returnobj | Keys.Shift;
                    KeyContext = Regex.Replace(KeyContext, "LSHIFT\\+", "", RegexOptions.IgnoreCase);
                }

                if (KeyContext.ToUpper().Contains("RSHIFT+"))
                {
                    returnobj = returnobj | Keys.Shift;
                    KeyContext = Regex.Replace(KeyContext, "RSHIFT\\+", "", RegexOptions.IgnoreCase);
                }

                // If the text held only modifiers, for example "Ctrl+", nothing is left after
                // removal and the converter is skipped, so the result is Keys.Control alone. Text
                // that is only whitespace is not empty and still goes to the converter.
                if (KeyContext != string.Empty)
                    returnobj = returnobj | (Keys)kc.ConvertFromString(KeyContext);
            }

            catch (Exception ex)
            {
                returnobj = Keys.None;
                // A key name the converter cannot parse, or a null argument (which fails at
                // ToUpper), reaches the caller as a plain Exception carrying only the original
                // message.
                throw new Exception(ex.Message);
            }

            return returnobj;
        }

        #endregion
    }
}
