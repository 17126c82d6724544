/*
 * Holds one record of nullable integer values keyed by Mrpp_No and Mrpp_Id, as a plain data object
 * with no logic of its own. The two key fields are protected internal and exposed only through
 * getters, so only subclasses such as NewMrp_Parm or code in the same assembly can assign them.
 * Every other value has a public getter and setter, and the nullable types let a caller tell an
 * unset value from zero.
 */
using System.Data.Common;
using System.Windows.Forms;

namespace CytaNex.BusinessLogic.BasicInterFace

{
    public class Mrp_Parm:BaseInterFace
    {
         /// <summary>
         /// Shared with subclasses and with any code in this assembly; NewMrp_Parm writes this
         /// field directly through its own Mrpp_No setter.
         /// </summary>
         protected internal string _mrpp_no;
         protected internal string _mrpp_id;
       
        /// <summary>
        /// Read-only here. A reference typed as Mrp_Parm calls this getter even when the object is
        /// a NewMrp_Parm, but both getters read the same field, so the value agrees.
        /// </summary>
        public string Mrpp_No
        {
            get { return this._mrpp_no; }

        }
        
        public string Mrpp_Id
        {
            get { return this._mrpp_id; }

        }
        
        /// <summary>
        /// Starts as null until set. Mrp_ParmEntity holds the same-named values as plain int, so
        /// copying there needs a choice for null: an explicit (int) cast of null throws
        /// InvalidOperationException, while GetValueOrDefault gives 0.
        /// </summary>
        private int ? _mrpp_speclen;
        
        public int ? Mrpp_Speclen
        {
            get{ return this._mrpp_speclen;}
            set{ this._mrpp_speclen = value;}
        }

        
        private int ? _mrpp_minlen;
        
        public int ? Mrpp_Minlen
        {
            get{ return this._mrpp_minlen;}
            set{ this._mrpp_minlen = value;}
        }

        
        private int ? _mrpp_inslen;
        
        public int ? Mrpp_Inslen
        {
            get{ return this._mrpp_inslen;}
            set{ this._mrpp_inslen = value;}
        }

        
        private int ? _mrpp_one;
        
        public int ? Mrpp_One
        {
            get{ return this._mrpp_one;}
            set{ this._mrpp_one = value;}
        }

        
        private int ? _mrpp_two;
        
        public int ? Mrpp_Two
        {
            get{ return this._mrpp_two;}
            set{ this._mrpp_two = value;}
        }

        
        private int ? _mrpp_three;
        
        public int ? Mrpp_Three
        {
            get{ return this._mrpp_three;}
            set{ this._mrpp_three = value;}
        }

        
        private int ? _mrpp_four;
        
        public int ? Mrpp_Four
        {
            get{ return this._mrpp_four;}
            set{ this._mrpp_four = value;}
        }

        
        private int ? _mrpp_five;
        
        public int ? Mrpp_Five
        {
            get{ return this._mrpp_five;}
            set{ this._mrpp_five = value;}
        }

        
        private int ? _mrpp_six;
        
        public int ? Mrpp_Six
        {
            get{ return this._mrpp_six;}
            set{ this._mrpp_six = value;}
        }

        
        private int ? _mrpp_seven;
        
        public int ? Mrpp_Seven
        {
            get{ return this._mrpp_seven;}
            set{ this._mrpp_seven = value;}
        }

        
        private int ? _mrpp_boxout;
        
        public int ? Mrpp_Boxout
        {
            get{ return this._mrpp_boxout;}
            set{ this._mrpp_boxout = value;}
        }

        
        private int ? _mrpp_minord;
        
        public int ? Mrpp_Minord
        {
            get{ return this._mrpp_minord;}
            set{ this._mrpp_minord = value;}
        }

        
        private int ? _mrpp_cutord;
        
        public int ? Mrpp_Cutord
        {
            get{ return this._mrpp_cutord;}
            set{ this._mrpp_cutord = value;}
        }

        
        private int ? _mrpp_splord;
        
        public int ? Mrpp_Splord
        {
            get{ return this._mrpp_splord;}
            set{ this._mrpp_splord = value;}
        }

	 /// <summary>
	 /// Assigns no key, so Mrpp_No and Mrpp_Id stay null unless a subclass or same-assembly code
	 /// writes the fields.
	 /// </summary>
	 public Mrp_Parm(){ }



    }
}
