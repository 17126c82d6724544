/*
 * Runs the business agent's master-data operations against the configured database, one fact per
 * table. Most facts hand MasterData.Crud an insert result, a primary-key read, a DataQuery filter,
 * an update, a check of the updated values and a delete, so each record goes through insert, read,
 * update, re-read and delete. The delete runs in Crud's finally, so a failed step still removes
 * the row. Facts that need rows the agent does not write seed them through TestDb and clear them
 * in their own finally. Keys start with "H2" and most use company "Q1".
 */
using System;
using System.Linq;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using Xunit;
using static CytaNex.Tests.MasterData;

namespace CytaNex.Tests
{
    public class MasterDataTestsA
    {
        /// <summary>
        /// One shared agent for every fact in the class.
        /// </summary>
        static readonly BusinessAgentBase m = BusinessAgent.Method;

        [Fact]
        public void CompanyJob()
        {
            // The company licence check stays in force: a company without a serial that licenses it is refused.
            var c = New<NewCompany>();
            c.Com_Id = "Q1"; c.Com_Name = "H2 co"; c.Com_Na = "Q1";
            // Insert refuses the company by throwing an exception whose message is the code
            // msg0028; the null read on the next line shows nothing was written.
            Assert.Equal("msg0028", Assert.Throws<Exception>(() => m.Insert(c)).Message);
            Assert.Null(m.GetCompanyByPK("Q1"));
            // The row is seeded with raw SQL and an empty serial, so the read, query and update
            // paths can still be reached.
            TestDb.Exec("INSERT INTO Company (Com_Id, Com_Name, Com_Na, Com_Serialno) VALUES ('Q1', 'H2 co', 'Q1', '')");
            try
            {
                var got = m.GetCompanyByPK("Q1");
                Assert.Equal("H2 co", got.Com_Name);
                // The seed names no licence count, and the agent reads this row's Com_Licensecount
                // back as -1.
                Assert.Equal(-1, got.Com_Licensecount);
                Assert.Equal("Q1", m.DataQuery(Q<Company, string>(p => p.Com_Name, "H2 co")).Single().Com_Id);
                got.Com_Name = "H2 co2";
                // Update is refused with the same code, so the licence check guards writes of an
                // existing row as well as new ones.
                Assert.Equal("msg0028", Assert.Throws<Exception>(() => m.Update(got)).Message);
            }
            finally { m.Delete(m.GetCompanyByPK("Q1")); }
            Assert.Null(m.GetCompanyByPK("Q1"));
        }

        [Fact]
        public void CorpAndCorpaccount()
        {
            var c = New<NewCorp>();
            c.Corp_No = "H2CORP"; c.Corp_Id = "Q1"; c.Corp_Name = "H2 corp";
            var a = New<NewCorpaccount>();
            // Cact_Corp names the corp inserted just before, so the account belongs to it.
            a.Cact_Corp = "H2CORP"; a.Cact_Account = "H2ACC"; a.Cact_Id = "Q1"; a.Cact_Paybank = "bank";
            Assert.True(m.Insert(c));
            Assert.True(m.Insert(a));
            try
            {
                var corp = m.GetCorpByPK("H2CORP", "Q1");
                corp.Corp_Name = "H2 corp2";
                m.Update(corp);
                // The query filters on the renamed value, so a single match shows that Update
                // wrote the new name.
                Assert.Equal("H2CORP", m.DataQuery(Q<Corp, string>(p => p.Corp_Name, "H2 corp2")).Single().Corp_No);
                var acc = m.GetCorpaccountByPK("H2CORP", "H2ACC", "Q1");
                acc.Cact_Branch = "br";
                m.Update(acc);
                Assert.Equal("br", m.DataQuery(Q<Corpaccount, string>(p => p.Cact_Corp, "H2CORP")).Single().Cact_Branch);
            }
            finally
            {
                // Deletes run in reverse insert order: the account that names the corp first, then
                // the corp.
                m.Delete(m.GetCorpaccountByPK("H2CORP", "H2ACC", "Q1"));
                m.Delete(m.GetCorpByPK("H2CORP", "Q1"));
            }
            Assert.Null(m.GetCorpaccountByPK("H2CORP", "H2ACC", "Q1"));
            Assert.Null(m.GetCorpByPK("H2CORP", "Q1"));
        }

        [Fact]
        public void BankJob()
        {
            // The setter lambda fills keys and name after Init's defaults; the update renames and
            // returns Update's result, and the check is run on both the key read and the DataQuery
            // row.
            Crud(m.Insert(New<NewBank>(o => { o.Bank_No = "H2B"; o.Bank_Id = "Q1"; o.Bank_Cname = "H2 bank"; })),
                () => m.GetBankByPK("H2B", "Q1"), () => m.DataQuery(Q<Bank, string>(p => p.Bank_No, "H2B")),
                o => { o.Bank_Cname = "H2 bank2"; return m.Update(o); }, o => o.Bank_Cname == "H2 bank2", o => m.Delete(o));
        }

