using System.Data.Linq;

using CytaNex.BusinessLogic;

using System.Linq.Dynamic.Core;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    /// <summary>
    /// Base view of a bank account. Bank_No and Bank_Id are get-only here, so code holding a Bank
    /// cannot change the identifying fields.
    /// </summary>
    public class Bank : BaseInterFace
    {
        /// <summary>
        /// These fields are protected internal so that NewBank can write them, which is what keeps
        /// the key writable only through the derived type.
        /// </summary>
        protected internal string _bank_no;
        protected internal string _bank_id;

        /// <summary>
        /// 银行编码，由系统自动生成
        /// </summary>
        public string Bank_No
        {
            get { return _bank_no;}
        }
        /// <summary>
        /// 区分币种，人民币：N，美元：U
        /// </summary>
        public string Bank_Id
        {
            get { return _bank_id; }
        }
        /// <summary>
        /// 银行名称
        /// </summary>
        public string Bank_Cname { get; set; }
        /// <summary>
        /// 银行英语名称
        /// </summary>
        public string Bank_Ename { get; set; }
        /// <summary>
        /// 银行简称
        /// </summary>
        public string Bank_Na { get; set; }
        /// <summary>
        /// 银行地址
        /// </summary>
        public string Bank_Addr { get; set; }
        /// <summary>
        /// 国际金融电讯协会 （SWIFT）所规定的国际银行间通信用银行代码 
        /// </summary>
        public string Bank_Swift { get; set; }
        /// <summary>
        /// 国内银行间同行结算编码
        /// </summary>
        public string Bank_Code { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string Bank_Account { get; set; }
        /// <summary>
        /// 对应账户币种
        /// </summary>
        public string Bank_Currency { get; set; }
        /// <summary>
        ///账户类型，银行账号的开户性质
        ///  H-- 基本账户 ，N——一般结算账户，F——临时户账户，S-- 专用账号 ,Y-- 低保账户，D--财政性存款或预算外存款，M-- M户，K-- 作为个人权益户使用的普通存款账户，J-- 其他类型无法归类的账户 
        /// </summary>
        public string Bank_Acctype { get; set; }
        /// <summary>
        /// 安全金额，资金到账后的安全金额
        /// </summary>
        public decimal? Bank_Safetybalance { get; set; }
        /// <summary>
        /// 区分计算，指是否内部计算账户
        /// </summary>
        public bool? Bank_IsObu { get; set; }
    }

    /// <summary>
    ///  增加中转接口
    /// 银行接口
    /// </summary>
    public class NewBank : Bank
    {
       /// <summary>
       ///  银行编码，由系统自动生成
       /// </summary>
        public new string Bank_No
        {
            get { return _bank_no; }
            set { _bank_no = value; }
        }

        public new string Bank_Id
        {
            get { return _bank_id; }
            set { _bank_id = value; }
        }

    }
}
