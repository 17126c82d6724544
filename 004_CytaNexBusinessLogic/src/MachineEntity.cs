/*
 * Maps one row of the Machine table to a LINQ to SQL entity whose rows are keyed by the pair
 * Mch_No and Mch_Id. Every property passes straight through to its backing field with no
 * validation, so the types in the Column attributes are the only range rules, and the database
 * applies them when rows are written. Every non-key column uses UpdateCheck.Never, so updates find
 * the row by its key alone and do not compare old column values. Column names follow the property
 * names because no Name is given.
 */
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using CytaNex.DataAccess;

namespace CytaNex.BusinessLogic
{
    [Table(Name = "Machine")]
    class MachineEntity : BaseEntity<MachineEntity>
    {
        /// <summary>
        /// String fields have no initializer and start null. Because their columns are NOT NULL,
        /// each string on a new entity must be set before it is inserted.
        /// </summary>
        private string _Mch_No;
        private string _Mch_Id;
        private string _Mch_Name;
        /// <summary>
        /// Numeric fields start at zero and bool fields at false, which are valid values for their
        /// NOT NULL columns. Any of them left unset is written as 0 or false.
        /// </summary>
        private decimal _Mch_Minw;
        private decimal _Mch_Maxw;
        private decimal _Mch_Mintrim;
        private decimal _Mch_Maxtrim;
        private decimal _Mch_Minl;
        private decimal _Mch_Maxl;
        private decimal _Mch_Minsw;
        private decimal _Mch_Maxsw;
        private decimal _Mch_Specsw;
        private decimal _Mch_Avgspeed;
        private decimal _Mch_Splqty;
        private decimal _Mch_Boxout;
        private decimal _Mch_Std1;
        private decimal _Mch_Std2;
        private decimal _Mch_Std3;
        private string _Mch_Unit;
        private decimal _Mch_Stdmny;
        private decimal _Mch_Mntnce;
        private decimal _Mch_Mancount;
        private decimal _Mch_Chgord;
        private int _Mch_Chgfixture;
        private decimal _Mch_Sample;
        private decimal _Mch_Fee;
        private decimal _Mch_Bfee;
        private decimal _Mch_Abfee;
        private int _Mch_Feeunit;
        private bool _Mch_Online;
        private int _Mch_Runtime;
        private decimal _Mch_Specloss;
        private int _Mch_Speclimit;
        private bool _Mch_Sendorder;
        private decimal _Mch_Salary;
        private string _Mch_Line;
        private decimal _Mch_Aflute;
        private decimal _Mch_Bflute;
        private string _Mch_Aflutestart;
        private string _Mch_Bflutestart;
        private string _Mch_Lebsign;
        private decimal _Mch_Areaprice;
        private decimal _Mch_Qtyprice;
        private decimal _Mch_Precntprice;
        private decimal _Mch_Pretimeprice;
        private bool _Mch_Shownoprod;
        private int _Mch_Type;

        /// <summary>
        /// Mch_No and Mch_Id together form a composite key, so two rows may share an Mch_No as long
        /// as their Mch_Id differs.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", IsPrimaryKey = true)]
        public string Mch_No
        {
            // The attribute names no Storage, so LINQ to SQL reads and writes this value through
            // the property accessors rather than the field directly.
            get { return _Mch_No; }
            set { _Mch_No = value; }
        }

        /// <summary>
        /// NChar(2) is fixed length, so a one-character id such as "A" is read back as "A " with a
        /// trailing space. Code comparing ids should trim them, as GetData in AutoNoParaEntity
        /// does.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Mch_Id
        {
            get { return _Mch_Id; }
            set { _Mch_Id = value; }
        }

