/*
 * Extension methods on BusinessAgentBase that look up customers and read and write supplier (Corp)
 * and supplier bank account (Corpaccount) records. Insert, Update and Delete convert the passed
 * record to its entity type with TransToEntity and hand it to the matching BaseEntity static
 * method, returning its bool. The two DataQuery methods turn a QueryCondition into a predicate
 * string, fetch the entity rows through BaseEntity.GetData, and project them into NewCorp or
 * NewCorpaccount objects with trimmed strings. The GetXByPK methods build a two-field equality
 * condition, call the matching DataQuery, and take the first result.
 */
using System;
using System.Linq;
using CytaNex.BusinessLogic.BasicInterFace;
namespace CytaNex.BusinessLogic {
  public static partial class ExtensionBusinessAgent {
    /// <summary>
    /// 客戶資料 商業邏輯-表格查詢 By CustomerPK
    /// </summary>
    /// <param name="value"></param>
    /// <param name="cu_no"></param>
    /// <param name="cu_id"></param>
    /// <returns></returns>
    public static Customer GetCustomerByPK(this BusinessAgentBase value,
                                     string cu_no, 
                                     string cu_id) { 
      // Two Equal conditions are joined by addAnd, so a row matches only when both fields equal
      // the arguments; for example ("C01","01") selects rows whose Cu_No is C01 and whose Cu_Id is
      // 01.
      QueryCondition<Customer> qryobj=new QueryCondition<Customer>();
      qryobj.addCondition<string>(p=>p.Cu_No , Compare.Equal,cu_no);
      qryobj.addAnd();
      qryobj.addCondition<string>(p=>p.Cu_Id , Compare.Equal,cu_id);
      // FirstOrDefault gives null when no row matches and the first row when several do.
      return value.DataQuery(qryobj).FirstOrDefault();
    }
    /// <summary>
    /// 供應商基本資料 商業邏輯-表格新增
    /// </summary>
    /// <param name="value"></param>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static bool Insert(this BusinessAgentBase value,NewCorp obj) {
      // The NewCorp is converted to a CorpEntity before the storage call, and the bool from
      // BaseEntity is passed back unchanged as the success result.
      return BaseEntity<CorpEntity>.Insert(obj.TransToEntity<CorpEntity>());
    }
    /// <summary>
    /// 供應商基本資料 商業邏輯-表格更新
    /// </summary>
    /// <param name="value"></param>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static bool Update(this BusinessAgentBase value,Corp obj) {
      return BaseEntity<CorpEntity>.Update(obj.TransToEntity<CorpEntity>());
    }
    /// <summary>
    /// 供應商基本資料 商業邏輯-表格刪除
    /// </summary>
    /// <param name="value"></param>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static bool Delete(this BusinessAgentBase value,Corp obj) {
      return BaseEntity<CorpEntity>.Delete(obj.TransToEntity<CorpEntity>());
    }
    /// <summary>
    /// 供應商基本資料 商業邏輯-表格查詢-IQueryable
    /// </summary>
    /// <param name="value"></param>
    /// <param name="qryobj"></param>
    /// <returns></returns>
    public static IQueryable<Corp> DataQuery(this BusinessAgentBase value,QueryCondition<Corp> qryobj) {
      IQueryable<Corp> qrylist=null;
      string qrywhere="";
      try {
        IQueryable<CorpEntity> enlist=null;
        // The predicate string comes from the conditions added to qryobj, and getVaues supplies
        // the parameter values passed alongside it to GetData.
        qrywhere=qryobj.getEntityPredicate();
        // A null or empty predicate means no conditions were added, so the whole table is read
        // without a filter.
        if(qrywhere==null || qrywhere==string.Empty) enlist=BaseEntity<CorpEntity>.GetData();
        else enlist=BaseEntity<CorpEntity>.GetData(qrywhere,qryobj.getVaues());
        // The filter is applied to the entity query before this projection, so it compares stored
        // column values, not the trimmed ones. The select is deferred: each column is trimmed only
        // when the caller enumerates qrylist, so errors raised then are not wrapped by the catch
        // below. Corp_Payday, Corp_Orderdate and Corp_Chkday are copied without Trim.
        qrylist=from obj in enlist  
                select new NewCorp {
                  Corp_No = obj.Corp_No.Trim(),
                  Corp_Id = obj.Corp_Id.Trim(),
                  Corp_Na = obj.Corp_Na.Trim(),
                  Corp_Name = obj.Corp_Name.Trim(),
                  Corp_Owner = obj.Corp_Owner.Trim(),
                  Corp_Contact = obj.Corp_Contact.Trim(),
                  Corp_Tel = obj.Corp_Tel.Trim(),
                  Corp_Fax = obj.Corp_Fax.Trim(),
                  Corp_Email = obj.Corp_Email.Trim(),
                  Corp_Custid = obj.Corp_Custid.Trim(),
                  Corp_Comaddr = obj.Corp_Comaddr.Trim(),
                  Corp_Chkaddr = obj.Corp_Chkaddr.Trim(),
                  Corp_Payday = obj.Corp_Payday,
                  Corp_Paytype = obj.Corp_Paytype.Trim(),
                  Corp_Paybank = obj.Corp_Paybank.Trim(),
                  Corp_Account = obj.Corp_Account.Trim(),
                  Corp_Trade = obj.Corp_Trade.Trim(),
                  Corp_Memo = obj.Corp_Memo.Trim(),
                  Corp_Orderdate = obj.Corp_Orderdate,
                  Corp_Cellphone = obj.Corp_Cellphone.Trim(),
                  Corp_Chkday = obj.Corp_Chkday,
                  Corp_Region = obj.Corp_Region.Trim(),
                  Corp_Payplace = obj.Corp_Payplace.Trim(),
                  Corp_Chktype = obj.Corp_Chktype.Trim(),
                  Corp_Chkstd = obj.Corp_Chkstd.Trim(),
                  Corp_Currency = obj.Corp_Currency.Trim(),
                  Corp_Credit = obj.Corp_Credit.Trim(),
                  Corp_Prodtype = obj.Corp_Prodtype.Trim(),
                  Corp_Monthend = obj.Corp_Monthend.Trim(),
                  Corp_Stop = obj.Corp_Stop.Trim(),
                  Corp_Sumno = obj.Corp_Sumno.Trim(),
                  Corp_Accno = obj.Corp_Accno.Trim(),
                  Corp_Searchkey = obj.Corp_Searchkey.Trim()};
      }catch(Exception er) {
        // Only the message text of the original exception is kept in the new one; its type and
        // stack trace are not attached.
        throw new Exception("取得供應商基本資料發生問題(Interface)\r\n" + er.Message);
     }
     return qrylist;
    }
    /// <summary>
    /// 供應商基本資料 商業邏輯-表格查詢 By CorpPK
    /// </summary>
    /// <param name="value"></param>
    /// <param name="corp_no"></param>
    /// <param name="corp_id"></param>
    /// <returns></returns>
    public static Corp GetCorpByPK(this BusinessAgentBase value,
                                     string corp_no, 
                                     string corp_id) { 
      QueryCondition<Corp> qryobj=new QueryCondition<Corp>();
      qryobj.addCondition<string>(p=>p.Corp_No , Compare.Equal,corp_no);
      qryobj.addAnd();
      qryobj.addCondition<string>(p=>p.Corp_Id , Compare.Equal,corp_id);
      // Same two-condition pattern as GetCustomerByPK, routed to the Corp DataQuery above; the
      // result is null when no supplier matches both corp_no and corp_id.
      return value.DataQuery(qryobj).FirstOrDefault();
    }
    /// <summary>
    /// 供應商銀行帳戶檔 商業邏輯-表格新增
    /// </summary>
    /// <param name="value"></param>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static bool Insert(this BusinessAgentBase value,NewCorpaccount obj) {
      // Mirrors the Corp Insert: the bank account record is converted to CorpaccountEntity and the
      // storage result is returned as is.
      return BaseEntity<CorpaccountEntity>.Insert(obj.TransToEntity<CorpaccountEntity>());
    }
    /// <summary>
    /// 供應商銀行帳戶檔 商業邏輯-表格更新
    /// </summary>
    /// <param name="value"></param>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static bool Update(this BusinessAgentBase value,Corpaccount obj) {
      return BaseEntity<CorpaccountEntity>.Update(obj.TransToEntity<CorpaccountEntity>());
    }
    /// <summary>
    /// 供應商銀行帳戶檔 商業邏輯-表格刪除
    /// </summary>
    /// <param name="value"></param>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static bool Delete(this BusinessAgentBase value,Corpaccount obj) {
      return BaseEntity<CorpaccountEntity>.Delete(obj.TransToEntity<CorpaccountEntity>());
    }
    /// <summary>
    /// 供應商銀行帳戶檔 商業邏輯-表格查詢-IQueryable
    /// </summary>
    /// <param name="value"></param>
    /// <param name="qryobj"></param>
    /// <returns></returns>
    public static IQueryable<Corpaccount> DataQuery(this BusinessAgentBase value,QueryCondition<Corpaccount> qryobj) {
      IQueryable<Corpaccount> qrylist=null;
      string qrywhere="";
      try {
        IQueryable<CorpaccountEntity> enlist=null;
        qrywhere=qryobj.getEntityPredicate();
        // As in the Corp query, a null or empty predicate reads every account row.
        if(qrywhere==null || qrywhere==string.Empty) enlist=BaseEntity<CorpaccountEntity>.GetData();
        else enlist=BaseEntity<CorpaccountEntity>.GetData(qrywhere,qryobj.getVaues());
        // Every column here is a string trimmed in the projection, which again runs only when the
        // result is enumerated, after this method has returned.
        qrylist=from obj in enlist  
                select new NewCorpaccount {
                  Cact_Corp = obj.Cact_Corp.Trim(),
                  Cact_Account = obj.Cact_Account.Trim(),
                  Cact_Id = obj.Cact_Id.Trim(),
                  Cact_Paybank = obj.Cact_Paybank.Trim(),
                  Cact_Branch = obj.Cact_Branch.Trim(),
                  Cact_Branchname = obj.Cact_Branchname.Trim(),
                  Cact_Swiftcode = obj.Cact_Swiftcode.Trim(),
                  Cact_Currency = obj.Cact_Currency.Trim()};
      }catch(Exception er) {
        // As with the supplier query, only the inner message text is carried into the new
        // exception.
        throw new Exception("取得供應商銀行帳戶檔發生問題(Interface)\r\n" + er.Message);
     }
     return qrylist;
    }
  }
}
