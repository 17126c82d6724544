/*
 * Holds a company's settings as plain properties, most of them nullable and settable. Only the id
 * is read-only here, and NewCompany adds a setter for it. Setting either Com_Na or Com_Serialno
 * recomputes the read-only Com_Licensecount. GetLicenseCount decrypts the serial number, splits it
 * at ';' and accepts the second part as the count only when the first part equals Com_Na. Because
 * each setter recomputes from both fields, the count is final only after both have been assigned.
 */
using System;
using System.Linq;

namespace CytaNex.BusinessLogic.BasicInterFace
{
    public class Company : BaseInterFace
    {
        /// <summary>
        /// protected internal lets NewCompany, and code in the same assembly, write the id while
        /// Company's own property stays get-only.
        /// </summary>
        protected internal string _com_id;
        public string Com_Id { get { return _com_id; } }

        private string _com_name;
        public string Com_Name { get { return _com_name; } set { _com_name = value; } }

        private string _com_ename;
        public string Com_Ename { get { return _com_ename; } set { _com_ename = value; } }

        private string _na;
        /// <summary>
        /// Setting the name triggers a license recount. If the serial number is still null at that
        /// point, the recount fails and leaves the count at -1.
        /// </summary>
        public string Com_Na { get { return _na; } set { _na = value; GetLicenseCount(); } }

        private string _com_idno;
        public string Com_Idno { get { return _com_idno; } set { _com_idno = value; } }

        private string _com_owner;
        public string Com_Owner { get { return _com_owner; } set { _com_owner = value; } }

        private string _com_tel;
        public string Com_Tel { get { return _com_tel; } set { _com_tel = value; } }

        private string _com_fax;
        public string Com_Fax { get { return _com_fax; } set { _com_fax = value; } }

        private string _com_email;
        public string Com_Email { get { return _com_email; } set { _com_email = value; } }

        private string _com_addr;
        public string Com_Addr { get { return _com_addr; } set { _com_addr = value; } }

        private string _com_eaddr;
        public string Com_Eaddr { get { return _com_eaddr; } set { _com_eaddr = value; } }

        private string _com_mediaid;
        public string Com_Mediaid { get { return _com_mediaid; } set { _com_mediaid = value; } }

        private string _com_media;
        public string Com_Media { get { return _com_media; } set { _com_media = value; } }

        private string _com_chkid;
        public string Com_Chkid { get { return _com_chkid; } set { _com_chkid = value; } }

        private string _com_chkorg;
        public string Com_Chkorg { get { return _com_chkorg; } set { _com_chkorg = value; } }

        private string _com_checker;
        public string Com_Checker { get { return _com_checker; } set { _com_checker = value; } }

        private string _com_pict;
        public string Com_Pict { get { return _com_pict; } set { _com_pict = value; } }

        private string _com_chkpict;
        public string Com_Chkpict { get { return _com_chkpict; } set { _com_chkpict = value; } }

        private string _com_unit1;
        public string Com_Unit1 { get { return _com_unit1; } set { _com_unit1 = value; } }

        private string _com_unit2;
        public string Com_Unit2 { get { return _com_unit2; } set { _com_unit2 = value; } }

        private string _com_unit3;
        public string Com_Unit3 { get { return _com_unit3; } set { _com_unit3 = value; } }

        private string _com_unit4;
        public string Com_Unit4 { get { return _com_unit4; } set { _com_unit4 = value; } }

        private string _com_unit5;
        public string Com_Unit5 { get { return _com_unit5; } set { _com_unit5 = value; } }

        private string _com_scale;
        public string Com_Scale { get { return _com_scale; } set { _com_scale = value; } }

        /// <summary>
        /// The int? and bool? settings stay null until assigned, so null means "not set" and is
        /// distinct from 0 or false.
        /// </summary>
        private int? _com_qtydec;
        public int? Com_Qtydec { get { return _com_qtydec; } set { _com_qtydec = value; } }

        private int? _com_price;
        public int? Com_Price { get { return _com_price; } set { _com_price = value; } }

        private int? _com_size;
        public int? Com_Size { get { return _com_size; } set { _com_size = value; } }