        [Fact]
        public void BidbankJob()
        {
            Crud(m.Insert(New<NewBidbank>(o => { o.Bid_No = "H2BID"; o.Bid_Name = "H2 bid"; })),
                () => m.GetBidbankByPK("H2BID"), () => m.DataQuery(Q<Bidbank, string>(p => p.Bid_No, "H2BID")),
                o => { o.Bid_Name = "H2 bid2"; return m.Update(o); }, o => o.Bid_Name == "H2 bid2", o => m.Delete(o));
        }

        [Fact]
        public void CalendarJob()
        {
            var day = new DateTime(2002, 2, 22);
            // The holiday date is part of the key, so the update sends the record unchanged and
            // the check only confirms the date reads back the same.
            Crud(m.Insert(New<NewCalendar>(o => { o.Ca_Holiday = day; o.Ca_Id = "Q1"; })),
                () => m.GetCalendarByPK(day, "Q1"), () => m.DataQuery(Q<Calendar, string>(p => p.Ca_Id, "Q1")),
                o => m.Update(o), o => o.Ca_Holiday == day, o => m.Delete(o));
        }

        [Fact]
        public void CurrencyJob()
        {
            // The check also requires Cur_Rate to still be 1.5, so renaming must not reset a field
            // the update did not touch.
            Crud(m.Insert(New<NewCurrency>(o => { o.Cur_No = "H2C"; o.Cur_Id = "Q1"; o.Cur_Name = "H2 cur"; o.Cur_Rate = 1.5m; })),
                () => m.GetCurrencyByPK("H2C", "Q1"), () => m.DataQuery(Q<Currency, string>(p => p.Cur_No, "H2C")),
                o => { o.Cur_Name = "H2 cur2"; return m.Update(o); }, o => o.Cur_Name == "H2 cur2" && o.Cur_Rate == 1.5m, o => m.Delete(o));
        }

        [Fact]
        public void CustomerJob()
        {
            Crud(m.Insert(New<NewCustomer>(o => { o.Cu_No = "H2CU"; o.Cu_Id = "Q1"; o.Cu_Name = "H2 cust"; })),
                () => m.GetCustomerByPK("H2CU", "Q1"), () => m.DataQuery(Q<Customer, string>(p => p.Cu_No, "H2CU")),
                o => { o.Cu_Name = "H2 cust2"; return m.Update(o); }, o => o.Cu_Name == "H2 cust2", o => m.Delete(o));
        }

        [Fact]
        public void DeptJob()
        {
            Crud(m.Insert(New<NewDept>(o => { o.Dept_No = "H2D"; o.Dept_Id = "Q1"; o.Dept_Name = "H2 dept"; })),
                () => m.GetDeptByPK("H2D", "Q1"), () => m.DataQuery(Q<Dept, string>(p => p.Dept_No, "H2D")),
                o => { o.Dept_Name = "H2 dept2"; return m.Update(o); }, o => o.Dept_Name == "H2 dept2", o => m.Delete(o));
        }

