/*
 * Holds a bank's number, name and short name in memory, with no validation or persistence. Bid_No
 * is read-only on Bidbank, and NewBidbank hides it with a settable version that writes the same
 * _bid_no field.
 */
using System.Data.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic;
using System.Dynamic;
using System.Data.SqlClient;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Bidbank:BaseInterFace
    {
        #region properties
        protected internal string _bid_no;
        public string Bid_No
        {
            get { return _bid_no; }
        }
        //银行名
        private string _bid_name;
        public string Bid_Name
        {
            get { return _bid_name; }
            set { _bid_name = value; }
        }
        //银行简称
        private string _bid_na;
        public string Bid_Na
        {
            get { return _bid_na; }
            set { _bid_na = value; }
        }
        #endregion
        public Bidbank()
        {
        }

    }
    public class NewBidbank : Bidbank
    {
        /// <summary>
        /// Declared with new, not override, so the setter can be reached only while the object is
        /// typed as NewBidbank.
        /// </summary>
        public new string Bid_No
        {
            get { return _bid_no; }
            set { _bid_no = value; }
        }
    }
}
