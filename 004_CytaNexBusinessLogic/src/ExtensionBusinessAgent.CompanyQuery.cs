/*
 * Builds a query of Company records by reading CompanyEntity rows and projecting each one into a
 * NewCompany. The rows are filtered by a string predicate and bound values from the QueryCondition
 * when it supplies one, and read unfiltered otherwise. String columns are trimmed, and numeric and
 * flag columns are cast to nullable int and bool. Failures while the query is being set up are
 * rethrown as a plain Exception whose message puts a fixed prefix before the original message.
 */
namespace CytaNex.BusinessLogic
{
    using CytaNex.BusinessLogic.BasicInterFace;
    using System;
    using System.Linq;

    public static partial class ExtensionBusinessAgent
    {
        /// <summary>
        /// Extension method whose receiver value is not read in the body, so the result depends
        /// only on qryobj. The caller gets back a query, and the projection below runs only when
        /// the caller enumerates it.
        /// </summary>
        public static IQueryable<Company> DataQuery(this BusinessAgentBase value, QueryCondition<Company> qryobj)
        {
            // Stays null only when an exception is thrown, and in that case the catch rethrows, so
            // a normal return always carries the built query.
            IQueryable<Company> query = null;
            try
            {
                IQueryable<CompanyEntity> source = null;
                string entityPredicate = qryobj.getEntityPredicate();
                // A null or empty predicate picks the overload with no arguments, so a condition
                // that yields "" returns every CompanyEntity row.
                if ((entityPredicate == null) || (entityPredicate == string.Empty))
                {
                    source = BaseEntity<CompanyEntity>.GetData();
                }
                else
                {
                    // The predicate string and the values from getVaues both come from the same
                    // qryobj, so they are passed together to the filtering overload.
                    source = BaseEntity<CompanyEntity>.GetData(entityPredicate, qryobj.getVaues());
                }
                // The result is typed IQueryable<Company> while the rows are NewCompany objects,
                // which relies on NewCompany being assignable to Company through the covariance of
                // IQueryable. Because the projection runs on enumeration, errors raised inside it,
                // such as from a Trim call, surface at the caller and not in the catch below.
                query = from obj in source select new NewCompany { 
                    // Each string column is trimmed, so a padded value such as "A01   " comes back
                    // as "A01".
                    Com_Id = obj.Com_Id.Trim(), 
                    Com_Name = obj.Com_Name.Trim(), 
                    Com_Ename = obj.Com_Ename.Trim(), 
                    Com_Na = obj.Com_Na.Trim(), 
                    Com_Idno = obj.Com_Idno.Trim(), 
                    Com_Owner = obj.Com_Owner.Trim(), 
                    Com_Tel = obj.Com_Tel.Trim(), 
                    Com_Fax = obj.Com_Fax.Trim(), 
                    Com_Email = obj.Com_Email.Trim(), 
                    Com_Addr = obj.Com_Addr.Trim(), 
                    Com_Eaddr = obj.Com_Eaddr.Trim(), 
                    Com_Mediaid = obj.Com_Mediaid.Trim(), 
                    Com_Media = obj.Com_Media.Trim(), 
                    Com_Chkid = obj.Com_Chkid.Trim(), 
                    Com_Chkorg = obj.Com_Chkorg.Trim(), 
                    Com_Checker = obj.Com_Checker.Trim(), 
                    Com_Pict = obj.Com_Pict.Trim(), 
                    Com_Chkpict = obj.Com_Chkpict.Trim(), 
                    Com_Unit1 = obj.Com_Unit1.Trim(), 
                    Com_Unit2 = obj.Com_Unit2.Trim(), 
                    Com_Unit3 = obj.Com_Unit3.Trim(), 
                    Com_Unit4 = obj.Com_Unit4.Trim(), 
                    Com_Unit5 = obj.Com_Unit5.Trim(), 
                    Com_Scale = obj.Com_Scale.Trim(), 
                    Com_Qtydec = (int?) obj.Com_Qtydec, 
                    Com_Price = (int?) obj.Com_Price, 
                    Com_Size = (int?) obj.Com_Size, 
                    Com_Ad = (bool?) obj.Com_Ad, 
                    Com_Y4Bit = (bool?) obj.Com_Y4Bit, 
                    Com_Adformat = (int?) obj.Com_Adformat, 
                    Com_Format = obj.Com_Format.Trim(), 
                    Com_Prodtype = obj.Com_Prodtype.Trim(), 
                    Com_Twolen = (int?) obj.Com_Twolen, 
                    Com_Taxrates = (int?) obj.Com_Taxrates, 
                    Com_Moneydec = (int?) obj.Com_Moneydec, 
                    Com_M2Dec = (int?) obj.Com_M2Dec, 
                    Com_Custboxt = (bool?) obj.Com_Custboxt, 
                    Com_Expand = (bool?) obj.Com_Expand, 
                    Com_Ordtab = (bool?) obj.Com_Ordtab, 
                    Com_Prnbmp = (bool?) obj.Com_Prnbmp, 
                    Com_Prnall = (bool?) obj.Com_Prnall, 
                    Com_Shiptab = (bool?) obj.Com_Shiptab, 
                    Com_Shipnum = (int?) obj.Com_Shipnum, 
                    Com_Bakdata = (bool?) obj.Com_Bakdata, 
                    Com_Bakpath = obj.Com_Bakpath.Trim(), 
                    Com_Serialno = obj.Com_Serialno.Trim(), 
                    Com_Lockyear = obj.Com_Lockyear.Trim(), 
                    Com_Lockmonth = obj.Com_Lockmonth.Trim(), 
                    Com_Accyear = obj.Com_Accyear.Trim(), 
                    Com_Accmonth = obj.Com_Accmonth.Trim(), 
                    Com_Costchk = (bool?) obj.Com_Costchk, 
                    Com_Stkchk = (bool?) obj.Com_Stkchk, 
                    Com_Cubedec = (int?) obj.Com_Cubedec, 
                    Com_Procchknum = (int?) obj.Com_Procchknum, 
                    Com_Trbordlimit = (int?) obj.Com_Trbordlimit, 
                    Com_Custtradechk = (bool?) obj.Com_Custtradechk, 
                    Com_Allowaccadd = (bool?) obj.Com_Allowaccadd, 
                    Com_Allowaccdel = (bool?) obj.Com_Allowaccdel, 
                    Com_Pordconfirm = (bool?) obj.Com_Pordconfirm, 
                    Com_Bordconfirm = (bool?) obj.Com_Bordconfirm, 
                    Com_Shipmcschchk = (bool?) obj.Com_Shipmcschchk, 
                    Com_Boxquotachk = (bool?) obj.Com_Boxquotachk, 
                    Com_Flutequotachk = (bool?) obj.Com_Flutequotachk, 
                    Com_Customchk = (bool?) obj.Com_Customchk, 
                    Com_Currencysign = obj.Com_Currencysign.Trim(), 
                    Com_Papernum = (int?) obj.Com_Papernum, 
                    Com_Papernullchar = obj.Com_Papernullchar.Trim(), 
                    Com_Porderautoprint = (bool?) obj.Com_Porderautoprint, 
                    Com_Borderautoprint = (bool?) obj.Com_Borderautoprint, 
                    Com_Orderid = obj.Com_Orderid.Trim(), 
                    Com_Invoiceid = obj.Com_Invoiceid.Trim(), 
                    Com_Shipid = obj.Com_Shipid.Trim(), 
                    Com_Transid = obj.Com_Transid.Trim(), 
                    Com_Rollid = obj.Com_Rollid.Trim(), 
                    Com_Billday = (int?) obj.Com_Billday, 
                    Com_Payday = obj.Com_Payday.Trim(), 
                    Com_Cuacctype = obj.Com_Cuacctype.Trim()
                 };
            }
            catch (Exception exception)
            {
                // Wraps any setup failure, including a null qryobj, in a new Exception. Only the
                // original message text is carried over, placed after the fixed prefix and a CRLF.
                throw new Exception("取得公司基本資料發生問題(Interface)\r\n" + exception.Message);
            }
            return query;
        }
    }
}
