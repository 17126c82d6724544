/*
 * Carries one employee's data as a plain in-memory object, with each value in a field behind a
 * property that reads and writes it with no checks or conversion. Emp_Uid and Emp_Id are read-only
 * on Employee, and their fields are protected internal, so only derived classes or code in the
 * same assembly can set them. NewEmployee hides both properties with settable versions over the
 * same fields. A value assigned through a NewEmployee reference therefore reads back unchanged
 * through an Employee reference to the same object.
 */
using System;
using System.Data.Linq;


namespace CytaNex.BusinessLogic.BasicInterFace
{
	/// <summary>
	/// Every value here is a string or a nullable type, and no field has an initializer. Unless
	/// other code sets them, each value starts as null, and null means "not set", which is distinct
	/// from zero, false or an empty string.
	/// </summary>
	public class Employee : CytaNex.BusinessLogic.BaseInterFace
	{
        /// <summary>
        /// Only derived types or code in the same assembly can assign this field. Outside code
        /// reads it through the get-only Emp_Uid, or sets it through NewEmployee.Emp_Uid.
        /// </summary>
        protected internal string _emp_uid;
        public string Emp_Uid { get { return _emp_uid; } }
        /// <summary>
        /// This field follows the same access rule as _emp_uid. It is read through Emp_Id here and
        /// written through NewEmployee.Emp_Id.
        /// </summary>
        protected internal string _emp_id;
        public string Emp_Id { get { return _emp_id; } }
        /// <summary>
        /// From here on, each field is private and reachable only through its matching property.
        /// That property passes values straight through with no trimming, length limit or format
        /// check, so callers must validate before assigning.
        /// </summary>
        private string _emp_name;
        public string Emp_Name { get => _emp_name; set => _emp_name = value; }
        private string _emp_nickname;
        public string Emp_Nickname { get => _emp_nickname; set => _emp_nickname = value; }
        private string _emp_dept;
        public string Emp_Dept { get => _emp_dept; set => _emp_dept = value; }
        private string _emp_title;
        public string Emp_Title { get => _emp_title; set => _emp_title = value; }
        private string _emp_class;
        public string Emp_Class { get => _emp_class; set => _emp_class = value; }
        private string _emp_salperiod;
        public string Emp_Salperiod { get => _emp_salperiod; set => _emp_salperiod = value; }
        private string _emp_type;
        public string Emp_Type { get => _emp_type; set => _emp_type = value; }
        private string _emp_pclass;
        public string Emp_Pclass { get => _emp_pclass; set => _emp_pclass = value; }
        private string _emp_machine;
        public string Emp_Machine { get => _emp_machine; set => _emp_machine = value; }
        /// <summary>
        /// The amount fields are decimal? rather than decimal, so an amount never filled in stays
        /// null instead of becoming 0. Readers must handle null, for example with
        /// GetValueOrDefault(), which turns null into 0m.
        /// </summary>
        private decimal? _emp_deptfee;
        public decimal? Emp_Deptfee { get => _emp_deptfee; set => _emp_deptfee = value; }
        private decimal? _emp_welfare;
        public decimal? Emp_Welfare { get => _emp_welfare; set => _emp_welfare = value; }
        private decimal? _emp_laborfee;
        public decimal? Emp_Laborfee { get => _emp_laborfee; set => _emp_laborfee = value; }
        private decimal? _emp_healthfee;
        public decimal? Emp_Healthfee { get => _emp_healthfee; set => _emp_healthfee = value; }
        private string _emp_saltype;
        public string Emp_Saltype { get => _emp_saltype; set => _emp_saltype = value; }
        private decimal? _emp_bonusshare;
        public decimal? Emp_Bonusshare { get => _emp_bonusshare; set => _emp_bonusshare = value; }
        private string _emp_psw;
        public string Emp_Psw { get => _emp_psw; set => _emp_psw = value; }
        private decimal? _emp_prirate;
        public decimal? Emp_Prirate { get => _emp_prirate; set => _emp_prirate = value; }
        private decimal? _emp_ptrnrate;
        public decimal? Emp_Ptrnrate { get => _emp_ptrnrate; set => _emp_ptrnrate = value; }
        private string _emp_ctrladd;
        public string Emp_Ctrladd { get => _emp_ctrladd; set => _emp_ctrladd = value; }
        private string _emp_mstuid;
        public string Emp_Mstuid { get => _emp_mstuid; set => _emp_mstuid = value; }
        private string _emp_deputy;
        public string Emp_Deputy { get => _emp_deputy; set => _emp_deputy = value; }
        private decimal? _emp_trsmoney;
        public decimal? Emp_Trsmoney { get => _emp_trsmoney; set => _emp_trsmoney = value; }
        private string _emp_storage;
        public string Emp_Storage { get => _emp_storage; set => _emp_storage = value; }
        private string _emp_ordid;
        public string Emp_Ordid { get => _emp_ordid; set => _emp_ordid = value; }
        private string _emp_paybank;
        public string Emp_Paybank { get => _emp_paybank; set => _emp_paybank = value; }
        private string _emp_account;
        public string Emp_Account { get => _emp_account; set => _emp_account = value; }
        private string _emp_language;
        public string Emp_Language { get => _emp_language; set => _emp_language = value; }
        /// <summary>
        /// This value has three states: true, false, or null when unset. A bool? cannot be used
        /// directly in an if, so tests need == true or GetValueOrDefault().
        /// </summary>
        private bool? _emp_swipe;
        public bool? Emp_Swipe { get => _emp_swipe; set => _emp_swipe = value; }
        private string _emp_cardno;
        public string Emp_Cardno { get => _emp_cardno; set => _emp_cardno = value; }
        private string _emp_passport;
        public string Emp_Passport { get => _emp_passport; set => _emp_passport = value; }
        private string _emp_idnum;
        public string Emp_Idnum { get => _emp_idnum; set => _emp_idnum = value; }
        private string _emp_gender;
        public string Emp_Gender { get => _emp_gender; set => _emp_gender = value; }
        private string _emp_marriage;
        public string Emp_Marriage { get => _emp_marriage; set => _emp_marriage = value; }
        private string _emp_bloodtype;
        public string Emp_Bloodtype { get => _emp_bloodtype; set => _emp_bloodtype = value; }
        private string _emp_nationality;
        public string Emp_Nationality { get => _emp_nationality; set => _emp_nationality = value; }
        /// <summary>
        /// The field is held as DateTime? with no range check, so any date, including
        /// DateTime.MinValue, is stored as given.
        /// </summary>
        private DateTime? _emp_birthday;
        public DateTime? Emp_Birthday { get => _emp_birthday; set => _emp_birthday = value; }
        private string _emp_birthplace;
        public string Emp_Birthplace { get => _emp_birthplace; set => _emp_birthplace = value; }
        private string _emp_degree;
        public string Emp_Degree { get => _emp_degree; set => _emp_degree = value; }
        private string _emp_degreedept;
        public string Emp_Degreedept { get => _emp_degreedept; set => _emp_degreedept = value; }
        private string _emp_addr1;
        public string Emp_Addr1 { get => _emp_addr1; set => _emp_addr1 = value; }
        private string _emp_tel1;
        public string Emp_Tel1 { get => _emp_tel1; set => _emp_tel1 = value; }
        private string _emp_addr2;
        public string Emp_Addr2 { get => _emp_addr2; set => _emp_addr2 = value; }
        private string _emp_tel2;
        public string Emp_Tel2 { get => _emp_tel2; set => _emp_tel2 = value; }
        private string _emp_cellphone;
        public string Emp_Cellphone { get => _emp_cellphone; set => _emp_cellphone = value; }
        private string _emp_factory;
        public string Emp_Factory { get => _emp_factory; set => _emp_factory = value; }
        private string _emp_costtype;
        public string Emp_Costtype { get => _emp_costtype; set => _emp_costtype = value; }
        private string _emp_position;
        public string Emp_Position { get => _emp_position; set => _emp_position = value; }
        private string _emp_level;
        public string Emp_Level { get => _emp_level; set => _emp_level = value; }
        private string _emp_rank;
        public string Emp_Rank { get => _emp_rank; set => _emp_rank = value; }
        private string _emp_groupid;
        public string Emp_Groupid { get => _emp_groupid; set => _emp_groupid = value; }
        private DateTime? _emp_workdate;
        public DateTime? Emp_Workdate { get => _emp_workdate; set => _emp_workdate = value; }
        /// <summary>
        /// This value is stored as a string, unlike the DateTime? and int? fields around it, so
        /// nothing here ensures it holds a number.
        /// </summary>
        private string _emp_workyear;
        public string Emp_Workyear { get => _emp_workyear; set => _emp_workyear = value; }
        /// <summary>
        /// Null means unset, and arithmetic with a null operand gives null instead of throwing. For
        /// example, Emp_Trydays + 5 is null while Emp_Trydays is unset.
        /// </summary>
        private int? _emp_trydays;
        public int? Emp_Trydays { get => _emp_trydays; set => _emp_trydays = value; }
        private int? _emp_raise;
        public int? Emp_Raise { get => _emp_raise; set => _emp_raise = value; }
        private string _emp_leave;
        public string Emp_Leave { get => _emp_leave; set => _emp_leave = value; }
        private DateTime? _emp_entry;
        public DateTime? Emp_Entry { get => _emp_entry; set => _emp_entry = value; }
        private bool? _emp_tax;
        public bool? Emp_Tax { get => _emp_tax; set => _emp_tax = value; }
        private string _emp_resideid;
        public string Emp_Resideid { get => _emp_resideid; set => _emp_resideid = value; }
        private string _emp_contact;
        public string Emp_Contact { get => _emp_contact; set => _emp_contact = value; }
        private string _emp_contacttel;
        public string Emp_Contacttel { get => _emp_contacttel; set => _emp_contacttel = value; }
        private string _emp_email;
        public string Emp_Email { get => _emp_email; set => _emp_email = value; }
        private string _emp_smtpserver;
        public string Emp_Smtpserver { get => _emp_smtpserver; set => _emp_smtpserver = value; }
        /// <summary>
        /// There is no range check, so any int, including a negative one, is stored as given.
        /// </summary>
        private int? _emp_smtpserverport;
        public int? Emp_Smtpserverport { get => _emp_smtpserverport; set => _emp_smtpserverport = value; }
        private bool? _emp_smtpauthenticate;
        public bool? Emp_Smtpauthenticate { get => _emp_smtpauthenticate; set => _emp_smtpauthenticate = value; }
        private bool? _emp_smtpusessl;
        public bool? Emp_Smtpusessl { get => _emp_smtpusessl; set => _emp_smtpusessl = value; }
        private string _emp_smtpusername;
        public string Emp_Smtpusername { get => _emp_smtpusername; set => _emp_smtpusername = value; }
        private string _emp_smtpuserpassword;
        public string Emp_Smtpuserpassword { get => _emp_smtpuserpassword; set => _emp_smtpuserpassword = value; }
        private string _emp_school;
        public string Emp_School { get => _emp_school; set => _emp_school = value; }
    }

    /// <summary>
    /// The new keyword hides the two get-only properties rather than overriding them, so which
    /// property runs depends on the static type of the reference. Assigning Emp_Uid through a
    /// variable typed NewEmployee compiles, while the same assignment through a variable typed
    /// Employee does not. Both still reach the same _emp_uid field.
    /// </summary>
    public class NewEmployee : CytaNex.BusinessLogic.BasicInterFace.Employee
    {
        /// <summary>
        /// This setter writes the inherited protected internal field, so the value set here is what
        /// Employee.Emp_Uid later returns for the same object.
        /// </summary>
        public new string Emp_Uid { get { return _emp_uid; } set { _emp_uid = value; } }
        public new string Emp_Id { get { return _emp_id; } set { _emp_id = value; } }
    }
}
