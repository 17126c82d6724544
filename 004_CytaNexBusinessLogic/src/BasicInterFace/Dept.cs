/*
 * Holds one department record's values in memory. Dept exposes its two identifying values, Dept_No
 * and Dept_Id, as read-only and lets every other attribute be set. NewDept hides those two with
 * versions that also have setters. Both classes use the same protected internal fields, so a
 * NewDept that has been filled in and is then handled as a Dept reports the same values, but code
 * holding only a Dept reference cannot change them.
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
    public class Dept : BaseInterFace
    {
        protected internal String _dept_no;
        protected internal String _dept_id;
        private String _dept_name;
        private Nullable<Int32> _dept_mancou;
        private String _dept_level;
        private String _dept_upno;
        private String _dept_fee;
        private Nullable<Boolean> _dept_org;

        public String Dept_No
        {
            get { return _dept_no; }
        }
        public String Dept_Id
        {
            get { return _dept_id; }
        }
        public String Dept_Name
        {
            get { return _dept_name; }
            set { _dept_name = value; }
        }

        public Nullable<Int32> Dept_Mancou
        {
            get { return _dept_mancou; }
            set { _dept_mancou = value; }
        }

        public String Dept_Level
        {
            get { return _dept_level; }
            set { _dept_level = value; }
        }

        public String Dept_Upno
        {
            get { return _dept_upno; }
            set { _dept_upno = value; }
        }

        public String Dept_Fee
        {
            get { return _dept_fee; }
            set { _dept_fee = value; }
        }
        public Nullable<Boolean> Dept_Org
        {
            get { return _dept_org; }
            set { _dept_org = value; }
        }
    }
    public class NewDept : Dept
    {
        /// <summary>
        /// The new modifier hides the base property rather than overriding it, so the setter is
        /// reached only through an expression typed NewDept. The same object seen as a Dept uses
        /// the getter-only base property.
        /// </summary>
        public new String Dept_No
        {
            get { return _dept_no; }
            set { _dept_no = value; }
        }
        public new String Dept_Id
        {
            get { return _dept_id; }
            set { _dept_id = value; }
        }
    }
}
