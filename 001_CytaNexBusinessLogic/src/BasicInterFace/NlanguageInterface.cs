using System.Data.Linq;

namespace CytaNex.BusinessLogic.BasicInterFace {
    /// <summary>
    /// 介面語系參數
    /// </summary>
    public class Nlanguage : BaseInterFace {

        /// <summary>
        /// 主鍵值
        /// </summary>
        protected internal string _nl_key;
        
        /// <summary>
        /// PK
        /// </summary>
        public string Nl_Key {
            get {
                return this._nl_key;
            }
        }

        /// <summary>
        /// 中文繁體
        /// </summary>
        public string Nl_TW {
            get;
            set;
        }

        /// <summary>
        /// 中文簡體
        /// </summary>
        public string Nl_CN {
            get;
            set;
        }    

        /// <summary>
        /// 英文
        /// </summary>
        public string Nl_EN {
            get;
            set;
        }    

        /// <summary>
        /// 泰國文
        /// </summary>
        public string Nl_TH {
            get;
            set;
        }    

        /// <summary>
        /// 越南文
        /// </summary>
        public string Nl_VN {
            get;
            set;
        }    
    }

    /// <summary>
    /// 具備新增功能的介面語系參數
    /// </summary>
    public class NewNlanguage : Nlanguage {

        /// <summary>
        /// PK
        /// </summary>
        public new string Nl_Key {
            get {
                return this._nl_key;
            }
            set {
                this._nl_key = value;
            }
        }


    }
}