        /// <summary>
        /// NVarChar keeps the text as stored, without padding, and holds at most 20 characters. A
        /// longer name cannot be stored in full.
        /// </summary>
        [Column(DbType = "NVarChar(20) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Mch_Name
        {
            get { return _Mch_Name; }
            set { _Mch_Name = value; }
        }

        /// <summary>
        /// Decimal(16,6) keeps six digits after the point and ten before it, so the largest value
        /// it holds is 9999999999.999999.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Minw
        {
            get { return _Mch_Minw; }
            set { _Mch_Minw = value; }
        }

        /// <summary>
        /// The setter does not check this value against Mch_Minw, so no ordering between the two is
        /// enforced here.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Maxw
        {
            get { return _Mch_Maxw; }
            set { _Mch_Maxw = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Mintrim
        {
            get { return _Mch_Mintrim; }
            set { _Mch_Mintrim = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Maxtrim
        {
            get { return _Mch_Maxtrim; }
            set { _Mch_Maxtrim = value; }
        }

        /// <summary>
        /// Mch_Minl and Mch_Maxl form another min/max pair, with the same Decimal(16,6) type and
        /// the same lack of ordering checks.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Minl
        {
            get { return _Mch_Minl; }
            set { _Mch_Minl = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Maxl
        {
            get { return _Mch_Maxl; }
            set { _Mch_Maxl = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Minsw
        {
            get { return _Mch_Minsw; }
            set { _Mch_Minsw = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Maxsw
        {
            get { return _Mch_Maxsw; }
            set { _Mch_Maxsw = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Specsw
        {
            get { return _Mch_Specsw; }
            set { _Mch_Specsw = value; }
        }

        /// <summary>
        /// Decimal columns map to System.Decimal, so a value such as 0.1 round-trips exactly
        /// instead of picking up binary floating-point error.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Avgspeed
        {
            get { return _Mch_Avgspeed; }
            set { _Mch_Avgspeed = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Splqty
        {
            get { return _Mch_Splqty; }
            set { _Mch_Splqty = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Boxout
        {
            get { return _Mch_Boxout; }
            set { _Mch_Boxout = value; }
        }

        /// <summary>
        /// Decimal(10,2) is narrower than the columns around it: eight digits before the point and
        /// two after. The largest value is 99999999.99, and a value like 1.235 cannot be held
        /// exactly.
        /// </summary>
        [Column(DbType = "Decimal(10,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Std1
        {
            get { return _Mch_Std1; }
            set { _Mch_Std1 = value; }
        }

        [Column(DbType = "Decimal(10,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Std2
        {
            get { return _Mch_Std2; }
            set { _Mch_Std2 = value; }
        }

        /// <summary>
        /// Mch_Std1 to Mch_Std3 share this Decimal(10,2) type, while Mch_Stdmny below returns to
        /// Decimal(16,6).
        /// </summary>
        [Column(DbType = "Decimal(10,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Std3
        {
            get { return _Mch_Std3; }
            set { _Mch_Std3 = value; }
        }

        /// <summary>
        /// NChar(4) pads short values, so "AB" is read back as "AB  " with two trailing spaces.
        /// </summary>
        [Column(DbType = "NChar(4) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Mch_Unit
        {
            get { return _Mch_Unit; }
            set { _Mch_Unit = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Stdmny
        {
            get { return _Mch_Stdmny; }
            set { _Mch_Stdmny = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Mntnce
        {
            get { return _Mch_Mntnce; }
            set { _Mch_Mntnce = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Mancount
        {
            get { return _Mch_Mancount; }
            set { _Mch_Mancount = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Chgord
        {
            get { return _Mch_Chgord; }
            set { _Mch_Chgord = value; }
        }

        /// <summary>
        /// Int NOT NULL maps to System.Int32. This property holds only whole numbers from
        /// -2147483648 to 2147483647, unlike the decimal columns around it.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Mch_Chgfixture
        {
            get { return _Mch_Chgfixture; }
            set { _Mch_Chgfixture = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Sample
        {
            get { return _Mch_Sample; }
            set { _Mch_Sample = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Fee
        {
            get { return _Mch_Fee; }
            set { _Mch_Fee = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Bfee
        {
            get { return _Mch_Bfee; }
            set { _Mch_Bfee = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Abfee
        {
            get { return _Mch_Abfee; }
            set { _Mch_Abfee = value; }
        }

        /// <summary>
        /// Stored as Int NOT NULL, so a fractional value cannot be kept here, unlike in the three
        /// fee columns above.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Mch_Feeunit
        {
            get { return _Mch_Feeunit; }
            set { _Mch_Feeunit = value; }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, read as true for 1 and false for 0.
        /// </summary>
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Mch_Online
        {
            get { return _Mch_Online; }
            set { _Mch_Online = value; }
        }

        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Mch_Runtime
        {
            get { return _Mch_Runtime; }
            set { _Mch_Runtime = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Specloss
        {
            get { return _Mch_Specloss; }
            set { _Mch_Specloss = value; }
        }

        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Mch_Speclimit
        {
            get { return _Mch_Speclimit; }
            set { _Mch_Speclimit = value; }
        }

        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Mch_Sendorder
        {
            get { return _Mch_Sendorder; }
            set { _Mch_Sendorder = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Salary
        {
            get { return _Mch_Salary; }
            set { _Mch_Salary = value; }
        }

        /// <summary>
        /// Mch_Line is NChar(2) like Mch_Id, so its values also come back padded to two characters.
        /// </summary>
        [Column(DbType = "NChar(2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Mch_Line
        {
            get { return _Mch_Line; }
            set { _Mch_Line = value; }
        }

        /// <summary>
        /// Decimal(15,0) has no digits after the point. Values up to 999999999999999 fit, and the
        /// column keeps no fraction.
        /// </summary>
        [Column(DbType = "Decimal(15,0) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Aflute
        {
            get { return _Mch_Aflute; }
            set { _Mch_Aflute = value; }
        }
        
        [Column(DbType = "Decimal(15,0) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Bflute
        {
            get { return _Mch_Bflute; }
            set { _Mch_Bflute = value; }
        }

        /// <summary>
        /// NChar(10) pads to ten characters, so a value such as "12" is read back with eight
        /// trailing spaces. Trim it before comparing or parsing.
        /// </summary>
        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Mch_Aflutestart
        {
            get { return _Mch_Aflutestart; }
            set { _Mch_Aflutestart = value; }
        }

        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Mch_Bflutestart
        {
            get { return _Mch_Bflutestart; }
            set { _Mch_Bflutestart = value; }
        }

        [Column(DbType = "NChar(10) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public string Mch_Lebsign
        {
            get { return _Mch_Lebsign; }
            set { _Mch_Lebsign = value; }
        }

        /// <summary>
        /// The four price columns from here to Mch_Pretimeprice all use Decimal(16,6) and
        /// UpdateCheck.Never, like most numeric columns in this class.
        /// </summary>
        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Areaprice
        {
            get { return _Mch_Areaprice; }
            set { _Mch_Areaprice = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Qtyprice
        {
            get { return _Mch_Qtyprice; }
            set { _Mch_Qtyprice = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Precntprice
        {
            get { return _Mch_Precntprice; }
            set { _Mch_Precntprice = value; }
        }

        [Column(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Mch_Pretimeprice
        {
            get { return _Mch_Pretimeprice; }
            set { _Mch_Pretimeprice = value; }
        }

        /// <summary>
        /// Mch_Shownoprod is the third Bit column, after Mch_Online and Mch_Sendorder, and it
        /// defaults to false when unset.
        /// </summary>
        [Column(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool Mch_Shownoprod
        {
            get { return _Mch_Shownoprod; }
            set { _Mch_Shownoprod = value; }
        }

        /// <summary>
        /// The last column, Mch_Type, is a plain Int like Mch_Runtime and Mch_Speclimit. This class
        /// defines no set of values for it.
        /// </summary>
        [Column(DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int Mch_Type
        {
            get { return _Mch_Type; }
            set { _Mch_Type = value; }
        }
    }
}
