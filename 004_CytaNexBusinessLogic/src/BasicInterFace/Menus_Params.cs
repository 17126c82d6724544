/*
 * Holds one parameter entry, with a description and a string value, identified by Mp_Moduleid and
 * Mp_Seq. Both identifiers are read-only here and become settable only through NewMenus_Params,
 * which hides them over the same fields.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using CytaNex.BusinessLogic;
using System.Dynamic;
using System.Data.SqlClient;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Menus_Params:BaseInterFace
    {
        #region properties
        protected internal string _mp_moduleid;
        public string Mp_Moduleid
        {
            get { return _mp_moduleid; }
        }
        protected internal Int32? _mp_seq;
        public Int32? Mp_Seq
        {
            get { return _mp_seq; }
        }
        //描述
        private string _mp_description;
        public string Mp_Description
        {
            get { return _mp_description; }
            set { _mp_description = value; }
        }
        //参数
        private string _mp_value;
        /// <summary>
        /// The value is kept as a string; any numeric or flag meaning is parsed by the caller.
        /// </summary>
        public string Mp_Value
        {
            get { return _mp_value; }
            set { _mp_value = value; }
        }
        #endregion
        public Menus_Params()
        {
        }

    }
    public class NewMenus_Params : Menus_Params
    {
        public new string Mp_Moduleid
        {
            get { return _mp_moduleid; }
            set { _mp_moduleid = value; }
        }
        /// <summary>
        /// Mp_Seq is Int32?, so an entry can carry a null sequence; nothing here requires or checks
        /// one.
        /// </summary>
        public new Int32? Mp_Seq
        {
            get { return _mp_seq; }
            set { _mp_seq = value; }
        }
    }
}
