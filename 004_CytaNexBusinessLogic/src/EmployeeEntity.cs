/*
 * Maps one row of the Employee table to an object through LINQ to SQL mapping attributes, and
 * deletes an employee together with that employee's salary-item rows. Each column sits in a
 * private field behind a plain get/set property whose Column attribute gives the SQL type,
 * nullability and key role; the properties do no validation, trimming or change notification.
 * Emp_Uid and Emp_Id together form the key. The static Delete method matches rows on Emp_Uid alone
 * or on both key parts, depending on what CheckIsSync reports for this table. Delete opens its own
 * data-access object, so the caller only needs to supply an entity with its key filled in.
 */
using CytaNex.DataAccess;
using System;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// Binds the class to the table named Employee, the same name Delete passes to CheckIsSync. The
    /// class has no access modifier, so it is internal to this assembly. Through BaseEntity it is
    /// typed on itself, so members inherited from the base work with EmployeeEntity directly.
    /// </summary>
    [Table(Name = "Employee")]
    class EmployeeEntity : BaseEntity<EmployeeEntity>
    {
        /// <summary>
        /// Backing field for the first key part. It is null on a new instance until something
        /// assigns it.
        /// </summary>
        private string _Emp_Uid;

        /// <summary>
        /// Backing field for the second key part, a fixed two-character code.
        /// </summary>
        private string _Emp_Id;

        private string _Emp_Name;

        private string _Emp_Nickname;

        private string _Emp_Dept;

        private string _Emp_Title;

        private string _Emp_Class;

        private string _Emp_Salperiod;

        private string _Emp_Type;

        private string _Emp_Pclass;

        private string _Emp_Machine;

        /// <summary>
        /// Backing field for a Decimal(16,6) column. Like the other decimal fields it starts at 0,
        /// so an entity that is never assigned writes 0 rather than NULL into the NOT NULL column.
        /// </summary>
        private decimal _Emp_Deptfee;

        private decimal _Emp_Welfare;

        private decimal _Emp_Laborfee;

        private decimal _Emp_Healthfee;

        private string _Emp_Saltype;

        private decimal _Emp_Bonusshare;

        private string _Emp_Psw;

        private decimal _Emp_Prirate;

        private decimal _Emp_Ptrnrate;

        private string _Emp_Ctrladd;

        private string _Emp_Mstuid;

        private string _Emp_Deputy;

        private decimal _Emp_Trsmoney;

        private string _Emp_Storage;

        private string _Emp_Ordid;

        private string _Emp_Paybank;

        private string _Emp_Account;

        private string _Emp_Language;

        /// <summary>
        /// Bit-mapped flag. An unset value is false and is stored as 0.
        /// </summary>
        private bool _Emp_Swipe;

        private string _Emp_Cardno;

        private string _Emp_Passport;

        private string _Emp_Idnum;

        private string _Emp_Gender;

        private string _Emp_Marriage;

        private string _Emp_Bloodtype;

        private string _Emp_Nationality;

        /// <summary>
        /// Backing field for a NOT NULL datetime column. An entity that is never assigned holds
        /// DateTime.MinValue, which is earlier than the range of a SQL Server datetime column. A
        /// real date has to be set before this value reaches the database.
        /// </summary>
        private DateTime _Emp_Birthday;

        private string _Emp_Birthplace;

        private string _Emp_Degree;

        private string _Emp_Degreedept;

        private string _Emp_Addr1;

        private string _Emp_Tel1;

        private string _Emp_Addr2;

        private string _Emp_Tel2;

        private string _Emp_Cellphone;

        private string _Emp_Factory;

        private string _Emp_Costtype;

        private string _Emp_Position;

        private string _Emp_Level;

        private string _Emp_Rank;

        private string _Emp_Groupid;

        private DateTime _Emp_Workdate;

        private string _Emp_Workyear;

        /// <summary>
        /// Int-mapped counter. It defaults to 0 when the entity is built without it.
        /// </summary>
        private int _Emp_Trydays;

        private int _Emp_Raise;

        private string _Emp_Leave;

        private DateTime _Emp_Entry;

        private bool _Emp_Tax;

        private string _Emp_Resideid;

        private string _Emp_Contact;

        private string _Emp_Contacttel;

        private string _Emp_Email;

        private string _Emp_Smtpserver;

        private int _Emp_Smtpserverport;

        private bool _Emp_Smtpauthenticate;

        private bool _Emp_Smtpusessl;

        private string _Emp_Smtpusername;

        private string _Emp_Smtpuserpassword;

        private string _Emp_School;

        /// <summary>
        /// First half of a composite primary key, because IsPrimaryKey also appears on Emp_Id. The
        /// same Emp_Uid may therefore occur in several rows with different Emp_Id values. For
        /// example, rows (A001, 01) and (A001, 02) can both exist, and Delete relies on this when
        /// it decides which of them to remove.
        /// </summary>
        [Column(DbType = "NVarChar(8) NOT NULL", IsPrimaryKey = true)]
        public string Emp_Uid
        {
            get
            {
                return this._Emp_Uid;
            }
            set
            {
                this._Emp_Uid = value;
            }
        }

        /// <summary>
        /// Second half of the composite key. NChar(2) is fixed-length, so a one-character value
        /// such as "1" comes back from SQL Server padded to "1 ". Comparisons on values read from
        /// the database have to allow for that padding.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Emp_Id
        {
            get
            {
                return this._Emp_Id;
            }
            set
            {
                this._Emp_Id = value;
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this column out of LINQ to SQL's optimistic-concurrency check.
        /// When an update or delete goes through a tracking DataContext, only the key columns are
        /// compared, and a concurrent change to this value does not raise a conflict. Every non-key
        /// column in this class uses the same setting.
        /// </summary>
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Name
        {
            get
            {
                return this._Emp_Name;
            }
            set
            {
                this._Emp_Name = value;
            }
        }

        /// <summary>
        /// Unlike Emp_Name, which is NVarChar, this column is fixed-length NChar(20). Shorter names
        /// are stored and read back padded with trailing spaces up to 20 characters.
        /// </summary>
        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Nickname
        {
            get
            {
                return this._Emp_Nickname;
            }
            set
            {
                this._Emp_Nickname = value;
            }
        }

        /// <summary>
        /// The NVarChar(8) limit matches the length of Emp_Uid. A value longer than 8 characters is
        /// rejected or cut off by the database, not by this setter.
        /// </summary>
        [Column(DbType = "NVarChar(8) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Dept
        {
            get
            {
                return this._Emp_Dept;
            }
            set
            {
                this._Emp_Dept = value;
            }
        }

        [Column(DbType = "NVarChar(16) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Title
        {
            get
            {
                return this._Emp_Title;
            }
            set
            {
                this._Emp_Title = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Class
        {
            get
            {
                return this._Emp_Class;
            }
            set
            {
                this._Emp_Class = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Salperiod
        {
            get
            {
                return this._Emp_Salperiod;
            }
            set
            {
                this._Emp_Salperiod = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Type
        {
            get
            {
                return this._Emp_Type;
            }
            set
            {
                this._Emp_Type = value;
            }
        }

        [Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Pclass
        {
            get
            {
                return this._Emp_Pclass;
            }
            set
            {
                this._Emp_Pclass = value;
            }
        }

        [Column(DbType = "NVarChar(3) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Machine
        {
            get
            {
                return this._Emp_Machine;
            }
            set
            {
                this._Emp_Machine = value;
            }
        }

        /// <summary>
        /// Decimal(16,6) allows 10 digits before the point and 6 after it. For example,
        /// 1234.5678901 keeps only six fractional digits once stored, and any magnitude of 10^10 or
        /// more does not fit. The other Decimal(16,6) properties below follow the same limits.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Emp_Deptfee
        {
            get
            {
                return this._Emp_Deptfee;
            }
            set
            {
                this._Emp_Deptfee = value;
            }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Emp_Welfare
        {
            get
            {
                return this._Emp_Welfare;
            }
            set
            {
                this._Emp_Welfare = value;
            }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Emp_Laborfee
        {
            get
            {
                return this._Emp_Laborfee;
            }
            set
            {
                this._Emp_Laborfee = value;
            }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Emp_Healthfee
        {
            get
            {
                return this._Emp_Healthfee;
            }
            set
            {
                this._Emp_Healthfee = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Saltype
        {
            get
            {
                return this._Emp_Saltype;
            }
            set
            {
                this._Emp_Saltype = value;
            }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Emp_Bonusshare
        {
            get
            {
                return this._Emp_Bonusshare;
            }
            set
            {
                this._Emp_Bonusshare = value;
            }
        }

        /// <summary>
        /// The property holds and returns the string exactly as assigned, with no transformation.
        /// The column caps it at 10 characters.
        /// </summary>
        [Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Psw
        {
            get
            {
                return this._Emp_Psw;
            }
            set
            {
                this._Emp_Psw = value;
            }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Emp_Prirate
        {
            get
            {
                return this._Emp_Prirate;
            }
            set
            {
                this._Emp_Prirate = value;
            }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Emp_Ptrnrate
        {
            get
            {
                return this._Emp_Ptrnrate;
            }
            set
            {
                this._Emp_Ptrnrate = value;
            }
        }

        /// <summary>
        /// This NChar(10) column, and the two after it, are padded to ten characters when read
        /// back, so a shorter code gains trailing spaces.
        /// </summary>
        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Ctrladd
        {
            get
            {
                return this._Emp_Ctrladd;
            }
            set
            {
                this._Emp_Ctrladd = value;
            }
        }

        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Mstuid
        {
            get
            {
                return this._Emp_Mstuid;
            }
            set
            {
                this._Emp_Mstuid = value;
            }
        }

        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Deputy
        {
            get
            {
                return this._Emp_Deputy;
            }
            set
            {
                this._Emp_Deputy = value;
            }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Emp_Trsmoney
        {
            get
            {
                return this._Emp_Trsmoney;
            }
            set
            {
                this._Emp_Trsmoney = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Storage
        {
            get
            {
                return this._Emp_Storage;
            }
            set
            {
                this._Emp_Storage = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Ordid
        {
            get
            {
                return this._Emp_Ordid;
            }
            set
            {
                this._Emp_Ordid = value;
            }
        }

        [Column(DbType = "NVarChar(12) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Paybank
        {
            get
            {
                return this._Emp_Paybank;
            }
            set
            {
                this._Emp_Paybank = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Account
        {
            get
            {
                return this._Emp_Account;
            }
            set
            {
                this._Emp_Account = value;
            }
        }

        [Column(DbType = "NVarChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Language
        {
            get
            {
                return this._Emp_Language;
            }
            set
            {
                this._Emp_Language = value;
            }
        }

        /// <summary>
        /// Maps a .NET bool to a SQL bit column: true is stored as 1 and false as 0. Because the
        /// column is NOT NULL, there is no third, unknown state.
        /// </summary>
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Emp_Swipe
        {
            get
            {
                return this._Emp_Swipe;
            }
            set
            {
                this._Emp_Swipe = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Cardno
        {
            get
            {
                return this._Emp_Cardno;
            }
            set
            {
                this._Emp_Cardno = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Passport
        {
            get
            {
                return this._Emp_Passport;
            }
            set
            {
                this._Emp_Passport = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Idnum
        {
            get
            {
                return this._Emp_Idnum;
            }
            set
            {
                this._Emp_Idnum = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Gender
        {
            get
            {
                return this._Emp_Gender;
            }
            set
            {
                this._Emp_Gender = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Marriage
        {
            get
            {
                return this._Emp_Marriage;
            }
            set
            {
                this._Emp_Marriage = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Bloodtype
        {
            get
            {
                return this._Emp_Bloodtype;
            }
            set
            {
                this._Emp_Bloodtype = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Nationality
        {
            get
            {
                return this._Emp_Nationality;
            }
            set
            {
                this._Emp_Nationality = value;
            }
        }

        /// <summary>
        /// Non-nullable DateTime on a NOT NULL column, so a missing birthday cannot be represented
        /// as null. See the note on the backing field about the default value.
        /// </summary>
        [Column(DbType = "Datetime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime Emp_Birthday
        {
            get
            {
                return this._Emp_Birthday;
            }
            set
            {
                this._Emp_Birthday = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Birthplace
        {
            get
            {
                return this._Emp_Birthplace;
            }
            set
            {
                this._Emp_Birthplace = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Degree
        {
            get
            {
                return this._Emp_Degree;
            }
            set
            {
                this._Emp_Degree = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Degreedept
        {
            get
            {
                return this._Emp_Degreedept;
            }
            set
            {
                this._Emp_Degreedept = value;
            }
        }

        /// <summary>
        /// The two address columns are the widest strings in the entity at NChar(60). Shorter
        /// addresses are padded with spaces to the full 60 characters.
        /// </summary>
        [Column(DbType = "NChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Addr1
        {
            get
            {
                return this._Emp_Addr1;
            }
            set
            {
                this._Emp_Addr1 = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Tel1
        {
            get
            {
                return this._Emp_Tel1;
            }
            set
            {
                this._Emp_Tel1 = value;
            }
        }

        [Column(DbType = "NChar(60) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Addr2
        {
            get
            {
                return this._Emp_Addr2;
            }
            set
            {
                this._Emp_Addr2 = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Tel2
        {
            get
            {
                return this._Emp_Tel2;
            }
            set
            {
                this._Emp_Tel2 = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Cellphone
        {
            get
            {
                return this._Emp_Cellphone;
            }
            set
            {
                this._Emp_Cellphone = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Factory
        {
            get
            {
                return this._Emp_Factory;
            }
            set
            {
                this._Emp_Factory = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Costtype
        {
            get
            {
                return this._Emp_Costtype;
            }
            set
            {
                this._Emp_Costtype = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Position
        {
            get
            {
                return this._Emp_Position;
            }
            set
            {
                this._Emp_Position = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Level
        {
            get
            {
                return this._Emp_Level;
            }
            set
            {
                this._Emp_Level = value;
            }
        }

        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Rank
        {
            get
            {
                return this._Emp_Rank;
            }
            set
            {
                this._Emp_Rank = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Groupid
        {
            get
            {
                return this._Emp_Groupid;
            }
            set
            {
                this._Emp_Groupid = value;
            }
        }

        /// <summary>
        /// Same DateTime rule as Emp_Birthday: it must hold a date within the SQL datetime range
        /// before insert.
        /// </summary>
        [Column(DbType = "Datetime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime Emp_Workdate
        {
            get
            {
                return this._Emp_Workdate;
            }
            set
            {
                this._Emp_Workdate = value;
            }
        }

        /// <summary>
        /// Kept as a four-character string rather than a number. Any arithmetic on it needs an
        /// explicit parse by the caller.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Workyear
        {
            get
            {
                return this._Emp_Workyear;
            }
            set
            {
                this._Emp_Workyear = value;
            }
        }

        /// <summary>
        /// A NOT NULL Int column mapped to a non-nullable int, so an absent value is written as 0.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Emp_Trydays
        {
            get
            {
                return this._Emp_Trydays;
            }
            set
            {
                this._Emp_Trydays = value;
            }
        }

        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Emp_Raise
        {
            get
            {
                return this._Emp_Raise;
            }
            set
            {
                this._Emp_Raise = value;
            }
        }

        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Leave
        {
            get
            {
                return this._Emp_Leave;
            }
            set
            {
                this._Emp_Leave = value;
            }
        }

        [Column(DbType = "Datetime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime Emp_Entry
        {
            get
            {
                return this._Emp_Entry;
            }
            set
            {
                this._Emp_Entry = value;
            }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Emp_Tax
        {
            get
            {
                return this._Emp_Tax;
            }
            set
            {
                this._Emp_Tax = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Resideid
        {
            get
            {
                return this._Emp_Resideid;
            }
            set
            {
                this._Emp_Resideid = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Contact
        {
            get
            {
                return this._Emp_Contact;
            }
            set
            {
                this._Emp_Contact = value;
            }
        }

        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Contacttel
        {
            get
            {
                return this._Emp_Contacttel;
            }
            set
            {
                this._Emp_Contacttel = value;
            }
        }

        /// <summary>
        /// The NChar(30) email column also sets the text limit for the SMTP server, user name and
        /// password columns that follow.
        /// </summary>
        [Column(DbType = "NChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Email
        {
            get
            {
                return this._Emp_Email;
            }
            set
            {
                this._Emp_Email = value;
            }
        }

        [Column(DbType = "NChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Smtpserver
        {
            get
            {
                return this._Emp_Smtpserver;
            }
            set
            {
                this._Emp_Smtpserver = value;
            }
        }

        /// <summary>
        /// Plain int with no range check. A value outside valid port numbers is stored as given,
        /// and an unset value is 0.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Emp_Smtpserverport
        {
            get
            {
                return this._Emp_Smtpserverport;
            }
            set
            {
                this._Emp_Smtpserverport = value;
            }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Emp_Smtpauthenticate
        {
            get
            {
                return this._Emp_Smtpauthenticate;
            }
            set
            {
                this._Emp_Smtpauthenticate = value;
            }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Emp_Smtpusessl
        {
            get
            {
                return this._Emp_Smtpusessl;
            }
            set
            {
                this._Emp_Smtpusessl = value;
            }
        }

        [Column(DbType = "NChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Smtpusername
        {
            get
            {
                return this._Emp_Smtpusername;
            }
            set
            {
                this._Emp_Smtpusername = value;
            }
        }

        /// <summary>
        /// Stored and returned exactly as assigned, with no transformation in this class. It is
        /// limited to 30 characters and padded like the other NChar columns.
        /// </summary>
        [Column(DbType = "NChar(30) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_Smtpuserpassword
        {
            get
            {
                return this._Emp_Smtpuserpassword;
            }
            set
            {
                this._Emp_Smtpuserpassword = value;
            }
        }

        /// <summary>
        /// The last mapped column: NChar(20), not nullable, and excluded from update checks like
        /// the rest.
        /// </summary>
        [Column(DbType = "NChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Emp_School
        {
            get
            {
                return this._Emp_School;
            }
            set
            {
                this._Emp_School = value;
            }
        }

        /// <summary>
        /// Deletes the employee row or rows identified by emp's key, then the matching
        /// EmpsalaryitemEntity rows. It uses only emp's key properties. It returns true once both
        /// delete calls finish. Any failure is rethrown as a new Exception rather than returned as
        /// false, so in practice callers only ever see true or an exception.
        /// </summary>
        public static bool Delete(EmployeeEntity emp)
        {
            // Starts as false, but the only normal exit runs after result is set to true. The
            // false value is never returned.
            bool result = false;
            try
            {
                // The using block disposes the data-access object when the deletes finish and also
                // when one of them throws. Disposal happens before the catch block below runs.
                using (DataAccessInterFace dataAccessInterFace = new DataAccessInterFace())
                {
                    // The table name passed here is the same one given in the Table attribute. The
                    // answer decides whether the deletes ignore Emp_Id or match the full key.
                    if (CheckIsSync("Employee"))
                    {
                        // Matches on Emp_Uid only, so every row for that uid is removed whatever
                        // its Emp_Id. For example, with rows (A001, 01) and (A001, 02), deleting
                        // either entity removes both rows.
                        dataAccessInterFace.Delete<EmployeeEntity>(p => p.Emp_Uid == emp.Emp_Uid);
                        // Salary items are linked by Esi_Emp to the employee uid and are removed
                        // in the same way, without regard to their Esi_Id.
                        dataAccessInterFace.Delete<EmpsalaryitemEntity>(p => p.Esi_Emp == emp.Emp_Uid);
                    }
                    else
                    {
                        // Matches both key parts, so with rows (A001, 01) and (A001, 02), deleting
                        // (A001, 01) leaves (A001, 02) in place.
                        dataAccessInterFace.Delete<EmployeeEntity>(p => p.Emp_Uid == emp.Emp_Uid && p.Emp_Id == emp.Emp_Id);
                        // The salary-item delete is narrowed the same way: Esi_Id must equal the
                        // employee's Emp_Id, so items belonging to the other Emp_Id values of this
                        // uid remain.
                        dataAccessInterFace.Delete<EmpsalaryitemEntity>(p => p.Esi_Emp == emp.Emp_Uid && p.Esi_Id == emp.Emp_Id);
                    }
                    // Reached only after both delete calls returned without throwing, in whichever
                    // branch ran.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Builds a new exception from a fixed Chinese failure message, a CRLF line break
                // and the caught exception's message. Only the message text carries over: the
                // original exception is not attached as the inner exception, and it is not
                // rethrown.
                throw new Exception("刪除失敗 !!" + "\r\n" + ex.Message);
            }
            // Returns true on every path that reaches this line. Failures leave the method through
            // the throw above instead.
            return result;
        }
    }
}