        private bool? _com_ad;
        public bool? Com_Ad { get { return _com_ad; } set { _com_ad = value; } }

        private bool? _com_y4bit;
        public bool? Com_Y4Bit { get { return _com_y4bit; } set { _com_y4bit = value; } }

        private int? _com_adformat;
        public int? Com_Adformat { get { return _com_adformat; } set { _com_adformat = value; } }

        private string _com_format;
        public string Com_Format { get { return _com_format; } set { _com_format = value; } }

        private string _com_prodtype;
        public string Com_Prodtype { get { return _com_prodtype; } set { _com_prodtype = value; } }

        private int? _com_twolen;
        public int? Com_Twolen { get { return _com_twolen; } set { _com_twolen = value; } }

        private int? _com_taxrates;
        public int? Com_Taxrates { get { return _com_taxrates; } set { _com_taxrates = value; } }

        private int? _com_moneydec;
        public int? Com_Moneydec { get { return _com_moneydec; } set { _com_moneydec = value; } }

        private int? _com_m2dec;
        public int? Com_M2Dec { get { return _com_m2dec; } set { _com_m2dec = value; } }

        private bool? _com_custboxt;
        public bool? Com_Custboxt { get { return _com_custboxt; } set { _com_custboxt = value; } }

        private bool? _com_expand;
        public bool? Com_Expand { get { return _com_expand; } set { _com_expand = value; } }

        private bool? _com_ordtab;
        public bool? Com_Ordtab { get { return _com_ordtab; } set { _com_ordtab = value; } }

        private bool? _com_prnbmp;
        public bool? Com_Prnbmp { get { return _com_prnbmp; } set { _com_prnbmp = value; } }

        private bool? _com_prnall;
        public bool? Com_Prnall { get { return _com_prnall; } set { _com_prnall = value; } }

        private bool? _com_shiptab;
        public bool? Com_Shiptab { get { return _com_shiptab; } set { _com_shiptab = value; } }

        private int? _com_shipnum;
        public int? Com_Shipnum { get { return _com_shipnum; } set { _com_shipnum = value; } }

        private bool? _com_bakdata;
        public bool? Com_Bakdata { get { return _com_bakdata; } set { _com_bakdata = value; } }

        private string _com_bakpath;
        public string Com_Bakpath { get { return _com_bakpath; } set { _com_bakpath = value; } }

        private string _serialno;
        /// <summary>
        /// The count is recomputed here too, so assigning the serial after the name gives the final
        /// count.
        /// </summary>
        public string Com_Serialno { get { return _serialno; } set { _serialno = value; GetLicenseCount(); } }

        private string _com_lockyear;
        public string Com_Lockyear { get { return _com_lockyear; } set { _com_lockyear = value; } }

        private string _com_lockmonth;
        public string Com_Lockmonth { get { return _com_lockmonth; } set { _com_lockmonth = value; } }

        private string _com_accyear;
        public string Com_Accyear { get { return _com_accyear; } set { _com_accyear = value; } }

        private string _com_accmonth;
        public string Com_Accmonth { get { return _com_accmonth; } set { _com_accmonth = value; } }

        private bool? _com_costchk;
        public bool? Com_Costchk { get { return _com_costchk; } set { _com_costchk = value; } }

        private bool? _com_stkchk;
        public bool? Com_Stkchk { get { return _com_stkchk; } set { _com_stkchk = value; } }

        private int? _com_cubedec;
        public int? Com_Cubedec { get { return _com_cubedec; } set { _com_cubedec = value; } }

        private int? _com_procchknum;
        public int? Com_Procchknum { get { return _com_procchknum; } set { _com_procchknum = value; } }

        private int? _com_trbordlimit;
        public int? Com_Trbordlimit { get { return _com_trbordlimit; } set { _com_trbordlimit = value; } }

        private bool? _com_custtradechk;
        public bool? Com_Custtradechk { get { return _com_custtradechk; } set { _com_custtradechk = value; } }

        private bool? _com_allowaccadd;
        public bool? Com_Allowaccadd { get { return _com_allowaccadd; } set { _com_allowaccadd = value; } }

