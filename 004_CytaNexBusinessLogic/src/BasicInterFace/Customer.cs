/*
 * Holds one customer record as fields behind properties, with nothing but storing and returning
 * values. Cu_No and Cu_Id have getters only on Customer, and their fields are protected internal,
 * so only code in this assembly or a subclass can fill them. NewCustomer derives from Customer and
 * re-declares both properties with setters over the same fields, so keys assigned through it read
 * the same through either type. Every other column is a read-write property. Value-type columns
 * are nullable, so an unset value stays null rather than becoming zero or false.
 */
using System;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    /// <summary>
    /// 客戶基本資料
    /// </summary>
    public class Customer : BaseInterFace
    {
        /// <summary>
        /// NewCustomer's Cu_No setter writes this field, so both Cu_No properties read the same
        /// value.
        /// </summary>
        protected internal string _cu_no;
        /// <summary>
        /// ChooseCustomer matches typed text against this, orders its results by it, binds it to
        /// the first grid column and returns it from Data_Query.
        /// </summary>
        public string Cu_No { get { return _cu_no; } }

        /// <summary>
        /// This has the same access rule as _cu_no; NewCustomer's Cu_Id setter writes it.
        /// </summary>
        protected internal string _cu_id;
        /// <summary>
        /// ChooseCustomer limits its search to rows where this equals sysVariable.sysCom_Id.
        /// </summary>
        public string Cu_Id { get { return _cu_id; } }

        /// <summary>
        /// Unlike the two key fields, the fields of the writable columns are private, so subclasses
        /// change them only through the properties.
        /// </summary>
        private string _cu_na;
        /// <summary>
        /// ChooseCustomer matches typed text against this as well as Cu_No, and copies it into
        /// cu_na on selection or on a single Data_Query match.
        /// </summary>
        public string Cu_Na { get { return _cu_na; } set { _cu_na = value; } }

        private string _cu_name;
        /// <summary>
        /// ChooseCustomer shows this in its third grid column through DataPropertyName. That grid
        /// is read-only, so it never writes through this setter.
        /// </summary>
        public string Cu_Name { get { return _cu_name; } set { _cu_name = value; } }

        private string _cu_engname;
        public string Cu_Engname { get { return _cu_engname; } set { _cu_engname = value; } }

        private string _cu_factoryname;
        public string Cu_Factoryname { get { return _cu_factoryname; } set { _cu_factoryname = value; } }

        /// <summary>
        /// Contact, phone and fax come in numbered groups 1 to 4, and email comes only for groups
        /// 1, 2 and 4. Cu_E_Mail2 further down is a separate property from Cu_Email2, so code that
        /// binds by name must use the exact spelling.
        /// </summary>
        private string _cu_contact1;
        public string Cu_Contact1 { get { return _cu_contact1; } set { _cu_contact1 = value; } }

        private string _cu_tel1;
        public string Cu_Tel1 { get { return _cu_tel1; } set { _cu_tel1 = value; } }

        private string _cu_fax1;
        public string Cu_Fax1 { get { return _cu_fax1; } set { _cu_fax1 = value; } }

        private string _cu_email1;
        public string Cu_Email1 { get { return _cu_email1; } set { _cu_email1 = value; } }

        private string _cu_contact2;
        public string Cu_Contact2 { get { return _cu_contact2; } set { _cu_contact2 = value; } }

        private string _cu_tel2;
        public string Cu_Tel2 { get { return _cu_tel2; } set { _cu_tel2 = value; } }

        private string _cu_fax2;
        public string Cu_Fax2 { get { return _cu_fax2; } set { _cu_fax2 = value; } }

        private string _cu_email2;
        public string Cu_Email2 { get { return _cu_email2; } set { _cu_email2 = value; } }

        private string _cu_contact3;
        public string Cu_Contact3 { get { return _cu_contact3; } set { _cu_contact3 = value; } }

        private string _cu_tel3;
        public string Cu_Tel3 { get { return _cu_tel3; } set { _cu_tel3 = value; } }

        private string _cu_fax3;
        public string Cu_Fax3 { get { return _cu_fax3; } set { _cu_fax3 = value; } }

        private string _cu_contact4;
        public string Cu_Contact4 { get { return _cu_contact4; } set { _cu_contact4 = value; } }

        private string _cu_tel4;
        public string Cu_Tel4 { get { return _cu_tel4; } set { _cu_tel4 = value; } }

        private string _cu_fax4;
        public string Cu_Fax4 { get { return _cu_fax4; } set { _cu_fax4 = value; } }

        private string _cu_email4;
        public string Cu_Email4 { get { return _cu_email4; } set { _cu_email4 = value; } }

        private string _cu_custid;
        public string Cu_Custid { get { return _cu_custid; } set { _cu_custid = value; } }

        private string _cu_shpaddr;
        public string Cu_Shpaddr { get { return _cu_shpaddr; } set { _cu_shpaddr = value; } }

        private string _cu_shptel;
        public string Cu_Shptel { get { return _cu_shptel; } set { _cu_shptel = value; } }

        private string _cu_addr;
        public string Cu_Addr { get { return _cu_addr; } set { _cu_addr = value; } }

        private string _cu_chkaddr;
        public string Cu_Chkaddr { get { return _cu_chkaddr; } set { _cu_chkaddr = value; } }

        private string _cu_chktype;
        public string Cu_Chktype { get { return _cu_chktype; } set { _cu_chktype = value; } }

        private string _cu_chkprn;
        public string Cu_Chkprn { get { return _cu_chkprn; } set { _cu_chkprn = value; } }

        private string _cu_chkopen;
        public string Cu_Chkopen { get { return _cu_chkopen; } set { _cu_chkopen = value; } }

        /// <summary>
        /// For bool? columns, null is a third state besides true and false. A test such as if
        /// (Cu_Shipchk == true) treats null like false, while !Cu_Shipchk.Value throws on null.
        /// </summary>
        private bool? _cu_shipchk;
        public bool? Cu_Shipchk { get { return _cu_shipchk; } set { _cu_shipchk = value; } }

        /// <summary>
        /// Nullable int columns keep null for an empty value instead of 0, and lifted arithmetic
        /// spreads it: Cu_Bonus1 = 5 plus a null Cu_Bonus2 gives null, not 5.
        /// </summary>
        private int? _cu_unittype;
        public int? Cu_Unittype { get { return _cu_unittype; } set { _cu_unittype = value; } }

        private int? _cu_moneydec;
        public int? Cu_Moneydec { get { return _cu_moneydec; } set { _cu_moneydec = value; } }

        private bool? _cu_onename;
        public bool? Cu_Onename { get { return _cu_onename; } set { _cu_onename = value; } }

        private bool? _cu_qcrpt;
        public bool? Cu_Qcrpt { get { return _cu_qcrpt; } set { _cu_qcrpt = value; } }

        private string _cu_region;
        public string Cu_Region { get { return _cu_region; } set { _cu_region = value; } }

        private int? _cu_chkday;
        public int? Cu_Chkday { get { return _cu_chkday; } set { _cu_chkday = value; } }

        private string _cu_chkmonth;
        public string Cu_Chkmonth { get { return _cu_chkmonth; } set { _cu_chkmonth = value; } }

        private string _cu_billtype;
        public string Cu_Billtype { get { return _cu_billtype; } set { _cu_billtype = value; } }

        private int? _cu_payday;
        public int? Cu_Payday { get { return _cu_payday; } set { _cu_payday = value; } }

        private int? _cu_bonus1;
        public int? Cu_Bonus1 { get { return _cu_bonus1; } set { _cu_bonus1 = value; } }

        private int? _cu_bonus2;
        public int? Cu_Bonus2 { get { return _cu_bonus2; } set { _cu_bonus2 = value; } }

        private string _cu_dollars;
        public string Cu_Dollars { get { return _cu_dollars; } set { _cu_dollars = value; } }

        private bool? _cu_price;
        public bool? Cu_Price { get { return _cu_price; } set { _cu_price = value; } }

        private bool? _cu_spec;
        public bool? Cu_Spec { get { return _cu_spec; } set { _cu_spec = value; } }

        private bool? _cu_paper;
        public bool? Cu_Paper { get { return _cu_paper; } set { _cu_paper = value; } }

        private string _cu_sales;
        public string Cu_Sales { get { return _cu_sales; } set { _cu_sales = value; } }

        private string _cu_owner;
        public string Cu_Owner { get { return _cu_owner; } set { _cu_owner = value; } }

        private string _cu_email;
        public string Cu_Email { get { return _cu_email; } set { _cu_email = value; } }

        private string _cu_ownerid;
        public string Cu_Ownerid { get { return _cu_ownerid; } set { _cu_ownerid = value; } }

        private string _cu_ownerbank;
        public string Cu_Ownerbank { get { return _cu_ownerbank; } set { _cu_ownerbank = value; } }

        private string _cu_account;
        public string Cu_Account { get { return _cu_account; } set { _cu_account = value; } }

        private int? _cu_capital;
        public int? Cu_Capital { get { return _cu_capital; } set { _cu_capital = value; } }

        /// <summary>
        /// This is the one date column; it stays null until set.
        /// </summary>
        private DateTime? _cu_create;
        public DateTime? Cu_Create { get { return _cu_create; } set { _cu_create = value; } }

        private string _cu_trade;
        public string Cu_Trade { get { return _cu_trade; } set { _cu_trade = value; } }

        private int? _cu_area;
        public int? Cu_Area { get { return _cu_area; } set { _cu_area = value; } }

        private string _cu_origin;
        public string Cu_Origin { get { return _cu_origin; } set { _cu_origin = value; } }

        private string _cu_licence1;
        public string Cu_Licence1 { get { return _cu_licence1; } set { _cu_licence1 = value; } }

        private string _cu_licence2;
        public string Cu_Licence2 { get { return _cu_licence2; } set { _cu_licence2 = value; } }

        private string _cu_licence3;
        public string Cu_Licence3 { get { return _cu_licence3; } set { _cu_licence3 = value; } }

        private int? _cu_billm;
        public int? Cu_Billm { get { return _cu_billm; } set { _cu_billm = value; } }

        private bool? _cu_keyman;
        public bool? Cu_Keyman { get { return _cu_keyman; } set { _cu_keyman = value; } }

        private bool? _cu_suspend;
        public bool? Cu_Suspend { get { return _cu_suspend; } set { _cu_suspend = value; } }

        private string _cu_memo;
        public string Cu_Memo { get { return _cu_memo; } set { _cu_memo = value; } }

        private string _cu_scale;
        public string Cu_Scale { get { return _cu_scale; } set { _cu_scale = value; } }

        private string _cu_upstair;
        public string Cu_Upstair { get { return _cu_upstair; } set { _cu_upstair = value; } }

        private string _cu_e_mail2;
        public string Cu_E_Mail2 { get { return _cu_e_mail2; } set { _cu_e_mail2 = value; } }

        private string _cu_yearmon;
        public string Cu_Yearmon { get { return _cu_yearmon; } set { _cu_yearmon = value; } }

        private int? _cu_creditm;
        public int? Cu_Creditm { get { return _cu_creditm; } set { _cu_creditm = value; } }

        private bool? _cu_shipprn;
        public bool? Cu_Shipprn { get { return _cu_shipprn; } set { _cu_shipprn = value; } }

        private string _cu_dectype;
        public string Cu_Dectype { get { return _cu_dectype; } set { _cu_dectype = value; } }

        private bool? _cu_shippo;
        public bool? Cu_Shippo { get { return _cu_shippo; } set { _cu_shippo = value; } }

        private bool? _cu_hkinvoice;
        public bool? Cu_Hkinvoice { get { return _cu_hkinvoice; } set { _cu_hkinvoice = value; } }

        /// <summary>
        /// Decimal columns hold exact fractional values. As with the other nullable columns, a
        /// comparison such as Cu_Billwgt &gt; 0 is false while the value is null.
        /// </summary>
        private decimal? _cu_billwgt;
        public decimal? Cu_Billwgt { get { return _cu_billwgt; } set { _cu_billwgt = value; } }

        private decimal? _cu_creditwgt;
        public decimal? Cu_Creditwgt { get { return _cu_creditwgt; } set { _cu_creditwgt = value; } }

        private decimal? _cu_wgtper;
        public decimal? Cu_Wgtper { get { return _cu_wgtper; } set { _cu_wgtper = value; } }

        private string _cu_custype;
        public string Cu_Custype { get { return _cu_custype; } set { _cu_custype = value; } }

        private int? _cu_billday;
        public int? Cu_Billday { get { return _cu_billday; } set { _cu_billday = value; } }

        private decimal? _cu_discount;
        public decimal? Cu_Discount { get { return _cu_discount; } set { _cu_discount = value; } }

        private int? _cu_billday2;
        public int? Cu_Billday2 { get { return _cu_billday2; } set { _cu_billday2 = value; } }

        private decimal? _cu_discount2;
        public decimal? Cu_Discount2 { get { return _cu_discount2; } set { _cu_discount2 = value; } }

        private string _cu_memoname;
        public string Cu_Memoname { get { return _cu_memoname; } set { _cu_memoname = value; } }

        private string _cu_exfollower;
        public string Cu_Exfollower { get { return _cu_exfollower; } set { _cu_exfollower = value; } }

        private string _cu_infollower;
        public string Cu_Infollower { get { return _cu_infollower; } set { _cu_infollower = value; } }

        private string _cu_invid;
        public string Cu_Invid { get { return _cu_invid; } set { _cu_invid = value; } }

        private string _cu_addr2;
        public string Cu_Addr2 { get { return _cu_addr2; } set { _cu_addr2 = value; } }

        /// <summary>
        /// ChooseCustomer adds an equality filter on this column only when it is given a non-empty
        /// owner customer, and then returns only rows whose value equals that owner.
        /// </summary>
        private string _cu_shipcust;
        public string Cu_Shipcust { get { return _cu_shipcust; } set { _cu_shipcust = value; } }

        /// <summary>
        /// ChooseCustomer always filters on this column, comparing it for equality with the
        /// use-type string passed to its constructor.
        /// </summary>
        private string _cu_usetype;
        public string Cu_Usetype { get { return _cu_usetype; } set { _cu_usetype = value; } }

        private string _cu_credit;
        public string Cu_Credit { get { return _cu_credit; } set { _cu_credit = value; } }

        private bool? _cu_issplprice;
        public bool? Cu_Issplprice { get { return _cu_issplprice; } set { _cu_issplprice = value; } }

        private string _cu_prodtype;
        public string Cu_Prodtype { get { return _cu_prodtype; } set { _cu_prodtype = value; } }

        private int? _cu_qtyadd;
        public int? Cu_Qtyadd { get { return _cu_qtyadd; } set { _cu_qtyadd = value; } }

        private string _cu_quomemo;
        public string Cu_Quomemo { get { return _cu_quomemo; } set { _cu_quomemo = value; } }

        private string _cu_factory;
        public string Cu_Factory { get { return _cu_factory; } set { _cu_factory = value; } }

        private string _cu_state;
        public string Cu_State { get { return _cu_state; } set { _cu_state = value; } }

        private bool? _cu_shipboxname;
        public bool? Cu_Shipboxname { get { return _cu_shipboxname; } set { _cu_shipboxname = value; } }

        private bool? _cu_ctype;
        public bool? Cu_Ctype { get { return _cu_ctype; } set { _cu_ctype = value; } }

        private string _cu_echeckact;
        public string Cu_Echeckact { get { return _cu_echeckact; } set { _cu_echeckact = value; } }

        private decimal? _cu_currencyrate;
        public decimal? Cu_Currencyrate { get { return _cu_currencyrate; } set { _cu_currencyrate = value; } }

        private bool? _cu_isautoaddordship;
        public bool? Cu_Isautoaddordship { get { return _cu_isautoaddordship; } set { _cu_isautoaddordship = value; } }

        private bool? _cu_printbom;
        public bool? Cu_Printbom { get { return _cu_printbom; } set { _cu_printbom = value; } }

        private string _cu_quorule;
        public string Cu_Quorule { get { return _cu_quorule; } set { _cu_quorule = value; } }

        private int? _cu_quospecial;
        public int? Cu_Quospecial { get { return _cu_quospecial; } set { _cu_quospecial = value; } }

        private string _cu_searchkey;
        /// <summary>
        /// Like every column after the two keys, this is a private field with a plain get and set;
        /// another column would follow the same pattern.
        /// </summary>
        public string Cu_Searchkey { get { return _cu_searchkey; } set { _cu_searchkey = value; } }
    }

    /// <summary>
    /// This subclass only makes Cu_No and Cu_Id settable. It adds no fields, so its state is
    /// exactly that of Customer.
    /// </summary>
    public class NewCustomer : Customer
    {
        /// <summary>
        /// The new modifier hides the base property. Code holding the object as NewCustomer can set
        /// the number, and code holding it as Customer sees only the getter. Both read _cu_no, so
        /// setting "A01" here and casting to Customer still reads "A01".
        /// </summary>
        new public string Cu_No { get { return _cu_no; } set { _cu_no = value; } }

        /// <summary>
        /// This hides Cu_Id in the same way and writes _cu_id, which Customer.Cu_Id reads.
        /// </summary>
        new public string Cu_Id { get { return _cu_id; } set { _cu_id = value; } }
    }
}
