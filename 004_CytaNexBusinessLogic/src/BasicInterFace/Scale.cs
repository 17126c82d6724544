/*
 * Holds one scale record as plain settable properties with no validation or logic.
 */
using System.Data.Common;
using System.Windows.Forms;
namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Scale:BaseInterFace
    {
        /// <summary>
        /// Unlike the key fields of Truck and Mrp_Parm, the number and name here have public
        /// setters.
        /// </summary>
        private string _scale_no;
        
        public string Scale_No
        {
            get{ return this._scale_no;}
            set{ this._scale_no = value;}
        }
        
        private string _scale_name;
        
        public string Scale_Name
        {
            get{ return this._scale_name;}
            set{ this._scale_name = value;}
        }

        /// <summary>
        /// A non-nullable decimal, so an object that never had it set reads 0 rather than null;
        /// Scale_Decimals and Scale_MinValue likewise start at 0.
        /// </summary>
        private decimal _scale_convertionFactor;
        
        public decimal Scale_ConvertionFactor
        {
            get{ return this._scale_convertionFactor;}
            set{ this._scale_convertionFactor = value;}
        }

        private int _scale_decimals;
        
        public int Scale_Decimals
        {
            get{ return this._scale_decimals;}
            set{ this._scale_decimals = value;}
        }

        private int _scale_minValue;
        
        public int Scale_MinValue
        {
            get{ return this._scale_minValue;}
            set{ this._scale_minValue = value;}
        }

        public Scale(){ }
    }
}