        private bool? _com_allowaccdel;
        public bool? Com_Allowaccdel { get { return _com_allowaccdel; } set { _com_allowaccdel = value; } }

        private bool? _com_pordconfirm;
        public bool? Com_Pordconfirm { get { return _com_pordconfirm; } set { _com_pordconfirm = value; } }

        private bool? _com_bordconfirm;
        public bool? Com_Bordconfirm { get { return _com_bordconfirm; } set { _com_bordconfirm = value; } }

        private bool? _com_shipmcschchk;
        public bool? Com_Shipmcschchk { get { return _com_shipmcschchk; } set { _com_shipmcschchk = value; } }

        private bool? _com_boxquotachk;
        public bool? Com_Boxquotachk { get { return _com_boxquotachk; } set { _com_boxquotachk = value; } }

        private bool? _com_flutequotachk;
        public bool? Com_Flutequotachk { get { return _com_flutequotachk; } set { _com_flutequotachk = value; } }

        private bool? _com_customchk;
        public bool? Com_Customchk { get { return _com_customchk; } set { _com_customchk = value; } }

        private string _com_currencysign;
        public string Com_Currencysign { get { return _com_currencysign; } set { _com_currencysign = value; } }

        private int? _com_papernum;
        public int? Com_Papernum { get { return _com_papernum; } set { _com_papernum = value; } }

        private string _com_papernullchar;
        public string Com_Papernullchar { get { return _com_papernullchar; } set { _com_papernullchar = value; } }

        private bool? _com_porderautoprint;
        public bool? Com_Porderautoprint { get { return _com_porderautoprint; } set { _com_porderautoprint = value; } }

        private bool? _com_borderautoprint;
        public bool? Com_Borderautoprint { get { return _com_borderautoprint; } set { _com_borderautoprint = value; } }

        private string _com_orderid;
        public string Com_Orderid { get { return _com_orderid; } set { _com_orderid = value; } }

        private string _com_invoiceid;
        public string Com_Invoiceid { get { return _com_invoiceid; } set { _com_invoiceid = value; } }

        private string _com_shipid;
        public string Com_Shipid { get { return _com_shipid; } set { _com_shipid = value; } }

        private string _com_transid;
        public string Com_Transid { get { return _com_transid; } set { _com_transid = value; } }

        private string _com_rollid;
        public string Com_Rollid { get { return _com_rollid; } set { _com_rollid = value; } }

        private int? _com_billday;
        public int? Com_Billday { get { return _com_billday; } set { _com_billday = value; } }

        private string _com_payday;
        public string Com_Payday { get { return _com_payday; } set { _com_payday = value; } }

        private string _com_cuacctype;
        public string Com_Cuacctype { get { return _com_cuacctype; } set { _com_cuacctype = value; } }

        /// <summary>
        /// The method never throws. Any failure, such as a null serial number, a decrypt error or a
        /// non-numeric second part, is swallowed by the empty catch and leaves the count at -1.
        /// </summary>
        protected void GetLicenseCount()
        {
            try
            {
                // Resetting first ensures that a failed or rejected attempt never keeps a count
                // from an earlier name or serial.
                _licensecount = -1;
                string sn = ExtensionBusinessAgent.desDecrypt(BusinessAgent.Method, Com_Serialno.Trim());
                // Split always returns at least one element, so desn[0] is safe. Only desn[1]
                // needs the length check.
                string[] desn = sn.Split(';');
                // For example, a decrypted text of "ABC;5" with Com_Na "ABC" yields 5. A different
                // name, or text without ';', yields -1. Any parts after the second are ignored.
                if (Com_Na == desn[0] && desn.Count() >= 2)
                    _licensecount = int.Parse(desn[1]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The count is null until either setter has run once, and -1 after a failed or rejected
        /// recount.
        /// </summary>
        private int? _licensecount;
        public int? Com_Licensecount { get { return _licensecount; } }
    }

    /// <summary>
    /// NewCompany only makes Com_Id writable. All other members, including the license recount,
    /// come from Company.
    /// </summary>
    public class NewCompany : Company
    {
        new public string Com_Id { get { return _com_id; } set { _com_id = value; } }
    }
}
