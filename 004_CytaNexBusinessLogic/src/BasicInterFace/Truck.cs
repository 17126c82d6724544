/*
 * Holds one truck record as a data object with no logic of its own. The key fields _trk_no and
 * _trk_id are protected internal and exposed only through getters, so NewTruck or same-assembly
 * code must assign them, while every other value has a public getter and setter. Strings start as
 * null and the numeric values are nullable, so an unset weight or count reads null rather than 0.
 */
using System.Data.Common;
using System.Windows.Forms;

namespace CytaNex.BusinessLogic.BasicInterFace

{
    public class Truck:BaseInterFace
    {
         /// <summary>
         /// Written directly by the Trk_No setter in NewTruck; visible to subclasses and to any
         /// code in this assembly.
         /// </summary>
         protected internal string _trk_no;
         protected internal string _trk_id;
       
        /// <summary>
        /// Get-only here. Code holding the object as a Truck calls this getter even on a NewTruck,
        /// and it still returns what NewTruck set, since both read the same field.
        /// </summary>
        public string Trk_No
        {
            get { return this._trk_no; }

        }
        
        public string Trk_Id
        {
            get { return this._trk_id; }

        }
        
        private string _trk_license;
        
        public string Trk_License
        {
            get{ return this._trk_license;}
            set{ this._trk_license = value;}
        }

        
        private string _trk_emp;
        
        public string Trk_Emp
        {
            get{ return this._trk_emp;}
            set{ this._trk_emp = value;}
        }

        
        private string _trk_comp;
        
        public string Trk_Comp
        {
            get{ return this._trk_comp;}
            set{ this._trk_comp = value;}
        }

        
        private string _trk_mode;
        
        public string Trk_Mode
        {
            get{ return this._trk_mode;}
            set{ this._trk_mode = value;}
        }

        
        private string _trk_size;
        
        public string Trk_Size
        {
            get{ return this._trk_size;}
            set{ this._trk_size = value;}
        }

        
        /// <summary>
        /// Decimal and nullable, unlike the int Trk_Cube, so fractional values are kept and null
        /// marks a value never given.
        /// </summary>
        private decimal ? _trk_wgt;
        
        public decimal ? Trk_Wgt
        {
            get{ return this._trk_wgt;}
            set{ this._trk_wgt = value;}
        }

        
        private decimal ? _trk_stdkm;
        
        public decimal ? Trk_Stdkm
        {
            get{ return this._trk_stdkm;}
            set{ this._trk_stdkm = value;}
        }

        
        private int ? _trk_cube;
        
        public int ? Trk_Cube
        {
            get{ return this._trk_cube;}
            set{ this._trk_cube = value;}
        }

        
        private decimal ? _trk_stepconsg;
        
        public decimal ? Trk_Stepconsg
        {
            get{ return this._trk_stepconsg;}
            set{ this._trk_stepconsg = value;}
        }

        
        private decimal ? _trk_stepmoney;
        
        public decimal ? Trk_Stepmoney
        {
            get{ return this._trk_stepmoney;}
            set{ this._trk_stepmoney = value;}
        }

        
        private string _trk_followman1;
        
        public string Trk_Followman1
        {
            get{ return this._trk_followman1;}
            set{ this._trk_followman1 = value;}
        }

        
        private string _trk_followman2;
        
        public string Trk_Followman2
        {
            get{ return this._trk_followman2;}
            set{ this._trk_followman2 = value;}
        }

        
        private string _trk_mobile;
        
        public string Trk_Mobile
        {
            get{ return this._trk_mobile;}
            set{ this._trk_mobile = value;}
        }

        
        private string _trk_tel;
        
        public string Trk_Tel
        {
            get{ return this._trk_tel;}
            set{ this._trk_tel = value;}
        }

	 /// <summary>
	 /// Leaves every field at its default: all strings, the key included, are null, and so are all
	 /// numeric values.
	 /// </summary>
	 public Truck(){ }



    }
}
