/*
 * Holds one record of form layout settings in memory. Formsetting keeps Fs_Formid, Fs_Name and
 * Fs_Id read-only and lets position, size, format, column and visibility values be set.
 * NewFormsetting hides those three with settable versions over the same protected internal fields.
 * A NewFormsetting can therefore be filled in completely and then passed where a Formsetting is
 * expected, without its identifying values being changeable there.
 */
using System;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Management;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Formsetting : BaseInterFace
    {
        /// <summary>
        /// These are protected internal rather than private so that NewFormsetting's setters, and
        /// other code in this assembly, can assign them directly.
        /// </summary>
        protected internal String _fs_formid;
        protected internal String _fs_name;
        protected internal String _fs_id;
        private String _fs_parent;
        /// <summary>
        /// The position and size values are nullable, so null stays distinct from 0. A reader must
        /// handle HasValue being false instead of assuming a number is present.
        /// </summary>
        private Nullable<Int32> _fs_top;
        private Nullable<Int32> _fs_left;
        private Nullable<Int32> _fs_width;
        private Nullable<Int32> _fs_height;
        private String _fs_format;
        private String _fs_columntype;
        private Nullable<Int32> _fs_columnindex;
        private Nullable<Boolean> _fs_isshow;

        public String Fs_Formid
        {
            get { return _fs_formid; }
        }
        public String Fs_Name
        {
            get { return _fs_name; }
        }
        public String Fs_Id
        {
            get { return _fs_id; }
        }
        public String Fs_Parent
        {
            get { return _fs_parent; }
            set { _fs_parent = value; }
        }
        public Nullable<Int32> Fs_Top
        {
            get { return _fs_top; }
            set { _fs_top = value; }
        }
        public Nullable<Int32> Fs_Left
        {
            get { return _fs_left; }
            set { _fs_left = value; }
        }
        public Nullable<Int32> Fs_Width
        {
            get { return _fs_width; }
            set { _fs_width = value; }
        }
        public Nullable<Int32> Fs_Height
        {
            get { return _fs_height; }
            set { _fs_height = value; }
        }
        public String Fs_Format
        {
            get { return _fs_format; }
            set { _fs_format = value; }
        }
        public String Fs_Columntype
        {
            get { return _fs_columntype; }
            set { _fs_columntype = value; }
        }
        public Nullable<Int32> Fs_Columnindex
        {
            get { return _fs_columnindex; }
            set { _fs_columnindex = value; }
        }
        public Nullable<Boolean> Fs_Isshow
        {
            get { return _fs_isshow; }
            set { _fs_isshow = value; }
        }
    }
    public class NewFormsetting : Formsetting
    {
        /// <summary>
        /// Because this is declared with new, which property runs depends on the static type of the
        /// reference. Through a Formsetting variable only the getter exists.
        /// </summary>
        public new String Fs_Formid
        {
            get { return _fs_formid; }
            set { _fs_formid = value; }
        }
        public new String Fs_Name
        {
            get { return _fs_name; }
            set { _fs_name = value; }
        }
        public new String Fs_Id
        {
            get { return _fs_id; }
            set { _fs_id = value; }
        }
    }
}
