/*
 * Makes the two key properties of Mrp_Parm writable by hiding them with new get/set properties
 * over the same protected internal fields.
 */
using System.Data.Common;
using System.Windows.Forms;

namespace CytaNex.BusinessLogic.BasicInterFace

{
    public class NewMrp_Parm:Mrp_Parm
    {
        public new string Mrpp_No
        {
            get { return this._mrpp_no; }
            set { this._mrpp_no = value; }
        }

        public new string Mrpp_Id
        {
            get { return this._mrpp_id; }
            set { this._mrpp_id = value; }
        }

        public NewMrp_Parm() { }



    }
}
