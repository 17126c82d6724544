/*
 * Builds a query that turns employee data-access rows into the interface-level Employee type.
 * DataQuery extends BusinessAgentBase and reads an entity predicate string and its values from the
 * query condition. It then fetches rows from EmployeeEntity.GetData, filtered or unfiltered, and
 * projects each row into an Employee with its text columns trimmed. The projection is only
 * composed here and runs when the caller enumerates the result, so errors raised during
 * enumeration fall outside this method's try block.
 */
using System;
using System.Data.Linq;
using System.Linq;
using CytaNex.DataAccess;
using System.Linq.Expressions;
using CytaNex.BusinessLogic.BasicInterFace;
using System.Data.SqlClient;
using System.Transactions;

namespace CytaNex.BusinessLogic 
{
    public static partial class ExtensionBusinessAgent
    {
        /// <summary>
        /// The filter comes only from qryobj; if qryobj is null, the call at the start of the try
        /// block throws, and that exception is rewrapped by the catch below.
        /// </summary>
        public static IQueryable<CytaNex.BusinessLogic.BasicInterFace.Employee> DataQuery(this BusinessAgentBase value, QueryCondition<CytaNex.BusinessLogic.BasicInterFace.Employee> qryobj)
        {
            // Left null only when an exception is thrown, and that path rethrows, so a normal
            // return always carries the composed query.
            IQueryable<CytaNex.BusinessLogic.BasicInterFace.Employee> qry = null;
            try
            {
                IQueryable<EmployeeEntity> source = null;
                // The predicate string and the values from getVaues travel together to GetData,
                // which pairs them; the condition object is expected to keep the two consistent.
                string strpredicate = qryobj.getEntityPredicate();
                // Both null and an empty string mean no filter, so every row is fetched; a string
                // of only spaces is not empty and takes the filtered path instead.
                if (strpredicate == null || strpredicate == string.Empty)
                    source = EmployeeEntity.GetData();
                else source = EmployeeEntity.GetData(strpredicate, qryobj.getVaues());
                // The select is applied to whichever source was chosen, so filtered and unfiltered
                // results have the same shape.
                qry = from obj in source
                      select new CytaNex.BusinessLogic.BasicInterFace.Employee()
                      {
                          // Every string column gets Trim() to strip padding, while numeric, date
                          // and flag columns such as the fees, Emp_Birthday and Emp_Swipe are
                          // copied unchanged. The two key columns are set through the underscored
                          // members, and the other columns through the Emp_ properties.
                          _emp_uid = obj.Emp_Uid.Trim(),
                          _emp_id = obj.Emp_Id.Trim(),
                          Emp_Name = obj.Emp_Name.Trim(),
                          Emp_Nickname = obj.Emp_Nickname.Trim(),
                          Emp_Dept = obj.Emp_Dept.Trim(),
                          Emp_Title = obj.Emp_Title.Trim(),
                          Emp_Class = obj.Emp_Class.Trim(),
                          Emp_Salperiod = obj.Emp_Salperiod.Trim(),
                          Emp_Type = obj.Emp_Type.Trim(),
                          Emp_Pclass = obj.Emp_Pclass.Trim(),
                          Emp_Machine = obj.Emp_Machine.Trim(),
                          Emp_Deptfee = obj.Emp_Deptfee,
                          Emp_Welfare = obj.Emp_Welfare,
                          Emp_Laborfee = obj.Emp_Laborfee,
                          Emp_Healthfee = obj.Emp_Healthfee,
                          Emp_Saltype = obj.Emp_Saltype.Trim(),
                          Emp_Bonusshare = obj.Emp_Bonusshare,
                          Emp_Psw = obj.Emp_Psw.Trim(),
                          Emp_Prirate = obj.Emp_Prirate,
                          Emp_Ptrnrate = obj.Emp_Ptrnrate,
                          Emp_Ctrladd = obj.Emp_Ctrladd.Trim(),
                          Emp_Mstuid = obj.Emp_Mstuid.Trim(),
                          Emp_Deputy = obj.Emp_Deputy.Trim(),
                          Emp_Trsmoney = obj.Emp_Trsmoney,
                          Emp_Storage = obj.Emp_Storage.Trim(),
                          Emp_Ordid = obj.Emp_Ordid.Trim(),
                          Emp_Paybank = obj.Emp_Paybank.Trim(),
                          Emp_Account = obj.Emp_Account.Trim(),
                          Emp_Language = obj.Emp_Language.Trim(),
                          Emp_Swipe = obj.Emp_Swipe,
                          Emp_Cardno = obj.Emp_Cardno.Trim(),
                          Emp_Passport = obj.Emp_Passport.Trim(),
                          Emp_Idnum = obj.Emp_Idnum.Trim(),
                          Emp_Gender = obj.Emp_Gender.Trim(),
                          Emp_Marriage = obj.Emp_Marriage.Trim(),
                          Emp_Bloodtype = obj.Emp_Bloodtype.Trim(),
                          Emp_Nationality = obj.Emp_Nationality.Trim(),
                          Emp_Birthday = obj.Emp_Birthday,
                          Emp_Birthplace = obj.Emp_Birthplace.Trim(),
                          Emp_Degree = obj.Emp_Degree.Trim(),
                          Emp_Degreedept = obj.Emp_Degreedept.Trim(),
                          Emp_Addr1 = obj.Emp_Addr1.Trim(),
                          Emp_Tel1 = obj.Emp_Tel1.Trim(),
                          Emp_Addr2 = obj.Emp_Addr2.Trim(),
                          Emp_Tel2 = obj.Emp_Tel2.Trim(),
                          Emp_Cellphone = obj.Emp_Cellphone.Trim(),
                          Emp_Factory = obj.Emp_Factory.Trim(),
                          Emp_Costtype = obj.Emp_Costtype.Trim(),
                          Emp_Position = obj.Emp_Position.Trim(),
                          Emp_Level = obj.Emp_Level.Trim(),
                          Emp_Rank = obj.Emp_Rank.Trim(),
                          Emp_Groupid = obj.Emp_Groupid.Trim(),
                          Emp_Workdate = obj.Emp_Workdate,
                          Emp_Workyear = obj.Emp_Workyear.Trim(),
                          Emp_Trydays = obj.Emp_Trydays,
                          Emp_Raise = obj.Emp_Raise,
                          Emp_Leave = obj.Emp_Leave,
                          Emp_Entry = obj.Emp_Entry,
                          Emp_Tax = obj.Emp_Tax,
                          Emp_Resideid = obj.Emp_Resideid.Trim(),
                          Emp_Contact = obj.Emp_Contact.Trim(),
                          Emp_Contacttel = obj.Emp_Contacttel.Trim(),
                          Emp_Email = obj.Emp_Email.Trim(),
                          Emp_Smtpserver = obj.Emp_Smtpserver.Trim(),
                          Emp_Smtpserverport = obj.Emp_Smtpserverport,
                          Emp_Smtpauthenticate = obj.Emp_Smtpauthenticate,
                          Emp_Smtpusessl = obj.Emp_Smtpusessl,
                          Emp_Smtpusername = obj.Emp_Smtpusername.Trim(),
                          Emp_Smtpuserpassword = obj.Emp_Smtpuserpassword.Trim(),
                          Emp_School = obj.Emp_School.Trim()
                      };
            }
            catch (Exception ex)
            {
                // Only the caught message is kept, placed after a fixed first line; the original
                // exception is not attached as an inner exception, so callers see a plain
                // Exception with combined text.
                throw new Exception("取得員工基本資料發生問題(Interface)\r\n" + ex.Message);
            }
            // The caller receives an unexecuted IQueryable and can add further Where or OrderBy
            // clauses before it runs.
            return qry;
        }
    }
}
