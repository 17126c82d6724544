/*
 * Makes the Truck key properties Trk_No and Trk_Id writable by hiding them with new get/set
 * properties over the same inherited fields.
 */
using System.Data.Common;
using System.Windows.Forms;

namespace CytaNex.BusinessLogic.BasicInterFace

{
    public class NewTruck:Truck
    {
        public new string Trk_No
        {
            get { return this._trk_no; }
            set { this._trk_no = value; }
        }

        public new string Trk_Id
        {
            get { return this._trk_id; }
            set { this._trk_id = value; }
        }

        public NewTruck() { }



    }
}
