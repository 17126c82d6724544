/*
 * Carries a user account and a user name on top of BaseInterFace. Each is a plain get/set over its
 * own field with no validation, so null or empty values pass through unchanged.
 */
using CytaNex.BusinessLogic;
using CytaNex.DataAccess;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace CytaNex.BusinessLogic.BasicInterFace
{
    /// <summary>
    /// TrusteeUserList
    /// </summary>
    public class TrusteeUserList : BaseInterFace
    {
        private string _User_Account;
        public string User_Account
        {
            get
            {
                return _User_Account;
            }
            set
            {
                _User_Account = value;
            }
        }
        private string _User_Name;
        public string User_Name
        {
            get
            {
                return _User_Name;
            }
            set
            {
                _User_Name = value;
            }
        }
    }
}