        [Fact]
        public void EmployeeDeleteTakesItsSalaryItems()
        {
            var e = New<NewEmployee>();
            e.Emp_Uid = "H2E"; e.Emp_Id = "Q1"; e.Emp_Name = "H2 emp";
            Assert.True(m.Insert(e));
            // Counts salary items for one employee in one company; @p0 and @p1 are filled from
            // Scalar's extra arguments.
            const string items = "SELECT COUNT(*) FROM Empsalaryitem WHERE Esi_Emp = @p0 AND Esi_Id = @p1";
            try
            {
                // Raw inserts give values in column order; the second row uses company Q2 so the
                // delete can be checked for scope.
                TestDb.Exec("INSERT INTO Empsalaryitem VALUES (@p0, 'S1', @p1, 1)", "H2E", "Q1");
                TestDb.Exec("INSERT INTO Empsalaryitem VALUES (@p0, 'S1', @p1, 1)", "H2E", "Q2");
                var got = m.GetEmployeeByPK("H2E", "Q1");
                got.Emp_Name = "H2 emp2";
                m.Update(got);
                Assert.Equal("H2E", m.DataQuery(Q<Employee, string>(p => p.Emp_Name, "H2 emp2")).Single().Emp_Uid);
                // Deleting the employee must also remove its Q1 salary items, while the Q2 item
                // stays.
                Assert.True(m.Delete(got));
                Assert.Null(m.GetEmployeeByPK("H2E", "Q1"));
                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar(items, "H2E", "Q1")));
                Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar(items, "H2E", "Q2"))); // another company's items stay
            }
            finally
            {
                // Clears the employee's items and rows for every company, since the Q2 item always
                // remains and a failed step may leave the rest.
                TestDb.Exec("DELETE FROM Empsalaryitem WHERE Esi_Emp = @p0", "H2E");
                TestDb.Exec("DELETE FROM Employee WHERE Emp_Uid = @p0", "H2E");
            }
        }

        [Fact]
        public void FluteJob()
        {
            // The query filters on Flute_Prodflute, which is not part of the key.
            Crud(m.Insert(New<NewFlute>(o => { o.Flute_Type = "H2F"; o.Flute_Id = "Q1"; o.Flute_Prodflute = "H2P"; })),
                () => m.GetFluteByPK("H2F", "Q1"), () => m.DataQuery(Q<Flute, string>(p => p.Flute_Prodflute, "H2P")),
                o => { o.Flute_Area = 2.5m; return m.Update(o); }, o => o.Flute_Area == 2.5m, o => m.Delete(o));
        }

        [Fact]
        public void FormsettingJob()
        {
            // Formsetting's key has three parts: form id, column name and company.
            Crud(m.Insert(New<NewFormsetting>(o => { o.Fs_Formid = "H2Form"; o.Fs_Name = "col1"; o.Fs_Id = "Q1"; o.Fs_Width = 10; })),
                () => m.GetFormsettingByPK("H2Form", "col1", "Q1"), () => m.DataQuery(Q<Formsetting, string>(p => p.Fs_Formid, "H2Form")),
                o => { o.Fs_Width = 20; return m.Update(o); }, o => o.Fs_Width == 20, o => m.Delete(o));
        }

        [Fact]
        public void GetScaleReadsOrdScale()
        {
            // Two parallel arrays: names[i] is the definition of column i + 1 and data[i] its
            // value in row 1.
            string[] names = { "No", "Name", "Factor", "Decimals", "MinValue" }, data = { "H2K", "kilo", "1000", "2", "1" };
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    // Each column is defined once for the Ord_Scale field and then given its value
                    // in data row 1.
                    TestDb.Exec("INSERT INTO Field_Data_Definition VALUES ('Ord_Scale', @p0, @p1)", i + 1, names[i]);
                    TestDb.Exec("INSERT INTO Field_Data VALUES ('Ord_Scale', 1, @p0, @p1)", i + 1, data[i]);
                }
                var s = m.GetScale("H2K");
                // GetScale must convert the stored text to typed values: "1000" to the decimal
                // 1000, "2" and "1" to integers.
                Assert.Equal(new object[] { "H2K", "kilo", 1000m, 2, 1 },
                    new object[] { s.Scale_No, s.Scale_Name, s.Scale_ConvertionFactor, s.Scale_Decimals, s.Scale_MinValue });
                // An unknown number gives back an object with a null Scale_No, not a null object.
                Assert.Null(m.GetScale("H2none").Scale_No);
            }
            finally
            {
                // Removes every Ord_Scale row, not only the five seeded here.
                TestDb.Exec("DELETE FROM Field_Data WHERE Fld_Id = 'Ord_Scale'");
                TestDb.Exec("DELETE FROM Field_Data_Definition WHERE Fld_Id = 'Ord_Scale'");
            }
        }

        [Fact]
        public void TrusteeUserList()
        {
            var e = New<NewEmployee>();
            e.Emp_Uid = "H2T"; e.Emp_Id = "Q1"; e.Emp_Name = "H2 user";
            // Both employees exist in Q1, but only H2T has a trustee row, so the list must come
            // from trustees and not from all employees.
            var other = New<NewEmployee>(); // an employee with no trustee row must not join
            other.Emp_Uid = "H2U"; other.Emp_Id = "Q1"; other.Emp_Name = "H2 other";
            var t = New<NewTrustee>();
            t.Trt_Emp = "H2T"; t.Trt_Module = "H2M"; t.Trt_Id = "Q1";
            m.Insert(e);
            m.Insert(other);
            m.Insert(t);
            try
            {
                var list = m.GetTrusteeUserList().ToList();
                // User_Account holds the employee uid and User_Name the employee's name.
                Assert.Equal("H2 user", list.Single(u => u.User_Account == "H2T").User_Name);
                Assert.DoesNotContain(list, u => u.User_Name == "H2 other");
            }
            finally
            {
                // The trustee row is removed before the employees it names.
                m.Delete(m.GetTrusteeByPK("H2T", "H2M", "Q1"));
                m.Delete(m.GetEmployeeByPK("H2T", "Q1"));
                m.Delete(m.GetEmployeeByPK("H2U", "Q1"));
            }
        }
    }
}
