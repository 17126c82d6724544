using System;
using System.Linq;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using Xunit;

namespace CytaNex.Tests
{
    public class MasterDataTestsA
    {
        static readonly BusinessAgentBase m = BusinessAgent.Method;

        // A form starts a new record with Init(), which gives every property its default.
        static T New<T>() where T : BaseInterFace, new()
        {
            var o = new T();
            o.Init();
            return o;
        }

        static QueryCondition<T> Where<T>(System.Linq.Expressions.Expression<Func<T, string>> p, string v) where T : class
        {
            var q = new QueryCondition<T>();
            q.addCondition<string>(p, Compare.Equal, v);
            return q;
        }

        [Fact]
        public void CompanyJob()
        {
            // The company licence check stays in force: a company without a serial that licenses it is refused.
            var c = New<NewCompany>();
            c.Com_Id = "Q1"; c.Com_Name = "H2 co"; c.Com_Na = "Q1";
            Assert.Equal("msg0028", Assert.Throws<Exception>(() => m.Insert(c)).Message);
            Assert.Null(m.GetCompanyByPK("Q1"));
            TestDb.Exec("INSERT INTO Company (Com_Id, Com_Name, Com_Na, Com_Serialno) VALUES ('Q1', 'H2 co', 'Q1', '')");
            try
            {
                var got = m.GetCompanyByPK("Q1");
                Assert.Equal("H2 co", got.Com_Name);
                Assert.Equal(-1, got.Com_Licensecount);
                Assert.Equal("Q1", m.DataQuery(Where<Company>(p => p.Com_Name, "H2 co")).Single().Com_Id);
                got.Com_Name = "H2 co2";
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
            a.Cact_Corp = "H2CORP"; a.Cact_Account = "H2ACC"; a.Cact_Id = "Q1"; a.Cact_Paybank = "bank";
            Assert.True(m.Insert(c));
            Assert.True(m.Insert(a));
            try
            {
                var corp = m.GetCorpByPK("H2CORP", "Q1");
                corp.Corp_Name = "H2 corp2";
                m.Update(corp);
                Assert.Equal("H2CORP", m.DataQuery(Where<Corp>(p => p.Corp_Name, "H2 corp2")).Single().Corp_No);
                var acc = m.GetCorpaccountByPK("H2CORP", "H2ACC", "Q1");
                acc.Cact_Branch = "br";
                m.Update(acc);
                Assert.Equal("br", m.DataQuery(Where<Corpaccount>(p => p.Cact_Corp, "H2CORP")).Single().Cact_Branch);
            }
            finally
            {
                m.Delete(m.GetCorpaccountByPK("H2CORP", "H2ACC", "Q1"));
                m.Delete(m.GetCorpByPK("H2CORP", "Q1"));
            }
            Assert.Null(m.GetCorpaccountByPK("H2CORP", "H2ACC", "Q1"));
            Assert.Null(m.GetCorpByPK("H2CORP", "Q1"));
        }

        [Fact]
        public void BankJob()
        {
            var b = New<NewBank>();
            b.Bank_No = "H2B"; b.Bank_Id = "Q1"; b.Bank_Cname = "H2 bank";
            Assert.True(m.Insert(b));
            try
            {
                var got = m.GetBankByPK("H2B", "Q1");
                got.Bank_Cname = "H2 bank2";
                m.Update(got);
                Assert.Equal("H2B", m.DataQuery(Where<Bank>(p => p.Bank_Cname, "H2 bank2")).Single().Bank_No);
            }
            finally { m.Delete(m.GetBankByPK("H2B", "Q1")); }
            Assert.Null(m.GetBankByPK("H2B", "Q1"));
        }

        [Fact]
        public void BidbankJob()
        {
            var b = New<NewBidbank>();
            b.Bid_No = "H2BID"; b.Bid_Name = "H2 bid";
            Assert.True(m.Insert(b));
            try
            {
                var got = m.GetBidbankByPK("H2BID");
                got.Bid_Name = "H2 bid2";
                m.Update(got);
                Assert.Equal("H2BID", m.DataQuery(Where<Bidbank>(p => p.Bid_Name, "H2 bid2")).Single().Bid_No);
            }
            finally { m.Delete(m.GetBidbankByPK("H2BID")); }
            Assert.Null(m.GetBidbankByPK("H2BID"));
        }

        [Fact]
        public void CalendarJob()
        {
            var day = new DateTime(2002, 2, 22);
            var c = New<NewCalendar>();
            c.Ca_Holiday = day; c.Ca_Id = "Q1";
            Assert.True(m.Insert(c));
            try
            {
                var got = m.GetCalendarByPK(day, "Q1");
                Assert.True(m.Update(got));
                Assert.Equal(day, m.DataQuery(Where<Calendar>(p => p.Ca_Id, "Q1")).Single().Ca_Holiday);
            }
            finally { m.Delete(m.GetCalendarByPK(day, "Q1")); }
            Assert.Null(m.GetCalendarByPK(day, "Q1"));
        }

        [Fact]
        public void CurrencyJob()
        {
            var c = New<NewCurrency>();
            c.Cur_No = "H2C"; c.Cur_Id = "Q1"; c.Cur_Name = "H2 cur"; c.Cur_Rate = 1.5m;
            Assert.True(m.Insert(c));
            try
            {
                var got = m.GetCurrencyByPK("H2C", "Q1");
                Assert.Equal(1.5m, got.Cur_Rate);
                got.Cur_Name = "H2 cur2";
                m.Update(got);
                Assert.Equal("H2C", m.DataQuery(Where<Currency>(p => p.Cur_Name, "H2 cur2")).Single().Cur_No);
            }
            finally { m.Delete(m.GetCurrencyByPK("H2C", "Q1")); }
            Assert.Null(m.GetCurrencyByPK("H2C", "Q1"));
        }

        [Fact]
        public void CustomerJob()
        {
            var c = New<NewCustomer>();
            c.Cu_No = "H2CU"; c.Cu_Id = "Q1"; c.Cu_Name = "H2 cust";
            Assert.True(m.Insert(c));
            try
            {
                var got = m.GetCustomerByPK("H2CU", "Q1");
                got.Cu_Name = "H2 cust2";
                m.Update(got);
                Assert.Equal("H2CU", m.DataQuery(Where<Customer>(p => p.Cu_Name, "H2 cust2")).Single().Cu_No);
            }
            finally { m.Delete(m.GetCustomerByPK("H2CU", "Q1")); }
            Assert.Null(m.GetCustomerByPK("H2CU", "Q1"));
        }

        [Fact]
        public void DeptJob()
        {
            var d = New<NewDept>();
            d.Dept_No = "H2D"; d.Dept_Id = "Q1"; d.Dept_Name = "H2 dept";
            Assert.True(m.Insert(d));
            try
            {
                var got = m.GetDeptByPK("H2D", "Q1");
                got.Dept_Name = "H2 dept2";
                m.Update(got);
                Assert.Equal("H2D", m.DataQuery(Where<Dept>(p => p.Dept_Name, "H2 dept2")).Single().Dept_No);
            }
            finally { m.Delete(m.GetDeptByPK("H2D", "Q1")); }
            Assert.Null(m.GetDeptByPK("H2D", "Q1"));
        }

        [Fact]
        public void EmployeeDeleteTakesItsSalaryItems()
        {
            var e = New<NewEmployee>();
            e.Emp_Uid = "H2E"; e.Emp_Id = "Q1"; e.Emp_Name = "H2 emp";
            Assert.True(m.Insert(e));
            const string items = "SELECT COUNT(*) FROM Empsalaryitem WHERE Esi_Emp = @p0 AND Esi_Id = @p1";
            try
            {
                TestDb.Exec("INSERT INTO Empsalaryitem VALUES (@p0, 'S1', @p1, 1)", "H2E", "Q1");
                TestDb.Exec("INSERT INTO Empsalaryitem VALUES (@p0, 'S1', @p1, 1)", "H2E", "Q2");
                var got = m.GetEmployeeByPK("H2E", "Q1");
                got.Emp_Name = "H2 emp2";
                m.Update(got);
                Assert.Equal("H2E", m.DataQuery(Where<Employee>(p => p.Emp_Name, "H2 emp2")).Single().Emp_Uid);
                Assert.True(m.Delete(got));
                Assert.Null(m.GetEmployeeByPK("H2E", "Q1"));
                Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar(items, "H2E", "Q1")));
                Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar(items, "H2E", "Q2"))); // another company's items stay
            }
            finally
            {
                TestDb.Exec("DELETE FROM Empsalaryitem WHERE Esi_Emp = @p0", "H2E");
                TestDb.Exec("DELETE FROM Employee WHERE Emp_Uid = @p0", "H2E");
            }
        }

        [Fact]
        public void FluteJob()
        {
            var f = New<NewFlute>();
            f.Flute_Type = "H2F"; f.Flute_Id = "Q1"; f.Flute_Prodflute = "H2P";
            Assert.True(m.Insert(f));
            try
            {
                var got = m.GetFluteByPK("H2F", "Q1");
                got.Flute_Area = 2.5m;
                m.Update(got);
                Assert.Equal(2.5m, m.DataQuery(Where<Flute>(p => p.Flute_Prodflute, "H2P")).Single().Flute_Area);
            }
            finally { m.Delete(m.GetFluteByPK("H2F", "Q1")); }
            Assert.Null(m.GetFluteByPK("H2F", "Q1"));
        }

        [Fact]
        public void FormsettingJob()
        {
            var f = New<NewFormsetting>();
            f.Fs_Formid = "H2Form"; f.Fs_Name = "col1"; f.Fs_Id = "Q1"; f.Fs_Width = 10;
            Assert.True(m.Insert(f));
            try
            {
                var got = m.GetFormsettingByPK("H2Form", "col1", "Q1");
                got.Fs_Width = 20;
                m.Update(got);
                Assert.Equal(20, m.DataQuery(Where<Formsetting>(p => p.Fs_Formid, "H2Form")).Single().Fs_Width);
            }
            finally { m.Delete(m.GetFormsettingByPK("H2Form", "col1", "Q1")); }
            Assert.Null(m.GetFormsettingByPK("H2Form", "col1", "Q1"));
        }

        [Fact]
        public void GetScaleReadsOrdScale()
        {
            string[] names = { "No", "Name", "Factor", "Decimals", "MinValue" }, data = { "H2K", "kilo", "1000", "2", "1" };
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    TestDb.Exec("INSERT INTO Field_Data_Definition VALUES ('Ord_Scale', @p0, @p1)", i + 1, names[i]);
                    TestDb.Exec("INSERT INTO Field_Data VALUES ('Ord_Scale', 1, @p0, @p1)", i + 1, data[i]);
                }
                var s = m.GetScale("H2K");
                Assert.Equal(new object[] { "H2K", "kilo", 1000m, 2, 1 },
                    new object[] { s.Scale_No, s.Scale_Name, s.Scale_ConvertionFactor, s.Scale_Decimals, s.Scale_MinValue });
                Assert.Null(m.GetScale("H2none").Scale_No);
            }
            finally
            {
                TestDb.Exec("DELETE FROM Field_Data WHERE Fld_Id = 'Ord_Scale'");
                TestDb.Exec("DELETE FROM Field_Data_Definition WHERE Fld_Id = 'Ord_Scale'");
            }
        }

        [Fact]
        public void TrusteeUserList()
        {
            var e = New<NewEmployee>();
            e.Emp_Uid = "H2T"; e.Emp_Id = "Q1"; e.Emp_Name = "H2 user";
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
                Assert.Equal("H2 user", list.Single(u => u.User_Account == "H2T").User_Name);
                Assert.DoesNotContain(list, u => u.User_Name == "H2 other");
            }
            finally
            {
                m.Delete(m.GetTrusteeByPK("H2T", "H2M", "Q1"));
                m.Delete(m.GetEmployeeByPK("H2T", "Q1"));
                m.Delete(m.GetEmployeeByPK("H2U", "Q1"));
            }
        }
    }
}
