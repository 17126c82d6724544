/*
 * Extension methods on BusinessAgentBase that read bank accounts and write company records.
 * DataQuery turns a QueryCondition into an entity predicate, loads BankEntity rows and projects
 * them into trimmed Bank objects. GetBankByPK builds an AND condition on both key fields and hands
 * it to DataQuery. Company insert and update first reject a negative license count, then convert
 * the object to a CompanyEntity and delegate the write; delete converts and delegates with no
 * check.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Dynamic.Core;
using CytaNex;
using CytaNex.BusinessLogic.BasicInterFace;
using CytaNex.DataAccess;


namespace CytaNex.BusinessLogic
{
    public static partial class ExtensionBusinessAgent
    {
        public static IQueryable<Bank> DataQuery(this BusinessAgentBase value, QueryCondition<Bank> qryobj)
        {
            // Entity to BasicInterFace
            IQueryable<Bank> rlist = null;
            try
            {
                IQueryable<BankEntity> elist = null;

                string qry = qryobj.getEntityPredicate();// 有一個QueryCondition物件，一個Predicate
                // A null or empty predicate loads every row; otherwise the predicate and its
                // values from the same QueryCondition go together to the entity query.
                if (qry == null || qry == string.Empty) elist = BankEntity.GetData();
                else
                    elist = BankEntity.GetData(qry, qryobj.getVaues());// 複雜的DynamicQuery(含LINQ的ORDER BY)

                // The query is deferred, so errors raised while rows are read or projected surface
                // when the caller enumerates, outside this try block.
                rlist = from obj in elist
                        select new Bank()
                        {
                            // Each string column is trimmed, so "012   " becomes "012"; the
                            // balance and flag are cast to nullable types.
                            _bank_no = obj.Bank_No.Trim(),
                            _bank_id = obj.Bank_Id.Trim(),
                            Bank_Cname = obj.Bank_Cname.Trim(),
                            Bank_Ename = obj.Bank_Ename.Trim(),
                            Bank_Na = obj.Bank_Na.Trim(),
                            Bank_Addr = obj.Bank_Addr.Trim(),
                            Bank_Swift = obj.Bank_Swift.Trim(),
                            Bank_Code = obj.Bank_Code.Trim(),
                            Bank_Account = obj.Bank_Account.Trim(),
                            Bank_Currency = obj.Bank_Currency.Trim(),
                            Bank_Acctype = obj.Bank_Acctype.Trim(),
                            Bank_Safetybalance = (decimal?)obj.Bank_Safetybalance,
                            Bank_IsObu = (bool?)obj.Bank_IsObu
                        };
            }
            catch (Exception ex)
            {
                // Only the inner message is kept; the original exception type and stack trace are
                // lost.
                throw new Exception("取得銀行帳戶基本資料發生問題(Interface)\r\n" + ex.Message);
            }
            return rlist;
        }

        /// <summary>
        /// 傳入Bank的PK，找出一個Bank
        /// </summary>
        /// <param name="bank_id"></param>
        /// <param name="bank_no"></param>
        /// <returns></returns>
        public static Bank GetBankByPK(this BusinessAgentBase value, string bank_no, string bank_id)
        {
            // Both keys must match because the two conditions are joined by addAnd; the parameters
            // come in bank_no, bank_id order.
            QueryCondition<Bank> _qry = new QueryCondition<Bank>();
            _qry.addCondition<string>(p => p.Bank_No, Compare.Equal, bank_no);
            _qry.addAnd();
            _qry.addCondition<string>(p => p.Bank_Id, Compare.Equal, bank_id);
            // FirstOrDefault是LINQ type : Bank，回傳type是Bank物件
            return DataQuery(value,_qry).FirstOrDefault();
        }

        /// <summary>
        /// 公司資料新增
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Insert(this BusinessAgentBase value, NewCompany obj)
        {
            // 特別處理：公司啟用授權檢查
            if (obj.Com_Licensecount != null && (int)obj.Com_Licensecount < 0)
                throw new Exception(BusinessAgent.Method.GetLanguage("msg0028"));

            // A null license count passes the check above, and zero is allowed; only values below
            // zero throw.
            return CompanyEntity.Insert(obj.TransToEntity<CompanyEntity>());
        }

        /// <summary>
        /// 公司資料修改
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Update(this BusinessAgentBase value, Company obj)
        {
            // 特別處理：公司啟用授權檢查
            if (obj.Com_Licensecount != null && (int)obj.Com_Licensecount < 0)
                throw new Exception(BusinessAgent.Method.GetLanguage("msg0028"));

            // Same license rule as Insert: null and zero pass, negative counts throw before any
            // write.
            return CompanyEntity.Update(obj.TransToEntity<CompanyEntity>());
        }

        /// <summary>
        /// 公司資料刪除
        /// </summary>
        /// <param name="value"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Delete(this BusinessAgentBase value, Company obj)
        {
            // Unlike Insert and Update, no license check runs before the delete.
            return CompanyEntity.Delete(obj.TransToEntity<CompanyEntity>());
        }
    }// partial
}
