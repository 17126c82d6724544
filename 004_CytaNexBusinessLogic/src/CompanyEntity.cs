/*
 * Maps one row of the Company table to an object through LINQ to SQL attributes. Each public
 * property has a Column attribute whose DbType gives the SQL type, the length and NOT NULL, and a
 * private field that holds the value. No Storage is named, so LINQ to SQL reads and writes through
 * these accessors when it loads rows and when it builds INSERT and UPDATE statements. Com_Id is
 * the only key and the only column under the default update check. Every other column is
 * UpdateCheck.Never, so updates and deletes match on Com_Id alone.
 */
using System.Data.Linq.Mapping;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// 基本公司信息対照表
    /// CompanyEntity
    /// </summary>
    [Table(Name="Company")]
    internal class CompanyEntity : BaseEntity<CompanyEntity>
    {
        //Com_Id
        private string _Com_Id;
        //Com_Name
        private string _Com_Name;
        //Com_Ename
        private string _Com_Ename;
        //Com_Na
        private string _Com_Na;
        //Com_Idno
        private string _Com_Idno;
        //Com_Owner
        private string _Com_Owner;
        //Com_Tel
        private string _Com_Tel;
        //Com_Fax
        private string _Com_Fax;
        //Com_Email
        private string _Com_Email;
        //Com_Addr
        private string _Com_Addr;
        //Com_Eaddr
        private string _Com_Eaddr;
        //Com_Mediaid
        private string _Com_Mediaid;
        //Com_Media
        private string _Com_Media;
        //Com_Chkid
        private string _Com_Chkid;
        //Com_Chkorg
        private string _Com_Chkorg;
        //Com_Checker
        private string _Com_Checker;
        //Com_Pict
        private string _Com_Pict;
        //Com_Chkpict
        private string _Com_Chkpict;
        //Com_Unit1
        private string _Com_Unit1;
        //Com_Unit2
        private string _Com_Unit2;
        //Com_Unit3
        private string _Com_Unit3;
        //Com_Unit4
        private string _Com_Unit4;
        //Com_Unit5
        private string _Com_Unit5;
        //Com_Scale
        private string _Com_Scale;
        //Com_Qtydec
        private int _Com_Qtydec;
        //Com_Price
        private int _Com_Price;
        //Com_Size
        private int _Com_Size;
        //Com_Ad
        private bool _Com_Ad;
        //Com_Y4Bit
        private bool _Com_Y4Bit;
        //Com_Adformat
        private int _Com_Adformat;
        //Com_Format
        private string _Com_Format;
        //Com_Prodtype
        private string _Com_Prodtype;
        //Com_Twolen
        private int _Com_Twolen;
        //Com_Taxrates
        private int _Com_Taxrates;
        //Com_Moneydec
        private int _Com_Moneydec;
        //Com_M2Dec
        private int _Com_M2Dec;
        //Com_Custboxt
        private bool _Com_Custboxt;
        //Com_Expand
        private bool _Com_Expand;
        //Com_Ordtab
        private bool _Com_Ordtab;
        //Com_Prnbmp
        private bool _Com_Prnbmp;
        //Com_Prnall
        private bool _Com_Prnall;
        //Com_Shiptab
        private bool _Com_Shiptab;
        //Com_Shipnum
        private int _Com_Shipnum;
        //Com_Bakdata
        private bool _Com_Bakdata;
        //Com_Bakpath
        private string _Com_Bakpath;
        //Com_Serialno
        private string _Com_Serialno;
        //Com_Lockyear
        private string _Com_Lockyear;
        //Com_Lockmonth
        private string _Com_Lockmonth;
        //Com_Accyear
        private string _Com_Accyear;
        //Com_Accmonth
        private string _Com_Accmonth;
        //Com_Costchk
        private bool _Com_Costchk;
        //Com_Stkchk
        private bool _Com_Stkchk;
        //Com_Cubedec
        private int _Com_Cubedec;
        //Com_Procchknum
        private int _Com_Procchknum;
        //Com_Trbordlimit
        private int _Com_Trbordlimit;
        //Com_Custtradechk
        private bool _Com_Custtradechk;
        //Com_Allowaccadd
        private bool _Com_Allowaccadd;
        //Com_Allowaccdel
        private bool _Com_Allowaccdel;
        //Com_Pordconfirm
        private bool _Com_Pordconfirm;
        //Com_Bordconfirm
        private bool _Com_Bordconfirm;
        //Com_Shipmcschchk
        private bool _Com_Shipmcschchk;
        //Com_Boxquotachk
        private bool _Com_Boxquotachk;
        //Com_Flutequotachk
        private bool _Com_Flutequotachk;
        //Com_Customchk
        private bool _Com_Customchk;
        //Com_Currencysign
        private string _Com_Currencysign;
        //Com_Papernum
        private int _Com_Papernum;
        //Com_Papernullchar
        private string _Com_Papernullchar;
        //Com_Porderautoprint
        private bool _Com_Porderautoprint;
        //Com_Borderautoprint
        private bool _Com_Borderautoprint;
        //Com_Orderid
        private string _Com_Orderid;
        //Com_Invoiceid
        private string _Com_Invoiceid;
        //Com_Shipid
        private string _Com_Shipid;
        //Com_Transid
        private string _Com_Transid;
        //Com_Rollid
        private string _Com_Rollid;
        //Com_Billday
        private int _Com_Billday;
        //Com_Payday
        private string _Com_Payday;
        //Com_Cuacctype
        private string _Com_Cuacctype;

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", IsPrimaryKey=true)]
        public string Com_Id
        {
            // LINQ to SQL reads this key to register the entity in the DataContext identity cache.
            // Querying the same Com_Id twice in one context returns the same instance, and values
            // from the second query do not overwrite edits already made to it.
            get
            {
                return _Com_Id;
            }
            // Assign the key before InsertOnSubmit, because changing Com_Id on a tracked entity
            // makes SubmitChanges throw: a member that defines identity cannot change. NChar(2)
            // pads values, so 'A' saved here reads back in a later context as 'A ' with a trailing
            // space.
            set
            {
                _Com_Id = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(30) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Name
        {
            // Reads back exactly what was stored, because NVarChar(30) adds no padding, unlike the
            // NChar columns further down.
            get
            {
                return _Com_Name;
            }
            // Neither length nor null is checked here. A 31-character name goes to the database,
            // where SQL Server rejects the statement with a truncation error under default
            // settings, and a null conflicts with the declared NOT NULL at SubmitChanges.
            set
            {
                _Com_Name = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(40) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Ename
        {
            get
            {
                return _Com_Ename;
            }
            // Because of UpdateCheck.Never, the UPDATE for a change here has only Com_Id in its
            // WHERE clause. If another user changed this column after the row was read, this value
            // replaces theirs and no ChangeConflictException is raised.
            set
            {
                _Com_Ename = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(8) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Na
        {
            get
            {
                return _Com_Na;
            }
            // NVarChar(8) caps this at 8 characters. A 9-character value is not cut here; it fails
            // only when submitted.
            set
            {
                _Com_Na = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Idno
        {
            get
            {
                return _Com_Idno;
            }
            // LINQ to SQL writes only members whose values changed, so an edit here alone yields
            // an UPDATE whose SET lists just Com_Idno. Another user's concurrent edit to a
            // different column, such as Com_Owner, is kept.
            set
            {
                _Com_Idno = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Owner
        {
            get
            {
                return _Com_Owner;
            }
            set
            {
                _Com_Owner = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Tel
        {
            get
            {
                return _Com_Tel;
            }
            // Held as text, so leading zeros, spaces and symbols stay as typed; no parsing or
            // format check happens on this path.
            set
            {
                _Com_Tel = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Fax
        {
            get
            {
                return _Com_Fax;
            }
            set
            {
                _Com_Fax = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(40) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Email
        {
            get
            {
                return _Com_Email;
            }
            set
            {
                // Stored as given, up to 40 characters, with no format check. An empty string
                // satisfies NOT NULL, but null does not.
                _Com_Email = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(40) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Addr
        {
            // Returned as stored, up to 40 characters and without padding.
            get
            {
                return _Com_Addr;
            }
            set
            {
                _Com_Addr = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(100) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Eaddr
        {
            // This is the widest column in the mapping at 100 characters, against 50 for
            // Com_Bakpath and Com_Serialno and 40 or fewer for the other text columns.
            get
            {
                return _Com_Eaddr;
            }
            set
            {
                _Com_Eaddr = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Mediaid
        {
            get
            {
                return _Com_Mediaid;
            }
            set
            {
                // Written independently of Com_Media, and nothing here keeps the two in step; each
                // is limited to 20 characters.
                _Com_Mediaid = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Media
        {
            get
            {
                return _Com_Media;
            }
            set
            {
                _Com_Media = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Chkid
        {
            get
            {
                return _Com_Chkid;
            }
            set
            {
                // Com_Chkid, Com_Chkorg and Com_Checker each hold up to 20 characters and are
                // updated independently; no rule here links their values.
                _Com_Chkid = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Chkorg
        {
            get
            {
                return _Com_Chkorg;
            }
            set
            {
                _Com_Chkorg = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Checker
        {
            get
            {
                return _Com_Checker;
            }
            set
            {
                _Com_Checker = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(8) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Pict
        {
            // Only 8 characters wide, the same as Com_Na, so longer values fail on submit.
            get
            {
                return _Com_Pict;
            }
            set
            {
                _Com_Pict = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Chkpict
        {
            // NChar(2) is fixed-width, so after a reload a one-character value such as 'X' comes
            // back as 'X ' with a trailing space. An equality test against 'X' in C# is then false
            // unless the value is trimmed.
            get
            {
                return _Com_Chkpict;
            }
            set
            {
                _Com_Chkpict = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Unit1
        {
            get
            {
                return _Com_Unit1;
            }
            // Shorter values are padded to four characters in storage: 'K' saved here returns in a
            // later context as 'K' followed by three spaces, while this instance still holds 'K'
            // until it is reloaded.
            set
            {
                _Com_Unit1 = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Unit2
        {
            get
            {
                return _Com_Unit2;
            }
            // A separate column with the same fixed NChar(4) width as Com_Unit1; no ordering or
            // uniqueness among the five unit columns is enforced here.
            set
            {
                _Com_Unit2 = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Unit3
        {
            get
            {
                return _Com_Unit3;
            }
            set
            {
                _Com_Unit3 = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Unit4
        {
            // Returned padded to four characters after a reload, like the other unit columns.
            get
            {
                return _Com_Unit4;
            }
            set
            {
                _Com_Unit4 = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Unit5
        {
            get
            {
                return _Com_Unit5;
            }
            // A five-character value fails on submit because NChar(4) holds at most four.
            set
            {
                _Com_Unit5 = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Scale
        {
            get
            {
                return _Com_Scale;
            }
            // Holds two fixed characters. A value of three or more is rejected when submitted, and
            // a single character gains a trailing space in storage.
            set
            {
                _Com_Scale = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Qtydec
        {
            // Int NOT NULL matches the 32-bit C# int, so every value round-trips unchanged; a
            // newly constructed entity holds 0 here until set.
            get
            {
                return _Com_Qtydec;
            }
            set
            {
                _Com_Qtydec = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Price
        {
            get
            {
                return _Com_Price;
            }
            // No range check is made, so negative numbers, int.MinValue and int.MaxValue are all
            // stored as given.
            set
            {
                _Com_Price = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Size
        {
            get
            {
                // Returns 0 for a new entity. The column is Int NOT NULL, so a loaded row always
                // supplies a value.
                return _Com_Size;
            }
            set
            {
                _Com_Size = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Ad
        {
            get
            {
                // Bit maps to bool, with 1 reading as true and 0 as false. A new entity holds
                // false, which is what an insert writes if this is never set.
                return _Com_Ad;
            }
            set
            {
                _Com_Ad = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Y4Bit
        {
            get
            {
                return _Com_Y4Bit;
            }
            // Any bool is a valid value here; the Bit column has no third state, because NOT NULL
            // rules out null and the property type is non-nullable.
            set
            {
                _Com_Y4Bit = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Adformat
        {
            get
            {
                return _Com_Adformat;
            }
            // Stored as a plain Int with no range check; any int, negatives included, is accepted
            // here and by the column.
            set
            {
                _Com_Adformat = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Format
        {
            get
            {
                return _Com_Format;
            }
            // Com_Adformat is Int but this column is NChar(2) text, so neither can be assigned to
            // the other without conversion.
            set
            {
                _Com_Format = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(20) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Prodtype
        {
            get
            {
                return _Com_Prodtype;
            }
            // Up to 20 characters of NVarChar; trailing spaces in the value are stored and
            // returned as they are.
            set
            {
                _Com_Prodtype = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Twolen
        {
            get
            {
                return _Com_Twolen;
            }
            // Int NOT NULL, where 0 is a valid stored value and is what a new entity carries if
            // this is never assigned.
            set
            {
                _Com_Twolen = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Taxrates
        {
            get
            {
                return _Com_Taxrates;
            }
            // Int holds no fraction: converting 17.9m with an explicit (int) cast truncates toward
            // zero and stores 17.
            set
            {
                _Com_Taxrates = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Moneydec
        {
            get
            {
                // Returns the stored whole number unchanged; nothing in this class applies it to
                // any amount.
                return _Com_Moneydec;
            }
            set
            {
                _Com_Moneydec = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_M2Dec
        {
            get
            {
                return _Com_M2Dec;
            }
            set
            {
                _Com_M2Dec = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Custboxt
        {
            get
            {
                return _Com_Custboxt;
            }
            // Each flag like this one is its own Bit column. Setting one changes no other member,
            // so related flags must be set one by one.
            set
            {
                _Com_Custboxt = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Expand
        {
            get
            {
                return _Com_Expand;
            }
            set
            {
                _Com_Expand = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Ordtab
        {
            get
            {
                return _Com_Ordtab;
            }
            set
            {
                _Com_Ordtab = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Prnbmp
        {
            get
            {
                return _Com_Prnbmp;
            }
            // Independent of Com_Prnall; setting one leaves the other as it was.
            set
            {
                _Com_Prnbmp = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Prnall
        {
            get
            {
                return _Com_Prnall;
            }
            set
            {
                _Com_Prnall = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Shiptab
        {
            get
            {
                return _Com_Shiptab;
            }
            // Independent of Com_Shipnum: turning this off leaves the stored Com_Shipnum value
            // untouched.
            set
            {
                _Com_Shiptab = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Shipnum
        {
            get
            {
                // Whatever was stored, including 0 or a negative number, comes back as is; no
                // minimum is enforced here.
                return _Com_Shipnum;
            }
            set
            {
                _Com_Shipnum = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Bakdata
        {
            get
            {
                // False for a new entity until set. The flag is stored apart from Com_Bakpath, so
                // the path remains when this is false.
                return _Com_Bakdata;
            }
            set
            {
                _Com_Bakdata = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(50) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Bakpath
        {
            get
            {
                return _Com_Bakpath;
            }
            // Kept as text up to 50 characters. Nothing here checks that the path exists or is
            // well-formed, and a longer path fails on submit.
            set
            {
                _Com_Bakpath = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NVarChar(50) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Serialno
        {
            get
            {
                // Returned exactly as stored in NVarChar(50), without padding or trimming.
                return _Com_Serialno;
            }
            set
            {
                _Com_Serialno = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Lockyear
        {
            get
            {
                return _Com_Lockyear;
            }
            // Given four characters, it fills NChar(4) exactly and reads back unchanged. A
            // two-character value such as '12' returns after a reload as '12' plus two spaces.
            set
            {
                _Com_Lockyear = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Lockmonth
        {
            get
            {
                return _Com_Lockmonth;
            }
            // Has the same four-character fixed width as Com_Lockyear, so a short value gains
            // trailing spaces in storage, and comparing it with the unpadded string needs Trim().
            set
            {
                _Com_Lockmonth = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Accyear
        {
            get
            {
                // Stored as NChar(4) text rather than a number, so ordering by this column
                // compares character by character, and '9' sorts after '10'.
                return _Com_Accyear;
            }
            set
            {
                _Com_Accyear = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Accmonth
        {
            get
            {
                return _Com_Accmonth;
            }
            // Set independently of Com_Accyear; nothing here checks that the two form a consistent
            // pair.
            set
            {
                _Com_Accmonth = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Costchk
        {
            get
            {
                return _Com_Costchk;
            }
            // Persisted as a Bit through this property. With UpdateCheck.Never, a concurrent
            // change to this flag by another user is overwritten without a conflict.
            set
            {
                _Com_Costchk = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Stkchk
        {
            get
            {
                // Reads the Bit column as bool, so a row stored with 1 comes back true.
                return _Com_Stkchk;
            }
            set
            {
                _Com_Stkchk = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Cubedec
        {
            get
            {
                return _Com_Cubedec;
            }
            // Whole numbers only. Int NOT NULL accepts any 32-bit value, and this setter does no
            // clamping.
            set
            {
                _Com_Cubedec = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Procchknum
        {
            get
            {
                // Any int that was stored, zero included, is returned unchanged.
                return _Com_Procchknum;
            }
            set
            {
                _Com_Procchknum = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Trbordlimit
        {
            get
            {
                return _Com_Trbordlimit;
            }
            // Stored as given; this class applies no upper or lower bound, so 0 and negative
            // limits are accepted.
            set
            {
                _Com_Trbordlimit = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Custtradechk
        {
            get
            {
                return _Com_Custtradechk;
            }
            set
            {
                _Com_Custtradechk = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Allowaccadd
        {
            get
            {
                return _Com_Allowaccadd;
            }
            // Only stores the flag; nothing in this class reads it back or acts on it.
            set
            {
                _Com_Allowaccadd = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Allowaccdel
        {
            get
            {
                // Only returns the stored flag; nothing in this class acts on it.
                return _Com_Allowaccdel;
            }
            set
            {
                _Com_Allowaccdel = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Pordconfirm
        {
            get
            {
                return _Com_Pordconfirm;
            }
            // Independent of Com_Bordconfirm. Each flag is its own column, and the two can hold
            // any combination of true and false.
            set
            {
                _Com_Pordconfirm = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Bordconfirm
        {
            get
            {
                return _Com_Bordconfirm;
            }
            set
            {
                _Com_Bordconfirm = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Shipmcschchk
        {
            get
            {
                // False for a new entity; the getter performs no lookup and only returns the
                // field.
                return _Com_Shipmcschchk;
            }
            set
            {
                _Com_Shipmcschchk = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Boxquotachk
        {
            get
            {
                return _Com_Boxquotachk;
            }
            set
            {
                _Com_Boxquotachk = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Flutequotachk
        {
            get
            {
                return _Com_Flutequotachk;
            }
            set
            {
                _Com_Flutequotachk = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Customchk
        {
            get
            {
                return _Com_Customchk;
            }
            // Holds false until assigned on a new entity, and the insert writes that false, so NOT
            // NULL is always satisfied for this column.
            set
            {
                _Com_Customchk = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(4) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Currencysign
        {
            get
            {
                // NChar(4) pads, so a one-character sign stored earlier reads back followed by
                // three spaces. Code that appends it to other text includes those spaces unless it
                // trims them.
                return _Com_Currencysign;
            }
            set
            {
                _Com_Currencysign = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Papernum
        {
            get
            {
                return _Com_Papernum;
            }
            set
            {
                _Com_Papernum = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Papernullchar
        {
            get
            {
                return _Com_Papernullchar;
            }
            // Holds two fixed characters. A one-character string is padded with a space in
            // storage, three or more fail on submit, and an empty string is stored as two spaces.
            set
            {
                _Com_Papernullchar = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Porderautoprint
        {
            get
            {
                return _Com_Porderautoprint;
            }
            // Stored on its own; Com_Borderautoprint is a separate column and does not change with
            // it.
            set
            {
                _Com_Porderautoprint = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Com_Borderautoprint
        {
            get
            {
                return _Com_Borderautoprint;
            }
            set
            {
                _Com_Borderautoprint = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Orderid
        {
            get
            {
                return _Com_Orderid;
            }
            // Com_Orderid, Com_Invoiceid, Com_Shipid, Com_Transid and Com_Rollid are each
            // NChar(2). Each holds at most two characters, and a single character reads back with
            // a trailing space.
            set
            {
                _Com_Orderid = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Invoiceid
        {
            get
            {
                return _Com_Invoiceid;
            }
            set
            {
                _Com_Invoiceid = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Shipid
        {
            get
            {
                return _Com_Shipid;
            }
            // Stored independently of Com_Shipnum and Com_Shiptab, which are Int and Bit columns;
            // no setter here keeps them consistent.
            set
            {
                _Com_Shipid = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Transid
        {
            get
            {
                // Reads back two characters, with a single-character value followed by a space.
                return _Com_Transid;
            }
            set
            {
                _Com_Transid = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Rollid
        {
            get
            {
                return _Com_Rollid;
            }
            set
            {
                _Com_Rollid = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Com_Billday
        {
            get
            {
                // Int NOT NULL, returned as a number; a new entity reads 0 until assigned.
                return _Com_Billday;
            }
            set
            {
                _Com_Billday = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Payday
        {
            get
            {
                return _Com_Payday;
            }
            // Unlike Com_Billday, which is Int, this is NChar(2) text, so a number must be
            // converted first: 5 becomes '5', which reads back after a reload as '5 '.
            set
            {
                _Com_Payday = value;
            }
        }

        /// <summary>
        ///  public
        /// </summary>
        [Column(DbType="NChar(2) NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public string Com_Cuacctype
        {
            get
            {
                // LINQ to SQL reads this getter when it builds the INSERT for a new Company row,
                // so a null here at SubmitChanges conflicts with NOT NULL.
                return _Com_Cuacctype;
            }
            set
            {
                // Like every column except Com_Id, this one takes no part in conflict detection,
                // so a DELETE or UPDATE matches on Com_Id alone.
                _Com_Cuacctype = value;
            }
        }
    }
}
