/*
 * Maps rows of the Customer table onto CustomerEntity through LINQ to SQL attribute mapping and
 * offers two static readers for them. Each property carries a Column attribute whose DbType
 * mirrors its SQL column, and Cu_No together with Cu_Id forms the primary key. Both GetData
 * overloads open a DataAccessInterFace in a using block, build a query from its
 * GetTable<CustomerEntity>(), and load the rows with ToList before the block disposes the
 * data-access object. They return that list wrapped by AsQueryable, so any later LINQ on the
 * result runs in memory rather than against the database. Any failure is rethrown as a plain
 * Exception made of a fixed prefix and the original message.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;

using CytaNex.DataAccess;
using System.Linq.Dynamic.Core;

namespace CytaNex.BusinessLogic
{
    /// <summary>
    /// LINQ to SQL reads the Table attribute to bind this class to the Customer table, and the
    /// Column attributes below to bind each property to the column of the same name, since no Name
    /// is given. The class has no access modifier, so it is internal and visible only inside this
    /// assembly. Its base is BaseEntity closed over this same type.
    /// </summary>
    [Table(Name = "Customer")]
    class CustomerEntity : BaseEntity<CustomerEntity>
    {
        /// <summary>
        /// Each backing field holds one column value as read from or written to the database. Every
        /// mapped column is declared NOT NULL, and every field here is a string or a non-nullable
        /// value type. The value-type fields start at their CLR defaults: false, 0, 0m, or
        /// default(DateTime).
        /// </summary>
        private string _Cu_No;

        /// <summary>
        /// Second half of the composite key. A row is identified only by the pair (Cu_No, Cu_Id),
        /// so one Cu_No value may appear under several Cu_Id values.
        /// </summary>
        private string _Cu_Id;

        private string _Cu_Na;

        private string _Cu_Name;

        private string _Cu_Engname;

        private string _Cu_Factoryname;

        private string _Cu_Contact1;

        private string _Cu_Tel1;

        private string _Cu_Fax1;

        private string _Cu_Email1;

        private string _Cu_Contact2;

        private string _Cu_Tel2;

        private string _Cu_Fax2;

        private string _Cu_Email2;

        private string _Cu_Contact3;

        private string _Cu_Tel3;

        private string _Cu_Fax3;

        private string _Cu_Contact4;

        private string _Cu_Tel4;

        private string _Cu_Fax4;

        private string _Cu_Email4;

        private string _Cu_Custid;

        private string _Cu_Shpaddr;

        private string _Cu_Shptel;

        private string _Cu_Addr;

        private string _Cu_Chkaddr;

        private string _Cu_Chktype;

        private string _Cu_Chkprn;

        private string _Cu_Chkopen;

        /// <summary>
        /// The bool fields start as false until a row is loaded or a caller sets them. A new entity
        /// inserted without touching them therefore writes 0 into each Bit column.
        /// </summary>
        private bool _Cu_Shipchk;

        private int _Cu_Unittype;

        private int _Cu_Moneydec;

        private bool _Cu_Onename;

        private bool _Cu_Qcrpt;

        private string _Cu_Region;

        private int _Cu_Chkday;

        private string _Cu_Chkmonth;

        private string _Cu_Billtype;

        private int _Cu_Payday;

        private int _Cu_Bonus1;

        private int _Cu_Bonus2;

        private string _Cu_Dollars;

        private bool _Cu_Price;

        private bool _Cu_Spec;

        private bool _Cu_Paper;

        private string _Cu_Sales;

        private string _Cu_Owner;

        private string _Cu_Email;

        private string _Cu_Ownerid;

        private string _Cu_Ownerbank;

        private string _Cu_Account;

        private int _Cu_Capital;

        /// <summary>
        /// default(DateTime) lies below the lowest value the SQL datetime type can hold. A new
        /// entity must therefore get Cu_Create set before it is inserted, or the insert fails.
        /// </summary>
        private System.DateTime _Cu_Create;

        private string _Cu_Trade;

        private int _Cu_Area;

        private string _Cu_Origin;

        private string _Cu_Licence1;

        private string _Cu_Licence2;

        private string _Cu_Licence3;

        private int _Cu_Billm;

        private bool _Cu_Keyman;

        private bool _Cu_Suspend;

        private string _Cu_Memo;

        private string _Cu_Scale;

        private string _Cu_Upstair;

        private string _Cu_E_Mail2;

        private string _Cu_Yearmon;

        private int _Cu_Creditm;

        private bool _Cu_Shipprn;

        private string _Cu_Dectype;

        private bool _Cu_Shippo;

        private bool _Cu_Hkinvoice;

        /// <summary>
        /// The decimal fields map to Decimal(16,6) columns, which hold 10 digits before the point
        /// and 6 after it.
        /// </summary>
        private decimal _Cu_Billwgt;

        private decimal _Cu_Creditwgt;

        private decimal _Cu_Wgtper;

        private string _Cu_Custype;

        private int _Cu_Billday;

        private decimal _Cu_Discount;

        private int _Cu_Billday2;

        private decimal _Cu_Discount2;

        private string _Cu_Memoname;

        private string _Cu_Exfollower;

        private string _Cu_Infollower;

        private string _Cu_Invid;

        private string _Cu_Addr2;

        private string _Cu_Shipcust;

        private string _Cu_Usetype;

        private string _Cu_Credit;

        private bool _Cu_Issplprice;

        private string _Cu_Prodtype;

        private int _Cu_Qtyadd;

        private string _Cu_Quomemo;

        private string _Cu_Factory;

        private string _Cu_State;

        private bool _Cu_Shipboxname;

        private bool _Cu_Ctype;

        private string _Cu_Echeckact;

        private decimal _Cu_Currencyrate;

        private bool _Cu_Isautoaddordship;

        private bool _Cu_Printbom;

        private string _Cu_Quorule;

        private int _Cu_Quospecial;

        /// <summary>
        /// Last backing field; its property is the last mapped column before the two static
        /// readers.
        /// </summary>
        private string _Cu_Searchkey;

        /// <summary>
        /// First half of the composite primary key. The Column attribute sets no UpdateCheck here,
        /// so LINQ to SQL keeps its default for this column. Key members are in any case what an
        /// UPDATE or DELETE uses to find the row. NVarChar(10) NOT NULL means a null or an
        /// over-long value is rejected by the database on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(10) NOT NULL", IsPrimaryKey = true)]
        public string Cu_No
        {
            // The getter returns the stored reference as is. Nothing trims or pads it, so a value
            // read from the database comes back exactly as the provider delivered it.
            get { return _Cu_No; }
            set
            {
                // The setter stores the value unchanged, with no null, length or format check. The
                // column limits in the attribute are enforced only when the database receives the
                // row.
                _Cu_No = value;
            }
        }

        /// <summary>
        /// Second key column, NVarChar(2). Because both key parts live in this class, any lookup
        /// that is meant to return one row, for example through the filtered GetData overload, must
        /// constrain both Cu_No and Cu_Id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(2) NOT NULL", IsPrimaryKey = true)]
        public string Cu_Id
        {
            get { return _Cu_Id; }
            set
            {
                // Changing a key property on an entity that is already loaded does not move the
                // row. The key identifies which row an update targets, so a new key value cannot
                // be saved as an ordinary update.
                _Cu_Id = value;
            }
        }

        /// <summary>
        /// From here on every non-key column carries UpdateCheck.Never. LINQ to SQL therefore
        /// leaves these columns out of the WHERE clause it builds for optimistic-concurrency
        /// checks. When two users edit the same customer, the later submit overwrites these columns
        /// without a conflict being raised.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Na
        {
            get { return _Cu_Na; }
            set
            {
                // The setter raises no change notification. Whatever change tracking exists is
                // left to the data-access layer that loads and submits the entity.
                _Cu_Na = value;
            }
        }

        /// <summary>
        /// NVarChar(60) caps the value at 60 characters. A longer string is accepted by this setter
        /// but makes SQL Server reject the insert or update with a truncation error.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(60) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Name
        {
            get { return _Cu_Name; }
            set
            {
                _Cu_Name = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(60) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Engname
        {
            get { return _Cu_Engname; }
            set
            {
                _Cu_Engname = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(60) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Factoryname
        {
            get { return _Cu_Factoryname; }
            set
            {
                _Cu_Factoryname = value;
            }
        }

        /// <summary>
        /// The contact, tel, fax and e-mail columns below repeat in numbered groups 1 to 4. Group 3
        /// has no e-mail property and group 4 has no e-mail 2 counterpart. The exact set is only
        /// what is declared here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(20) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Contact1
        {
            get { return _Cu_Contact1; }
            set
            {
                _Cu_Contact1 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Tel1
        {
            get { return _Cu_Tel1; }
            set
            {
                _Cu_Tel1 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Fax1
        {
            get { return _Cu_Fax1; }
            set
            {
                _Cu_Fax1 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Email1
        {
            get { return _Cu_Email1; }
            set
            {
                _Cu_Email1 = value;
            }
        }

        /// <summary>
        /// Same NVarChar(20) limit as Cu_Contact1. Each numbered group is an independent column,
        /// and nothing in this class keeps the groups consistent with one another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(20) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Contact2
        {
            get { return _Cu_Contact2; }
            set
            {
                _Cu_Contact2 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Tel2
        {
            get { return _Cu_Tel2; }
            set
            {
                _Cu_Tel2 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Fax2
        {
            get { return _Cu_Fax2; }
            set
            {
                _Cu_Fax2 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Email2
        {
            get { return _Cu_Email2; }
            set
            {
                _Cu_Email2 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(20) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Contact3
        {
            get { return _Cu_Contact3; }
            set
            {
                _Cu_Contact3 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Tel3
        {
            get { return _Cu_Tel3; }
            set
            {
                _Cu_Tel3 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Fax3
        {
            get { return _Cu_Fax3; }
            set
            {
                _Cu_Fax3 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(20) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Contact4
        {
            get { return _Cu_Contact4; }
            set
            {
                _Cu_Contact4 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Tel4
        {
            get { return _Cu_Tel4; }
            set
            {
                _Cu_Tel4 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Fax4
        {
            get { return _Cu_Fax4; }
            set
            {
                _Cu_Fax4 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Email4
        {
            get { return _Cu_Email4; }
            set
            {
                _Cu_Email4 = value;
            }
        }

        /// <summary>
        /// NVarChar(10) NOT NULL. Like every string column here, an empty string is allowed by the
        /// database, but null is not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(10) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Custid
        {
            get { return _Cu_Custid; }
            set
            {
                _Cu_Custid = value;
            }
        }

        /// <summary>
        /// The address-like columns Cu_Shpaddr, Cu_Addr, Cu_Chkaddr and Cu_Addr2 are each
        /// NVarChar(100). This is the widest text limit in the class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(100) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Shpaddr
        {
            get { return _Cu_Shpaddr; }
            set
            {
                _Cu_Shpaddr = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Shptel
        {
            get { return _Cu_Shptel; }
            set
            {
                _Cu_Shptel = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(100) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Addr
        {
            get { return _Cu_Addr; }
            set
            {
                _Cu_Addr = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(100) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Chkaddr
        {
            get { return _Cu_Chkaddr; }
            set
            {
                _Cu_Chkaddr = value;
            }
        }

        /// <summary>
        /// NChar(2) is fixed length, so SQL Server pads shorter values with trailing spaces. For
        /// example, writing "A" and reading it back yields "A " with length 2. Code that compares
        /// this property to a literal in memory must trim it or compare against the padded form.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Chktype
        {
            get { return _Cu_Chktype; }
            set
            {
                _Cu_Chktype = value;
            }
        }

        /// <summary>
        /// Also NChar(2), so the same trailing-space padding applies when values are read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Chkprn
        {
            get { return _Cu_Chkprn; }
            set
            {
                _Cu_Chkprn = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Chkopen
        {
            get { return _Cu_Chkopen; }
            set
            {
                _Cu_Chkopen = value;
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool. A row can hold only true or false here, never
        /// an unknown state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Shipchk
        {
            get { return _Cu_Shipchk; }
            set
            {
                _Cu_Shipchk = value;
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a 32-bit int. Values outside the int range cannot be represented on
        /// either side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Unittype
        {
            get { return _Cu_Unittype; }
            set
            {
                _Cu_Unittype = value;
            }
        }

        /// <summary>
        /// Plain int column; this class places no range on the value beyond the int type itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Moneydec
        {
            get { return _Cu_Moneydec; }
            set
            {
                _Cu_Moneydec = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Onename
        {
            get { return _Cu_Onename; }
            set
            {
                _Cu_Onename = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Qcrpt
        {
            get { return _Cu_Qcrpt; }
            set
            {
                _Cu_Qcrpt = value;
            }
        }

        /// <summary>
        /// NChar(8): a value of 3 characters reads back as those 3 characters followed by 5 spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(8) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Region
        {
            get { return _Cu_Region; }
            set
            {
                _Cu_Region = value;
            }
        }

        /// <summary>
        /// Int column with no range check here. Any bounds on the value are left to the callers and
        /// the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Chkday
        {
            get { return _Cu_Chkday; }
            set
            {
                _Cu_Chkday = value;
            }
        }

        /// <summary>
        /// NChar(2), so it is padded the same way as Cu_Chktype. The property is a string even
        /// though the column that follows it is an int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Chkmonth
        {
            get { return _Cu_Chkmonth; }
            set
            {
                _Cu_Chkmonth = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Billtype
        {
            get { return _Cu_Billtype; }
            set
            {
                _Cu_Billtype = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Payday
        {
            get { return _Cu_Payday; }
            set
            {
                _Cu_Payday = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Bonus1
        {
            get { return _Cu_Bonus1; }
            set
            {
                _Cu_Bonus1 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Bonus2
        {
            get { return _Cu_Bonus2; }
            set
            {
                _Cu_Bonus2 = value;
            }
        }

        /// <summary>
        /// NChar(8), with the same trailing-space padding on read as Cu_Region.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(8) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Dollars
        {
            get { return _Cu_Dollars; }
            set
            {
                _Cu_Dollars = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Price
        {
            get { return _Cu_Price; }
            set
            {
                _Cu_Price = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Spec
        {
            get { return _Cu_Spec; }
            set
            {
                _Cu_Spec = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Paper
        {
            get { return _Cu_Paper; }
            set
            {
                _Cu_Paper = value;
            }
        }

        /// <summary>
        /// NChar(8), padded on read; compare trimmed values if this is matched against other
        /// tables' codes in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(8) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Sales
        {
            get { return _Cu_Sales; }
            set
            {
                _Cu_Sales = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(20) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Owner
        {
            get { return _Cu_Owner; }
            set
            {
                _Cu_Owner = value;
            }
        }

        /// <summary>
        /// NVarChar(30) NOT NULL; unlike the NChar columns, the value is stored at its actual
        /// length without padding.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(30) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Email
        {
            get { return _Cu_Email; }
            set
            {
                _Cu_Email = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(20) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Ownerid
        {
            get { return _Cu_Ownerid; }
            set
            {
                _Cu_Ownerid = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(30) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Ownerbank
        {
            get { return _Cu_Ownerbank; }
            set
            {
                _Cu_Ownerbank = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(20) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Account
        {
            get { return _Cu_Account; }
            set
            {
                _Cu_Account = value;
            }
        }

        /// <summary>
        /// Int NOT NULL; this class does not check the sign or range of the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Capital
        {
            get { return _Cu_Capital; }
            set
            {
                _Cu_Capital = value;
            }
        }

        /// <summary>
        /// Datetime NOT NULL maps to System.DateTime, and SQL datetime keeps time to roughly
        /// three-hundredths of a second. A value written and read back can therefore differ
        /// slightly in its milliseconds. An unset value fails on insert, as noted at its field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Datetime NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.DateTime Cu_Create
        {
            get { return _Cu_Create; }
            set
            {
                _Cu_Create = value;
            }
        }

        /// <summary>
        /// NChar(8) NOT NULL; padded with trailing spaces to 8 characters when read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(8) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Trade
        {
            get { return _Cu_Trade; }
            set
            {
                _Cu_Trade = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Area
        {
            get { return _Cu_Area; }
            set
            {
                _Cu_Area = value;
            }
        }

        /// <summary>
        /// NChar(2) NOT NULL; padded to 2 characters on read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Origin
        {
            get { return _Cu_Origin; }
            set
            {
                _Cu_Origin = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(30) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Licence1
        {
            get { return _Cu_Licence1; }
            set
            {
                _Cu_Licence1 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(16) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Licence2
        {
            get { return _Cu_Licence2; }
            set
            {
                _Cu_Licence2 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(16) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Licence3
        {
            get { return _Cu_Licence3; }
            set
            {
                _Cu_Licence3 = value;
            }
        }

        /// <summary>
        /// Int NOT NULL; no range or sign check in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Billm
        {
            get { return _Cu_Billm; }
            set
            {
                _Cu_Billm = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Keyman
        {
            get { return _Cu_Keyman; }
            set
            {
                _Cu_Keyman = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Suspend
        {
            get { return _Cu_Suspend; }
            set
            {
                _Cu_Suspend = value;
            }
        }

        /// <summary>
        /// NVarChar(30) NOT NULL; a longer value is rejected by the database rather than cut short
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(30) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Memo
        {
            get { return _Cu_Memo; }
            set
            {
                _Cu_Memo = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Scale
        {
            get { return _Cu_Scale; }
            set
            {
                _Cu_Scale = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Upstair
        {
            get { return _Cu_Upstair; }
            set
            {
                _Cu_Upstair = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_E_Mail2
        {
            get { return _Cu_E_Mail2; }
            set
            {
                _Cu_E_Mail2 = value;
            }
        }

        /// <summary>
        /// NChar(5): a 4-character value such as "abcd" reads back as "abcd " with one trailing
        /// space.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(5) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Yearmon
        {
            get { return _Cu_Yearmon; }
            set
            {
                _Cu_Yearmon = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Creditm
        {
            get { return _Cu_Creditm; }
            set
            {
                _Cu_Creditm = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Shipprn
        {
            get { return _Cu_Shipprn; }
            set
            {
                _Cu_Shipprn = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Dectype
        {
            get { return _Cu_Dectype; }
            set
            {
                _Cu_Dectype = value;
            }
        }

        /// <summary>
        /// Bit NOT NULL; false by default on a new entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Shippo
        {
            get { return _Cu_Shippo; }
            set
            {
                _Cu_Shippo = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Hkinvoice
        {
            get { return _Cu_Hkinvoice; }
            set
            {
                _Cu_Hkinvoice = value;
            }
        }

        /// <summary>
        /// Decimal(16,6): SQL Server keeps six fractional digits, so writing 1.2345678m stores
        /// 1.234568. The integer part may have at most 10 digits, and a larger value fails on write
        /// with an overflow error.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Cu_Billwgt
        {
            get { return _Cu_Billwgt; }
            set
            {
                _Cu_Billwgt = value;
            }
        }

        /// <summary>
        /// Same Decimal(16,6) range and rounding as Cu_Billwgt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Cu_Creditwgt
        {
            get { return _Cu_Creditwgt; }
            set
            {
                _Cu_Creditwgt = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Cu_Wgtper
        {
            get { return _Cu_Wgtper; }
            set
            {
                _Cu_Wgtper = value;
            }
        }

        /// <summary>
        /// NChar(10) NOT NULL; a shorter value reads back padded with spaces to 10 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(10) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Custype
        {
            get { return _Cu_Custype; }
            set
            {
                _Cu_Custype = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Billday
        {
            get { return _Cu_Billday; }
            set
            {
                _Cu_Billday = value;
            }
        }

        /// <summary>
        /// Decimal(16,6); an amount with more than six fractional digits is rounded by the
        /// database, so the value read back may differ from the value set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Cu_Discount
        {
            get { return _Cu_Discount; }
            set
            {
                _Cu_Discount = value;
            }
        }

        /// <summary>
        /// Int column paired by name with Cu_Discount2, as Cu_Billday is with Cu_Discount. This
        /// class does not link or check either pair.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Billday2
        {
            get { return _Cu_Billday2; }
            set
            {
                _Cu_Billday2 = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Cu_Discount2
        {
            get { return _Cu_Discount2; }
            set
            {
                _Cu_Discount2 = value;
            }
        }

        /// <summary>
        /// NChar(40) is fixed length, so a short value comes back padded with up to 40 characters
        /// of spaces. Trim it before display or comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(40) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Memoname
        {
            get { return _Cu_Memoname; }
            set
            {
                _Cu_Memoname = value;
            }
        }

        /// <summary>
        /// Cu_Exfollower and Cu_Infollower are both NChar(10), so a shorter value reads back with
        /// trailing spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(10) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Exfollower
        {
            get { return _Cu_Exfollower; }
            set
            {
                _Cu_Exfollower = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(10) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Infollower
        {
            get { return _Cu_Infollower; }
            set
            {
                _Cu_Infollower = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Invid
        {
            get { return _Cu_Invid; }
            set
            {
                _Cu_Invid = value;
            }
        }

        /// <summary>
        /// NVarChar(100), the same limit as Cu_Addr.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(100) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Addr2
        {
            get { return _Cu_Addr2; }
            set
            {
                _Cu_Addr2 = value;
            }
        }

        /// <summary>
        /// NChar(10); when matched against a Cu_No value, which is NVarChar(10), the padding must
        /// be allowed for in memory comparisons.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(10) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Shipcust
        {
            get { return _Cu_Shipcust; }
            set
            {
                _Cu_Shipcust = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Usetype
        {
            get { return _Cu_Usetype; }
            set
            {
                _Cu_Usetype = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Credit
        {
            get { return _Cu_Credit; }
            set
            {
                _Cu_Credit = value;
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Issplprice
        {
            get { return _Cu_Issplprice; }
            set
            {
                _Cu_Issplprice = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Prodtype
        {
            get { return _Cu_Prodtype; }
            set
            {
                _Cu_Prodtype = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Qtyadd
        {
            get { return _Cu_Qtyadd; }
            set
            {
                _Cu_Qtyadd = value;
            }
        }

        /// <summary>
        /// NChar(4); a value shorter than 4 characters is padded on read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(4) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Quomemo
        {
            get { return _Cu_Quomemo; }
            set
            {
                _Cu_Quomemo = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Factory
        {
            get { return _Cu_Factory; }
            set
            {
                _Cu_Factory = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(2) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_State
        {
            get { return _Cu_State; }
            set
            {
                _Cu_State = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Shipboxname
        {
            get { return _Cu_Shipboxname; }
            set
            {
                _Cu_Shipboxname = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Ctype
        {
            get { return _Cu_Ctype; }
            set
            {
                _Cu_Ctype = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(10) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Echeckact
        {
            get { return _Cu_Echeckact; }
            set
            {
                _Cu_Echeckact = value;
            }
        }

        /// <summary>
        /// Decimal(16,6); a rate such as 31.1234567 is stored as 31.123457. A value with more than
        /// 10 digits before the point overflows the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Decimal(16,6) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Cu_Currencyrate
        {
            get { return _Cu_Currencyrate; }
            set
            {
                _Cu_Currencyrate = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Isautoaddordship
        {
            get { return _Cu_Isautoaddordship; }
            set
            {
                _Cu_Isautoaddordship = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Cu_Printbom
        {
            get { return _Cu_Printbom; }
            set
            {
                _Cu_Printbom = value;
            }
        }

        /// <summary>
        /// NChar(4) NOT NULL, padded on read like Cu_Quomemo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(4) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Quorule
        {
            get { return _Cu_Quorule; }
            set
            {
                _Cu_Quorule = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Cu_Quospecial
        {
            get { return _Cu_Quospecial; }
            set
            {
                _Cu_Quospecial = value;
            }
        }

        /// <summary>
        /// Last mapped column, NChar(10). Code that filters on it in memory after GetData must
        /// allow for its trailing spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NChar(10) NOT NULL", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cu_Searchkey
        {
            get { return _Cu_Searchkey; }
            set
            {
                _Cu_Searchkey = value;
            }
        }

        /// <summary>
        /// Returns every Customer row. The whole table is read into a List and wrapped by
        /// AsQueryable, so an empty table yields an empty sequence, never null. The cost grows with
        /// the table size, because no filter reaches the database.
        /// </summary>
        public static IQueryable<CustomerEntity> GetData()
        {
            // Stays null only until the query succeeds. On failure the catch block throws, so this
            // method never returns the initial null.
            IQueryable<CustomerEntity> ql = null;
            try
            {
                // The data-access object is disposed when the block ends. Everything the caller
                // needs must therefore be fetched inside it.
                using (DataAccessInterFace L_Dai = new DataAccessInterFace())
                {
                    // This builds a deferred query only; nothing is sent to the database on this
                    // line.
                    var L_Query = from data in L_Dai.GetTable<CustomerEntity>() select data;
                    // ToList runs the query while the data-access object is still open. If ToList
                    // were dropped, the returned query would be enumerated only after disposal.
                    // AsQueryable over the list means further Where or OrderBy calls by the caller
                    // run in memory against the loaded rows.
                    ql = L_Query.ToList().AsQueryable();
                }
            }
            catch (Exception Ex)
            {
                // Replaces any failure with a new Exception whose message is a fixed
                // Chinese-language prefix, a line break, and the original Message. The original
                // exception is not attached as InnerException, so its type and stack trace do not
                // reach the caller.
                throw new Exception("取得所有客戶基本資料發生問題(Entity)\r\n" + Ex.Message);
            }
            // Reached only after a successful load, so ql here holds the materialized rows.
            return ql;
        }


        public static IQueryable<CustomerEntity> GetData(string predicate, params object[] values)
        {
            // As in the parameterless overload, null is replaced before the return or the method
            // throws, so callers get a sequence or an exception.
            IQueryable<CustomerEntity> ql = null;
            try
            {
                // Opened and disposed per call; the entities returned are detached from it once
                // the block ends.
                using (DataAccessInterFace L_Dai = new DataAccessInterFace())
                {
                    // Where(string, params object[]) is applied to the table query before ToList.
                    // The parsed condition is therefore part of the expression the provider
                    // translates, and the filtering happens when the query runs, not in memory
                    // afterwards. A predicate that does not parse, names an unknown property, or
                    // mismatches the types of values throws, and the catch below wraps that error.
                    // A predicate that matches nothing yields an empty sequence.
                    ql = (from data in L_Dai.GetTable<CustomerEntity>().Where(predicate, values) select data).ToList().AsQueryable();
                }
            }
            catch (Exception Ex)
            {
                // Same wrapping as in GetData(), but with a different fixed prefix. Only the
                // original Message text is kept, so callers cannot tell a parse error from a
                // database error by the exception type.
                throw new Exception("取得單一客戶基本資料發生問題\r\n" + Ex.Message);
            }
            // Holds the filtered rows, already loaded into memory; further queries on it are
            // evaluated by LINQ to Objects.
            return ql;
        }

    }
}
