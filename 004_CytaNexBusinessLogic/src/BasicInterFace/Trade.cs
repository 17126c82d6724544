/*
 * Holds a trade's number, name and memo on top of BaseInterFace. Trade exposes the number
 * read-only, and NewTrade adds a setter over the same _trade_no field.
 */
using CytaNex.DataAccess;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    /// <summary>
    /// Trade
    /// </summary>
    public class Trade : BaseInterFace
    {
        /// <summary>
        /// Declared protected internal so that NewTrade, or any code in this assembly, can assign
        /// it; Trade itself offers only a getter.
        /// </summary>
        protected internal string _trade_no;
        public string Trade_No
        {
            get
            {
                return _trade_no;
            }
        }

        private string _trade_name;
        public string Trade_Name
        {
            get
            {
                return _trade_name;
            }
            set
            {
                _trade_name = value;
            }
        }
        private string _trade_memo;
        public string Trade_Memo
        {
            get
            {
                return _trade_memo;
            }
            set
            {
                _trade_memo = value;
            }
        }
    }
    public class NewTrade : Trade
    {
        /// <summary>
        /// This property hides Trade_No rather than overriding it. A NewTrade held in a Trade
        /// variable therefore shows only the getter, but both properties read and write the same
        /// field.
        /// </summary>
        public new string Trade_No
        {
            get
            {
                return _trade_no;
            }
            set
            {
                _trade_no = value;
            }
        }
    }

}
