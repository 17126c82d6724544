/*
 * Carries a customer or supplier record as a flat set of string, nullable integer and nullable
 * date properties, with no validation, conversion or persistence of its own. Corp_No and Corp_Id
 * are read-only on Corp. NewCorp hides both with settable versions over the same protected
 * internal fields, so a record is filled in through NewCorp and can then be passed on as a Corp
 * whose keys cannot be reassigned through public members. Code in the same assembly can still
 * write the underscore fields directly.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic;
using System.Dynamic;
using System.Data.SqlClient;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Corp:BaseInterFace
    {
        #region properties
        protected internal string _corp_no;
        /// <summary>
        /// Read-only here; the only public way to set it is NewCorp.Corp_No, which writes the same
        /// _corp_no field.
        /// </summary>
        public string Corp_No
        {
            get { return _corp_no; }
        }
        protected internal string _corp_id;
        /// <summary>
        /// Read-only like Corp_No; its value comes from NewCorp.Corp_Id or from same-assembly code
        /// that writes _corp_id.
        /// </summary>
        public string Corp_Id
        {
            get { return _corp_id; }
        }
        //简称
        private string _corp_na;
        public string Corp_Na
        {
            get { return _corp_na; }
            set { _corp_na = value; }
        }
        //客户名称
        private string _corp_name;
        public string Corp_Name
        {
            get { return _corp_name; }
            set { _corp_name = value; }
        }
        //联系人
        private string _corp_owner;
        public string Corp_Owner
        {
            get { return _corp_owner; }
            set { _corp_owner = value; }
        }
        //接单人
        private string _corp_contact;
        public string Corp_Contact
        {
            get { return _corp_contact; }
            set { _corp_contact = value; }
        }
        //电话号码1
        private string _corp_tel;
        public string Corp_Tel
        {
            get { return _corp_tel; }
            set { _corp_tel = value; }
        }
        //传真号码2
        private string _corp_fax;
        public string Corp_Fax
        {
            get { return _corp_fax; }
            set { _corp_fax = value; }
        }
        //电子邮件
        private string _corp_email;
        public string Corp_Email
        {
            get { return _corp_email; }
            set { _corp_email = value; }
        }
        //客户编号
        private string _corp_custid;
        public string Corp_Custid
        {
            get { return _corp_custid; }
            set { _corp_custid = value; }
        }
        //地址
        private string _corp_comaddr;
        public string Corp_Comaddr
        {
            get { return _corp_comaddr; }
            set { _corp_comaddr = value; }
        }
        //送货地址
        private string _corp_chkaddr;
        public string Corp_Chkaddr
        {
            get { return _corp_chkaddr; }
            set { _corp_chkaddr = value; }
        }
        //收款天数
        private Int32? _corp_payday;
        /// <summary>
        /// Nullable, so null means no value was supplied and is a different state from 0; callers
        /// doing arithmetic must handle null, since a null Int32? plus 30 yields null.
        /// </summary>
        public Int32? Corp_Payday
        {
            get { return _corp_payday; }
            set { _corp_payday = value; }
        }
        //付款方式
        private string _corp_paytype;
        public string Corp_Paytype
        {
            get { return _corp_paytype; }
            set { _corp_paytype = value; }
        }
        //收款银行
        private string _corp_paybank;
        public string Corp_Paybank
        {
            get { return _corp_paybank; }
            set { _corp_paybank = value; }
        }
        //收款帐号
        private string _corp_account;
        public string Corp_Account
        {
            get { return _corp_account; }
            set { _corp_account = value; }
        }
        //供应商行业
        private string _corp_trade;
        public string Corp_Trade
        {
            get { return _corp_trade; }
            set { _corp_trade = value; }
        }
        //备注
        private string _corp_memo;
        public string Corp_Memo
        {
            get { return _corp_memo; }
            set { _corp_memo = value; }
        }
        //开发日期
        private DateTime? _corp_orderdate;
        /// <summary>
        /// Returns null when no date has been set, rather than a default DateTime.
        /// </summary>
        public DateTime? Corp_Orderdate
        {
            get { return _corp_orderdate; }
            set { _corp_orderdate = value; }
        }
        //手机
        private string _corp_cellphone;
        public string Corp_Cellphone
        {
            get { return _corp_cellphone; }
            set { _corp_cellphone = value; }
        }
        //请款天数
        private Int32? _corp_chkday;
        /// <summary>
        /// Same nullable handling as Corp_Payday: null and 0 are different states.
        /// </summary>
        public Int32? Corp_Chkday
        {
            get { return _corp_chkday; }
            set { _corp_chkday = value; }
        }
        //区域类别
        private string _corp_region;
        public string Corp_Region
        {
            get { return _corp_region; }
            set { _corp_region = value; }
        }
        //付款地2次
        private string _corp_payplace;
        public string Corp_Payplace
        {
            get { return _corp_payplace; }
            set { _corp_payplace = value; }
        }
        //验收方式
        private string _corp_chktype;
        public string Corp_Chktype
        {
            get { return _corp_chktype; }
            set { _corp_chktype = value; }
        }
        //验收规定
        private string _corp_chkstd;
        public string Corp_Chkstd
        {
            get { return _corp_chkstd; }
            set { _corp_chkstd = value; }
        }
        //账款币别
        private string _corp_currency;
        public string Corp_Currency
        {
            get { return _corp_currency; }
            set { _corp_currency = value; }
        }
        //评信
        private string _corp_credit;
        public string Corp_Credit
        {
            get { return _corp_credit; }
            set { _corp_credit = value; }
        }
        //产品类别
        private string _corp_prodtype;
        public string Corp_Prodtype
        {
            get { return _corp_prodtype; }
            set { _corp_prodtype = value; }
        }
        //结账期限
        private string _corp_monthend;
        /// <summary>
        /// A string, unlike Corp_Payday and Corp_Chkday, so any numeric meaning has to be parsed by
        /// the caller.
        /// </summary>
        public string Corp_Monthend
        {
            get { return _corp_monthend; }
            set { _corp_monthend = value; }
        }
        //停止
        private string _corp_stop;
        /// <summary>
        /// Stored as free text, not a bool; the setter accepts any string, so code that tests this
        /// flag must agree on the exact values it compares against.
        /// </summary>
        public string Corp_Stop
        {
            get { return _corp_stop; }
            set { _corp_stop = value; }
        }
        private string _corp_sumno;
        public string Corp_Sumno
        {
            get { return _corp_sumno; }
            set { _corp_sumno = value; }
        }
        //会计科目
        private string _corp_accno;
        public string Corp_Accno
        {
            get { return _corp_accno; }
            set { _corp_accno = value; }
        }
        //检索码
        private string _corp_searchkey;
        public string Corp_Searchkey
        {
            get { return _corp_searchkey; }
            set { _corp_searchkey = value; }
        }
        #endregion
        /// <summary>
        /// Leaves every field null, including both keys, so a Corp created here reports null
        /// Corp_No and Corp_Id until same-assembly code assigns them.
        /// </summary>
        public Corp()
        {
        }

    }
    /// <summary>
    /// Exists only to make the two key properties writable; every other property is inherited
    /// unchanged.
    /// </summary>
    public class NewCorp : Corp
    {
        /// <summary>
        /// The setter is chosen by the static type: assigning through a variable typed Corp does
        /// not compile, while reading through either type returns the same _corp_no value.
        /// </summary>
        public new string Corp_No
        {
            get { return _corp_no; }
            set { _corp_no = value; }
        }
        public new string Corp_Id
        {
            get { return _corp_id; }
            set { _corp_id = value; }
        }
    }
}
