/*
 * Exercises the business layer against a live database through BusinessAgent.Method and raw SQL.
 * Each test seeds rows under keys starting with H1 and removes them in finally, so a failed
 * assertion leaves no rows behind to break later runs. The cases cover language lookup, the
 * field-data pivot table, write rules on insert, copying a synced table to every company,
 * master-detail writes, entity initialisation and cloning, and the predicate strings built by
 * QueryCondition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using Xunit;

namespace CytaNex.Tests
{
    public class BusinessLogicTests
    {
        static readonly BusinessAgentBase m = BusinessAgent.Method;

        /// <summary>
        /// Adds a text row under key and a label row pointing at that key through Nlf_Fk, filed
        /// under table. GetLanguage is expected to go from label to key to the text in the
        /// requested language column.
        /// </summary>
        static void Lang(string key, string tw, string en, string label, string table)
        {
            m.Insert(new NewNlanguage { Nl_Key = key, Nl_TW = tw, Nl_CN = tw, Nl_EN = en, Nl_TH = "t", Nl_VN = "v" });
            m.Insert(new NewNlanguagefk { Nlf_Key = label, Nlf_Fk = key, Nlf_Memo = "", Nlf_Table = table, Nlf_Notempty = null, Nlf_Defaultvalue = "" });
        }

        /// <summary>
        /// Removes the label row before the text it points at. The null checks let cleanup run even
        /// when setup stopped partway.
        /// </summary>
        static void Unlang(string key, string label)
        {
            var fk = m.GetNlanguagefkByPK(label);
            if (fk != null) m.Delete(fk);
            var n = m.GetNlanguageByPK(key);
            if (n != null) m.Delete(n);
        }

        [Fact]
        public void LanguageLookupAndSpecifiedLanguage()
        {
            Lang("H1_K1", "甲", "A", "H1_lbl", "H1_Tbl");
            try
            {
                Assert.Equal("A", m.GetLanguage("EN", "H1_lbl"));
                Assert.Equal("甲", m.GetLanguage("TW", "H1_lbl"));
                // A label with no row is expected to come back unchanged, so callers always get
                // something printable.
                Assert.Equal("H1_none", m.GetLanguage("EN", "H1_none"));
                var q = new QueryCondition<Nlanguagefk>();
                q.addCondition(p => p.Nlf_Table, Compare.Equal, "H1_Tbl");
                // The lowercase code "en" is still expected to select the EN text.
                var s = m.GetSpecifiedLanguage("en", q).Single();
                Assert.Equal("H1_lbl", s.Name);
                Assert.Equal("A", s.LanguageValue);
            }
            finally { Unlang("H1_K1", "H1_lbl"); }
        }

        [Fact]
        public void FieldDataBuildsTableAndFiltersByColumn()
        {
            // Definition rows give field id, column number and column name. Data rows give field
            // id, column, row and value, and they are inserted out of order so the sorting is
            // tested.
            TestDb.Exec("INSERT INTO Field_Data_Definition VALUES ('H1_FD',2,'Name'),('H1_FD',1,'Code')");
            TestDb.Exec("INSERT INTO Field_Data VALUES ('H1_FD',2,2,'Beta'),('H1_FD',1,1,'A'),('H1_FD',1,2,'Alpha'),('H1_FD',2,1,'B')");
            try
            {
                var t = m.GetFieldData("H1_FD");
                // Columns follow column number (1 Code, 2 Name). Rows follow row number, so row 0
                // is Code A, Name Alpha.
                Assert.Equal(new[] { "Code", "Name" }, t.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("Alpha", t.Rows[0]["Name"]);
                // Filtering column 1 for "B" keeps only row 2, whose Name is Beta.
                var f = m.GetFieldData("H1_FD", 1, "B");
                Assert.Equal("Beta", f.Rows.Cast<System.Data.DataRow>().Single()["Name"]);
            }
            finally
            {
                TestDb.Exec("DELETE FROM Field_Data WHERE Fld_Id='H1_FD'");
                TestDb.Exec("DELETE FROM Field_Data_Definition WHERE Fld_Id='H1_FD'");
            }
        }

        [Fact]
        public void WriteRulesRequiredLengthDuplicate()
        {
            // The label is named after the Nl_VN column of table Nlanguage itself, so inserts into
            // Nlanguage read their rules for that column from this row.
            Lang("H1_K2", "越南", "VN", "Nl_VN", "Nlanguage");
            try
            {
                var r = m.GetNlanguagefkByPK("Nl_VN");
                r.Nlf_Notempty = true;
                m.Update(r);
                // With Nlf_Notempty set, an empty Nl_VN is rejected. The message is the label
                // text, msg0015 and " !!", and it starts with the TW text 越南.
                var ex = Assert.Throws<Exception>(() => m.Insert(new NewNlanguage { Nl_Key = "H1_K3", Nl_TW = "x", Nl_CN = "x", Nl_EN = "x", Nl_TH = "x", Nl_VN = "" }));
                Assert.Equal(m.GetLanguage("Nl_VN") + " " + m.GetLanguage("msg0015") + " !!", ex.Message);
                Assert.StartsWith("越南", ex.Message);
                // 61 characters in Nl_EN exceed the allowed length and raise msg0025. The next
                // assertion checks that the rejected insert wrote nothing.
                ex = Assert.Throws<Exception>(() => m.Insert(new NewNlanguage { Nl_Key = "H1_K3", Nl_TW = "x", Nl_CN = "x", Nl_EN = new string('x', 61), Nl_TH = "x", Nl_VN = "x" }));
                Assert.StartsWith(m.GetLanguage("msg0025"), ex.Message);
                Assert.Null(m.GetNlanguageByPK("H1_K3"));
                // Reusing the key seeded at the start raises msg0026.
                ex = Assert.Throws<Exception>(() => m.Insert(new NewNlanguage { Nl_Key = "H1_K2", Nl_TW = "x", Nl_CN = "x", Nl_EN = "x", Nl_TH = "x", Nl_VN = "x" }));
                Assert.Equal(m.GetLanguage("msg0026"), ex.Message);
            }
            finally { Unlang("H1_K2", "Nl_VN"); }
        }

        [Fact]
        public void SyncTableIsWrittenOncePerCompany()
        {
            // Two extra companies plus a SyncTable row naming Currency mark that table for
            // copying. One insert is then expected to write a row for every company in Company,
            // not just H1 and H2.
            TestDb.Exec("INSERT INTO Company (Com_Id) VALUES ('H1'),('H2')");
            TestDb.Exec("INSERT INTO Field_Data VALUES ('SyncTable',8101,1,'Currency')");
            var c = new NewCurrency { Cur_No = "H1C", Cur_Id = "H1", Cur_Name = "h1", Cur_Ename = "h1", Cur_Rate = 1, Cur_Date = DateTime.Today };
            try
            {
                m.Insert(c);
                var ids = m.DataQuery(Q()).Select(x => x.Cur_Id).ToList();
                Assert.Equal(Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM Company")), ids.Count);
                Assert.Contains("H1", ids);
                Assert.Contains("H2", ids);
                c.Cur_Name = "h1new";
                m.Update(c);
                // Update and Delete on the single object are expected to reach every company's
                // copy.
                Assert.All(m.DataQuery(Q()), x => Assert.Equal("h1new", x.Cur_Name));
                m.Delete(c);
                Assert.Empty(m.DataQuery(Q()));
            }
            finally
            {
                TestDb.Exec("DELETE FROM Currency WHERE Cur_No='H1C'");
                TestDb.Exec("DELETE FROM Field_Data WHERE Fld_Id='SyncTable' AND Fld_DataId=8101");
                TestDb.Exec("DELETE FROM Company WHERE Com_Id IN ('H1','H2')");
            }
        }

        [Fact]
        public void MasterDetailInsertUpdateDelete()
        {
            var master = new NlanguageEntity { Nl_Key = "H1_MD", Nl_TW = "x", Nl_CN = "x", Nl_EN = "x", Nl_TH = "x", Nl_VN = "x" };
            Func<string, object> fk = k => new NlanguagefkEntity { Nlf_Key = k, Nlf_Fk = "H1_MD", Nlf_Memo = "", Nlf_Table = "H1_MD", Nlf_Defaultvalue = "" };
            // Pairs the detail column that links to the master with the replacement list of detail
            // rows.
            Func<string, List<object>, KeyValuePair<string, List<object>>> pair = (k, l) => new KeyValuePair<string, List<object>>(k, l);
            var q = new QueryCondition<Nlanguagefk>();
            q.addCondition(p => p.Nlf_Fk, Compare.Equal, "H1_MD");
            // Sorting makes the comparison independent of the order the query returns rows in.
            Func<string> details = () => string.Join(",", m.DataQuery(q).Select(x => x.Nlf_Key).ToList().OrderBy(x => x));
            try
            {
                Assert.True(BaseEntity<NlanguageEntity>.Insert(master, new List<object> { fk("H1_MD1"), fk("H1_MD2") }));
                Assert.Equal("H1_MD1,H1_MD2", details());
                master.Nl_EN = "y";
                // Update replaces the whole detail set, so MD1 and MD2 are gone and only MD3
                // remains, while the master change is saved too.
                Assert.True(BaseEntity<NlanguageEntity>.Update(master, pair("Nlf_Fk", new List<object> { fk("H1_MD3") })));
                Assert.Equal("H1_MD3|y", details() + "|" + m.GetNlanguageByPK("H1_MD").Nl_EN);
                // An empty list clears every detail row.
                BaseEntity<NlanguageEntity>.Update(master, pair("Nlf_Fk", new List<object>()));
                Assert.Equal("", details());
                // Details are re-added so the Delete below has rows to remove even though it is
                // given an empty list.
                BaseEntity<NlanguageEntity>.Update(master, pair("Nlf_Fk", new List<object> { fk("H1_MD1"), fk("H1_MD2") }));
                Assert.True(BaseEntity<NlanguageEntity>.Delete(master, pair("Nlf_Fk", new List<object>())));
                Assert.Equal("", details());
                Assert.Null(m.GetNlanguageByPK("H1_MD"));
            }
            finally
            {
                TestDb.Exec("DELETE FROM Nlanguagefk WHERE Nlf_Fk=@p0", "H1_MD");
                TestDb.Exec("DELETE FROM Nlanguage WHERE Nl_Key=@p0", "H1_MD");
            }
        }

        /// <summary>
        /// Matches currency H1C in every company, which is how the sync test sees all copies.
        /// </summary>
        static QueryCondition<Currency> Q()
        {
            var q = new QueryCondition<Currency>();
            q.addCondition(p => p.Cur_No, Compare.Equal, "H1C");
            return q;
        }

        /// <summary>
        /// The attribute maps Nl_EN to the entity path b.Nl_EN. On has no attribute, so both
        /// predicate forms use its plain name.
        /// </summary>
        class Probe { [ClassToEntity("b.Nl_EN")] public string Nl_EN { get; set; } public bool On { get; set; } }

        [Fact]
        public void InterfaceInitCloneAndQueryCondition()
        {
            Lang("H1_K4", "乙", "B", "H1_lbl4", "H1_Tbl4");
            // A row keyed by the column name Nlf_Memo under table Nlanguagefk supplies that
            // column's default, which Init is expected to copy in; columns without one get "".
            var d = new NewNlanguagefk { Nlf_Key = "Nlf_Memo", Nlf_Fk = "H1_K4", Nlf_Memo = "", Nlf_Table = "Nlanguagefk", Nlf_Defaultvalue = "H1DEF" };
            m.Insert(d);
            try
            {
                var n = new NewNlanguagefk();
                n.Init();
                Assert.Equal("H1DEF", n.Nlf_Memo);
                Assert.Equal("", n.Nlf_Fk);
                // Lang passed null for Nlf_Notempty and it is expected to read back as false.
                Assert.False(m.GetNlanguagefkByPK("H1_lbl4").Nlf_Notempty.Value);
                // The clone is a separate object, so changing it leaves the original's H1DEF
                // intact.
                var c = n.Clone<NewNlanguagefk>();
                c.Nlf_Memo = "other";
                Assert.Equal("H1DEF", n.Nlf_Memo);
                // ToNewClass copies matching properties into another type.
                Assert.Equal("H1", new NewCurrency { Cur_Name = "H1" }.ToNewClass<Currency>().Cur_Name);
                var q = new QueryCondition<Nlanguagefk>();
                // Builds (Table = H1_Tbl4 OR Key = H1_none) AND Key like lbl4 AND Notempty =
                // false, which only H1_lbl4 satisfies.
                q.addLeftParentheses();
                q.addCondition(p => p.Nlf_Table, Compare.Equal, "H1_Tbl4");
                q.addOr();
                q.addCondition(p => p.Nlf_Key, Compare.Equal, "H1_none");
                q.addRightParentheses();
                q.addAnd();
                q.addCondition(p => p.Nlf_Key, Compare.Like, "lbl4");
                q.addAnd();
                q.addCondition(p => p.Nlf_Notempty, Compare.Equal, false);
                Assert.Equal("H1_lbl4", m.DataQuery(q).Single().Nlf_Key);
                var pq = new QueryCondition<Probe>();
                pq.addCondition(p => p.Nl_EN, Compare.GreaterThan, "A");
                pq.addOr();
                pq.addCondition(p => p.On, Compare.Equal, true);
                // Values are numbered @0, @1 in the order added, a string greater-than becomes
                // CompareTo(...) > 0, and addOr becomes ||.
                Assert.Equal("Nl_EN.CompareTo(@0) > 0 || On == @1", pq.getPredicate());
                Assert.Equal("b.Nl_EN.CompareTo(@0) > 0 || On == @1", pq.getEntityPredicate());
            }
            finally
            {
                // The default row added above is removed first, then the language rows.
                m.Delete(m.GetNlanguagefkByPK("Nlf_Memo"));
                Unlang("H1_K4", "H1_lbl4");
            }
        }
    }
}
