/*
 * Adds extension methods to BusinessAgentBase that generate auto numbers and read and write three
 * kinds of records: system menus, module parameters and trustee permissions. Each write converts
 * the interface object into its entity type with TransToEntity and passes it to BaseEntity<T>,
 * which returns the bool result. Each read takes a filter string and its values from a
 * QueryCondition, or no filter at all, and gets an entity query from BaseEntity<T>.GetData. It
 * then projects that query into the interface type, either with a reflection-built expression tree
 * or with EntityToInterfaceClass. The ByPK methods run such a query for one key and return its
 * first row; which overload runs depends only on the argument types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using CytaNex.BusinessLogic.BasicInterFace;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 介面處理BusinessAgent 的方法
    /// 得到 BusinessAgent interface,再做作其他事,利用Ｅxtension　來達到可加可减的功能
    /// </summary>
    public static partial class ExtensionBusinessAgent
    {

        /// <summary>
        /// 取得單號-四位數填入userid
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="id">單號代號類別</param>
        /// <param name="name">單號代號名稱</param>
        /// <param name="date">查詢日期key(YyMmDd,分割Y 或 YM ......)</param>
        /// <param name="title">查詢單號title</param>
        /// <param name="userid">userid後四位</param>
        /// <returns></returns>
        public static string GetAutoNo(this BusinessAgentBase value, string id, string name, string date, string title, string userid)
        {
            // Passes all five arguments to AutoNoEntity.GetAutoNo unchanged, so the number format
            // and any counter handling are decided there.
            return AutoNoEntity.GetAutoNo(id, name, date, title, userid);
        }

        /// <summary>
        /// 取得單號-四位數填入userid
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="id">單號代號類別</param>
        /// <param name="name">單號代號名稱</param>
        /// <param name="date">查詢日期key(YyMmDd,分割Y 或 YM ......)</param>        
        /// <returns></returns>
        public static string GetAutoNo(this BusinessAgentBase value, string id, string name, string date)
        {
            // Fills title and userid with empty strings, so GetAutoNo(id, name, date) gives the
            // same result as the five-argument call with "" and "" as its last two arguments.
            return AutoNoEntity.GetAutoNo(id, name, date, "", "");
        }

        /// <summary>
        /// 取得單號-四位數填入userid
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="id">單號代號類別</param>
        /// <param name="name">單號代號名稱</param>
        /// <param name="date">查詢日期key(YyMmDd,分割Y 或 YM ......)</param>
        /// <param name="title">查詢單號title</param>
        /// <returns></returns>
        public static string GetAutoNo(this BusinessAgentBase value, string id, string name, string date, string title)
        {
            // Only userid gets the empty string here; title is passed through as given.
            return AutoNoEntity.GetAutoNo(id, name, date, title, "");
        }


        /// <summary>
        ///  新增系統目錄(Menus) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Menus(Interface)的實例</param>
        /// <returns></returns>
        public static bool Insert(this BusinessAgentBase value, NewSystemMenus obj)
        {
            // Insert takes NewSystemMenus while Update and Delete take SystemMenus, so the
            // declared argument type alone chooses both the overload and the entity table.
            // TransToEntity copies the interface object into a SystemMenusEntity, and the bool
            // comes straight from BaseEntity.
            return BaseEntity<SystemMenusEntity>.Insert(obj.TransToEntity<SystemMenusEntity>());
        }

        /// <summary>
        /// 修改系統目錄(Menus) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Menus(Interface)的實例</param>
        /// <returns></returns>
        public static bool Update(this BusinessAgentBase value, SystemMenus obj)
        {
            // The same conversion is done as in Insert; which stored row is changed is decided by
            // BaseEntity<SystemMenusEntity>.Update from the converted entity's values.
            return BaseEntity<SystemMenusEntity>.Update(obj.TransToEntity<SystemMenusEntity>());
        }

        /// <summary>
        /// 刪除系統目錄(Menus) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Menus(Interface)的實例</param>        
        /// <returns></returns>
        public static bool Delete(this BusinessAgentBase value, SystemMenus obj)
        {
            // The row to remove is identified by BaseEntity<SystemMenusEntity>.Delete from the
            // converted entity, and its bool result is returned unchanged.
            return BaseEntity<SystemMenusEntity>.Delete(obj.TransToEntity<SystemMenusEntity>());
        }

        /// <summary>
        /// 取得系統目錄(Menus)
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="qryobj">QueryCondition(Interface)的實例,利用 QueryCondition＜T＞　的型態給Interface</param>
        /// <returns></returns>
        public static IQueryable<SystemMenus> DataQuery(this BusinessAgentBase value, QueryCondition<SystemMenus> qryobj)
        {
            // Stays null only if an exception is thrown, and the catch rethrows, so any value this
            // method returns is the projected query.
            IQueryable<SystemMenus> data = null;

            try
            {
                //QueryCondition取得Where條件與Orderby條件並將Linq To Entity 轉為 Linq To Object(利用InterFace來達程式共用)
                IQueryable<SystemMenusEntity> queryresult;

                // The predicate is a text expression whose placeholders are filled, in order, from
                // getVaues(); for example, "Mnu_Id1 == @0" with values { "A" } filters on Mnu_Id1
                // equal to "A".
                var wherexpr = qryobj.getEntityPredicate();
                // A null or empty predicate means no filter, and the parameterless GetData then
                // returns the whole entity set. Both checks are needed because either value can
                // mean "no where condition".
                if (wherexpr == null || wherexpr == String.Empty)
                    queryresult = BaseEntity<SystemMenusEntity>.GetData();
                else
                    queryresult = BaseEntity<SystemMenusEntity>.GetData(wherexpr, qryobj.getVaues());

                //利用ModelFieldProperty,並藉由反射得來的interface class属性值返回
                ParameterExpression pe = Expression.Parameter(typeof(SystemMenusEntity), "obj");

                // Builds obj => new SystemMenus { _mnu_id1 = obj.Mnu_Id1.Trim(), _mnu_id2 =
                // obj.Mnu_Id2.Trim(), Mnu_Prodtype = obj.Mnu_Prodtype.Trim(), ... , Mnu_Seq =
                // (int?)obj.Mnu_Seq, Mnu_Type = (bool?)obj.Mnu_Type, Mnu_Show =
                // (bool?)obj.Mnu_Show }. The two key members are written through non-public
                // instance fields, while the others go through setter MethodInfos, which
                // Expression.Bind treats as their properties. All names are looked up as strings,
                // so renaming a field or property still compiles, but the lookup returns null and
                // Bind throws at run time; that error is caught below.
                MemberInitExpression mie = Expression.MemberInit(
                    Expression.New(typeof(SystemMenus).GetConstructor(Type.EmptyTypes)),
                    Expression.Bind(typeof(SystemMenus).GetField("_mnu_id1", BindingFlags.NonPublic | BindingFlags.Instance)
                            , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Id1")) //pe -> obj.Mnu_Id1
                            , typeof(String).GetMethod("Trim", Type.EmptyTypes))),
                    Expression.Bind(typeof(SystemMenus).GetField("_mnu_id2", BindingFlags.NonPublic | BindingFlags.Instance)
                            , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Id2"))
                            , typeof(String).GetMethod("Trim", Type.EmptyTypes))),
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Prodtype") //SystemMenus.Mnu_Prodtype
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Prodtype")) // obj.Mnu_Prodtype
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_Prodtype.Trim()                          
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Menu1") //SystemMenus.Mnu_Menu1
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Menu1")) // obj.Mnu_Menu1
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_Menu1.Trim()  
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Menu2") //SystemMenus.Mnu_Menu2
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Menu2")) // obj.Mnu_Menu2
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_Menu2.Trim()  
                   Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_App") //SystemMenus.Mnu_App
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_App")) // obj.Mnu_App
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_App.Trim()    
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Desc") //SystemMenus.Mnu_Desc
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Desc")) // obj.Mnu_Desc
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_Desc.Trim()  
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Seq") //SystemMenus.Mnu_Seq
                                , Expression.Convert(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Seq")), typeof(int?))), // obj.Mnu_Seq                                                
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Type") //SystemMenus.Mnu_Type
                                , Expression.Convert(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Type")), typeof(Boolean?))), // obj.Mnu_Type                                                
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Show") //SystemMenus.Mnu_Show
                                , Expression.Convert(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Show")), typeof(Boolean?))) // obj.Mnu_Show               
                );

                // Select on an IQueryable only composes the projection onto the entity query. Rows
                // are read when the caller enumerates the result, so errors raised during
                // execution reach the caller directly and are not wrapped by this catch.
                data = queryresult.Select(Expression.Lambda<Func<SystemMenusEntity, SystemMenus>>(mie, pe));
            }
            catch (System.Exception ex)
            {
                // The new exception keeps only a fixed prefix and ex.Message. The original
                // exception type, stack trace and inner exception are not attached, so callers see
                // a plain Exception.
                throw new Exception("取得系統目錄發生問題(Interface)\r\n" + ex.Message);
            }
            return data;
        }

        /// <summary>
        /// 取得系統目錄資料 By Mnu_Id1 and Mnu_Id2
        /// </summary>        
        /// <param name="mnu_id1">主要目錄代號</param>
        /// <param name="mnu_id2">次要目錄代號</param>
        /// <returns>SystemMenus(Interface)</returns>
        public static SystemMenus GetSystemMenusByPK(this BusinessAgentBase value, String mnu_id1, String mnu_id2)
        {
            // This empty instance is returned when no row matches. Callers therefore get a
            // non-null SystemMenus with its members unset, and cannot detect "not found" by
            // testing for null.
            SystemMenus obj = new SystemMenus();
            // @0 and @1 are filled by position from queryValues, so mnu_id1 matches Mnu_Id1 and
            // mnu_id2 matches Mnu_Id2. The array order must stay in step with the placeholder
            // numbers.
            string predicate = "Mnu_Id1 == @0 && Mnu_Id2 == @1";
            object[] queryValues = new object[] { mnu_id1, mnu_id2 };

            try
            {
                //QueryCondition取得Where條件與Orderby條件并將Linq To Entity 轉為 Linq To Object(利用InterFace来達程式共用)
                IQueryable<SystemMenusEntity> queryresult = BaseEntity<SystemMenusEntity>.GetData(predicate, queryValues);

                #region 利用ModelFieldProperty,並藉由反射得來的interface class属性值返回
                // The projection repeats the mapping in the SystemMenus DataQuery step for step. A
                // member added to or changed in one mapping has to be made in the other too, or
                // the two reads return differently filled objects.
                ParameterExpression pe = Expression.Parameter(typeof(SystemMenusEntity), "obj");

                MemberInitExpression mie = Expression.MemberInit(
                    Expression.New(typeof(SystemMenus).GetConstructor(Type.EmptyTypes)),
                    Expression.Bind(typeof(SystemMenus).GetField("_mnu_id1", BindingFlags.NonPublic | BindingFlags.Instance)
                            , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Id1")) //pe -> obj.Mnu_Id1
                            , typeof(String).GetMethod("Trim", Type.EmptyTypes))),
                    Expression.Bind(typeof(SystemMenus).GetField("_mnu_id2", BindingFlags.NonPublic | BindingFlags.Instance)
                            , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Id2"))
                            , typeof(String).GetMethod("Trim", Type.EmptyTypes))),
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Prodtype") //SystemMenus.Mnu_Prodtype
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Prodtype")) // obj.Mnu_Prodtype
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_Prodtype.Trim()                          
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Menu1") //SystemMenus.Mnu_Menu1
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Menu1")) // obj.Mnu_Menu1
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_Menu1.Trim()  
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Menu2") //SystemMenus.Mnu_Menu2
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Menu2")) // obj.Mnu_Menu2
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_Menu2.Trim()  
                   Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_App") //SystemMenus.Mnu_App
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_App")) // obj.Mnu_App
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_App.Trim()    
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Desc") //SystemMenus.Mnu_Desc
                                , Expression.Call(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Desc")) // obj.Mnu_Desc
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mnu_Desc.Trim()  
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Seq") //SystemMenus.Mnu_Seq
                                , Expression.Convert(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Seq")), typeof(int?))), // obj.Mnu_Seq                                                
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Type") //SystemMenus.Mnu_Type
                                , Expression.Convert(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Type")), typeof(Boolean?))), // obj.Mnu_Type                                                
                    Expression.Bind(typeof(SystemMenus).GetMethod("set_Mnu_Show") //SystemMenus.Mnu_Show
                                , Expression.Convert(Expression.Property(pe, typeof(SystemMenusEntity).GetMethod("get_Mnu_Show")), typeof(Boolean?))) // obj.Mnu_Show               
                );
                #endregion

                // Only the projection is composed here; the rows are read on the next line.
                IQueryable<SystemMenus> data = queryresult.Select(Expression.Lambda<Func<SystemMenusEntity, SystemMenus>>(mie, pe));

                // ToList runs the query inside the try, so database errors here are wrapped,
                // unlike in DataQuery. All matching rows are loaded and only the first in returned
                // order is kept.
                List<SystemMenus> objlist = data.ToList();
                if (objlist.Count > 0)
                    obj = objlist.First();
            }
            catch (System.Exception ex)
            {
                // As in DataQuery, only the message of the original exception is carried into the
                // rethrown one.
                throw new Exception("取得單一系統目錄發生問題(Interface)\r\n" + ex.Message);
            }
            return obj;
        }


        /// <summary>
        /// 新增模組參數設定檔(Menus_Params) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Menus_Params(Interface)的實例</param>
        /// <returns></returns>
        public static bool Insert(this BusinessAgentBase value, NewMenus_Params obj)
        {
            // NewMenus_Params chooses this overload over the SystemMenus and Trustee ones; the
            // converted Menus_ParamsEntity is inserted by BaseEntity and its bool is returned.
            return BaseEntity<Menus_ParamsEntity>.Insert(obj.TransToEntity<Menus_ParamsEntity>());
        }

        /// <summary>
        /// 修改模組參數設定檔(Menus_Params) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Menus_Params(Interface)的實例</param>
        /// <returns></returns>
        public static bool Update(this BusinessAgentBase value, Menus_Params obj)
        {
            // The entity to update is built from the Menus_Params object, and BaseEntity decides
            // from its values which stored row changes.
            return BaseEntity<Menus_ParamsEntity>.Update(obj.TransToEntity<Menus_ParamsEntity>());
        }

        /// <summary>
        /// 刪除模組參數設定檔(Menus_Params) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Menus_Params(Interface)的實例</param>        
        /// <returns></returns>
        public static bool Delete(this BusinessAgentBase value, Menus_Params obj)
        {
            return BaseEntity<Menus_ParamsEntity>.Delete(obj.TransToEntity<Menus_ParamsEntity>());
        }

        /// <summary>
        /// 刪除模組參數設定檔(Menus_Params)  依moduleid模組代號
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="moduleid">模組代號(Menus_Params)</param>
        /// <returns></returns>
        public static bool DeleteAll(this BusinessAgentBase value, string moduleid)
        {
            // Bypasses BaseEntity and hands only the module id to Menus_ParamsEntity.DeleteAll;
            // which rows match that id, and what the bool means, are decided there.
            return Menus_ParamsEntity.DeleteAll(moduleid);
        }

        /// <summary>
        /// 取得模組參數設定檔(Menus_Params)
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="qryobj">QueryCondition(Interface)的實例,利用 QueryCondition＜T＞　的型態給Interface</param>
        /// <returns></returns>
        public static IQueryable<Menus_Params> DataQuery(this BusinessAgentBase value, QueryCondition<Menus_Params> qryobj)
        {
            IQueryable<Menus_Params> data = null;

            try
            {
                //QueryCondition取得Where條件與Orderby條件並將Linq To Entity 轉為 Linq To Object(利用InterFace來達程式共用)
                IQueryable<Menus_ParamsEntity> queryresult;

                // The same rule as for menus applies: a null or empty predicate reads all
                // parameter rows, and any other value is applied with its placeholder values.
                var wherexpr = qryobj.getEntityPredicate();
                if (wherexpr == null || wherexpr == String.Empty)
                    queryresult = BaseEntity<Menus_ParamsEntity>.GetData();
                else
                    queryresult = BaseEntity<Menus_ParamsEntity>.GetData(wherexpr, qryobj.getVaues());

                //利用ModelFieldProperty,並藉由反射得來的interface class属性值返回
                ParameterExpression pe = Expression.Parameter(typeof(Menus_ParamsEntity), "obj");

                // Builds obj => new Menus_Params { _mp_moduleid = obj.Mp_Moduleid.Trim(), _mp_seq
                // = (int?)obj.Mp_Seq, Mp_Description = obj.Mp_Description.Trim(), Mp_Value =
                // obj.Mp_Value.Trim() }. The two key parts are set through non-public fields found
                // by name; description and value go through their setters, and only the string
                // members are trimmed.
                MemberInitExpression mie = Expression.MemberInit(
                    Expression.New(typeof(Menus_Params).GetConstructor(Type.EmptyTypes)),
                    Expression.Bind(typeof(Menus_Params).GetField("_mp_moduleid", BindingFlags.NonPublic | BindingFlags.Instance)
                            , Expression.Call(Expression.Property(pe, typeof(Menus_ParamsEntity).GetMethod("get_Mp_Moduleid")) //pe -> obj.Mp_Moduleid
                            , typeof(String).GetMethod("Trim", Type.EmptyTypes))),
                    Expression.Bind(typeof(Menus_Params).GetField("_mp_seq", BindingFlags.NonPublic | BindingFlags.Instance)
                            , Expression.Convert(Expression.Property(pe, typeof(Menus_ParamsEntity).GetMethod("get_Mp_Seq")), typeof(int?))),
                    Expression.Bind(typeof(Menus_Params).GetMethod("set_Mp_Description") //Menus_Params.Mp_Description
                                , Expression.Call(Expression.Property(pe, typeof(Menus_ParamsEntity).GetMethod("get_Mp_Description")) // obj.Mp_Description
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mp_Description.Trim()              
                    Expression.Bind(typeof(Menus_Params).GetMethod("set_Mp_Value") //Menus_Params.Mp_Value
                                , Expression.Call(Expression.Property(pe, typeof(Menus_ParamsEntity).GetMethod("get_Mp_Value")) // obj.Mp_Value
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes)))      //Method：obj.Mp_Value.Trim()                
                );

                // The projection is composed without being executed, so rows are read, and
                // execution errors raised, only when the caller enumerates it.
                data = queryresult.Select(Expression.Lambda<Func<Menus_ParamsEntity, Menus_Params>>(mie, pe));
            }
            catch (System.Exception ex)
            {
                // The prefix names the module parameter table, so a caller can tell which read
                // failed even though only the inner message is kept.
                throw new Exception("取得模組參數設定檔發生問題(Interface)\r\n" + ex.Message);
            }
            return data;
        }

        /// <summary>
        /// 取得模組參數設定檔 By PK
        /// </summary>        
        /// <param name="mp_moduleid">模組代號</param>
        /// <param name="mp_seq">序號</param>
        /// <returns>Menus_Params(Interface)</returns>
        public static Menus_Params GetMenus_ParamsByPK(this BusinessAgentBase value, String mp_moduleid, int? mp_seq)
        {
            // Returned unchanged when no row matches, so a missing key yields an empty
            // Menus_Params rather than null.
            Menus_Params obj = new Menus_Params();
            string predicate = "Mp_Moduleid == @0 && Mp_Seq == @1";
            // mp_moduleid fills @0 and the boxed mp_seq fills @1; for example, ("M01", 3) looks
            // for Mp_Moduleid "M01" with Mp_Seq 3.
            object[] queryValues = new object[] { mp_moduleid, mp_seq };

            try
            {
                //QueryCondition取得Where條件與Orderby條件并將Linq To Entity 轉為 Linq To Object(利用InterFace来達程式共用)
                IQueryable<Menus_ParamsEntity> queryresult = BaseEntity<Menus_ParamsEntity>.GetData(predicate, queryValues);

                #region 利用ModelFieldProperty,並藉由反射得來的interface class属性值返回
                // This mapping is a copy of the one in the Menus_Params DataQuery and must be kept
                // identical to it.
                ParameterExpression pe = Expression.Parameter(typeof(Menus_ParamsEntity), "obj");

                MemberInitExpression mie = Expression.MemberInit(
                    Expression.New(typeof(Menus_Params).GetConstructor(Type.EmptyTypes)),
                    Expression.Bind(typeof(Menus_Params).GetField("_mp_moduleid", BindingFlags.NonPublic | BindingFlags.Instance)
                            , Expression.Call(Expression.Property(pe, typeof(Menus_ParamsEntity).GetMethod("get_Mp_Moduleid")) //pe -> obj.Mp_Moduleid
                            , typeof(String).GetMethod("Trim", Type.EmptyTypes))),
                    Expression.Bind(typeof(Menus_Params).GetField("_mp_seq", BindingFlags.NonPublic | BindingFlags.Instance)
                            , Expression.Convert(Expression.Property(pe, typeof(Menus_ParamsEntity).GetMethod("get_Mp_Seq")), typeof(int?))),
                    Expression.Bind(typeof(Menus_Params).GetMethod("set_Mp_Description") //Menus_Params.Mp_Description
                                , Expression.Call(Expression.Property(pe, typeof(Menus_ParamsEntity).GetMethod("get_Mp_Description")) // obj.Mp_Description
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes))),      //Method：obj.Mp_Description.Trim()    
                    Expression.Bind(typeof(Menus_Params).GetMethod("set_Mp_Value") //Menus_Params.Mp_Value
                                , Expression.Call(Expression.Property(pe, typeof(Menus_ParamsEntity).GetMethod("get_Mp_Value")) // obj.Mp_Value
                                , typeof(String).GetMethod("Trim", Type.EmptyTypes)))      //Method：obj.Mp_Value.Trim()                                     
                );
                #endregion

                IQueryable<Menus_Params> data = queryresult.Select(Expression.Lambda<Func<Menus_ParamsEntity, Menus_Params>>(mie, pe));

                // Executes the query inside the try and keeps the first row if any are found; more
                // than one match is not reported.
                List<Menus_Params> objlist = data.ToList();
                if (objlist.Count > 0)
                    obj = objlist.First();
            }
            catch (System.Exception ex)
            {
                // Any failure, from a reflection lookup through query execution, arrives here and
                // is rethrown with only its message kept.
                throw new Exception("取得單一模組參數設定檔發生問題(Interface)\r\n" + ex.Message);
            }
            return obj;
        }



        /// <summary>
        /// 新增使用者模組權限基本資料(Trustee) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Trustee(Interface)的實例</param>
        /// <returns></returns>
        public static bool Insert(this BusinessAgentBase value, NewTrustee obj)
        {
            // NewTrustee selects this overload; the object is converted to TrusteeEntity and
            // inserted through BaseEntity.
            return BaseEntity<TrusteeEntity>.Insert(obj.TransToEntity<TrusteeEntity>());
        }

        /// <summary>
        /// 修改使用者模組權限基本資料(Trustee) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Trustee(Interface)的實例</param>
        /// <returns></returns>
        public static bool Update(this BusinessAgentBase value, Trustee obj)
        {
            // The Trustee object is converted and passed to BaseEntity<TrusteeEntity>.Update,
            // whose bool is returned as is.
            return BaseEntity<TrusteeEntity>.Update(obj.TransToEntity<TrusteeEntity>());
        }

        /// <summary>
        /// 刪除使用者模組權限基本資料(Trustee) 
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="obj">Trustee(Interface)的實例</param>        
        /// <returns></returns>
        public static bool Delete(this BusinessAgentBase value, Trustee obj)
        {
            // Removal follows the same conversion; BaseEntity decides from the converted entity's
            // values which row is deleted.
            return BaseEntity<TrusteeEntity>.Delete(obj.TransToEntity<TrusteeEntity>());
        }

        /// <summary>
        /// 取得使用者模組權限基本資料(Trustee)
        /// </summary>
        /// <param name="value">實作BusianeeAgentBase的Instance</param>
        /// <param name="qryobj">QueryCondition(Interface)的實例,利用 QueryCondition＜T＞　的型態給Interface</param>
        /// <returns></returns>
        public static IQueryable<Trustee> DataQuery(this BusinessAgentBase value, QueryCondition<Trustee> qryobj)
        {
            IQueryable<Trustee> data = null;

            try
            {
                //QueryCondition取得Where條件與Orderby條件并將Linq To Entity 转為 Linq To Object(利用InterFace來達程式共用)
                IQueryable<TrusteeEntity> queryresult;

                // An empty or null predicate again means that every trustee row is read.
                var wherexpr = qryobj.getEntityPredicate();
                if (wherexpr == null || wherexpr == String.Empty)
                    queryresult = BaseEntity<TrusteeEntity>.GetData();
                else
                    queryresult = BaseEntity<TrusteeEntity>.GetData(wherexpr, qryobj.getVaues());
                // Unlike the two other DataQuery methods, the entity-to-interface mapping is left
                // to EntityToInterfaceClass with NewTrustee as the target type, so no member names
                // are spelled out here. Changes to field mapping belong in that method.
                data = queryresult.EntityToInterfaceClass<TrusteeEntity, NewTrustee>();
            }
            catch (System.Exception ex)
            {
                // Only errors raised while building the query are wrapped here; errors raised
                // later, when the caller enumerates it, are not.
                throw new Exception("取得使用者模組權限基本資料發生問題(Interface)\r\n" + ex.Message);
            }
            return data;

        }

        /// <summary>
        /// 取得使用者模組權限基本 By PK
        /// </summary>        
        /// <param name="trt_emp">名稱</param>
        /// <param name="trt_module">名稱</param>
        /// <param name="trt_id">代號</param>
        /// <returns>Trustee(Interface)</returns>
        public static Trustee GetTrusteeByPK(this BusinessAgentBase value, String trt_emp, string trt_module, string trt_id)
        {

            // Builds the filter Trt_Emp == trt_emp AND Trt_Module == trt_module AND Trt_Id ==
            // trt_id. addAnd must be called between each pair of conditions to join them.
            QueryCondition<Trustee> qry = new QueryCondition<Trustee>();
            qry.addCondition(p => p.Trt_Emp, Compare.Equal, trt_emp);
            qry.addAnd();
            qry.addCondition(p => p.Trt_Module, Compare.Equal, trt_module);
            qry.addAnd();
            qry.addCondition(p => p.Trt_Id, Compare.Equal, trt_id);
            // Passing a QueryCondition<Trustee> selects the Trustee DataQuery overload.
            // FirstOrDefault returns null when nothing matches, unlike the other ByPK methods,
            // which return an empty object. Errors raised while FirstOrDefault runs the query are
            // not wrapped, because this method has no try block and DataQuery wraps only the
            // building of the query.
            return value.DataQuery(qry).FirstOrDefault();
        }
    }
}
