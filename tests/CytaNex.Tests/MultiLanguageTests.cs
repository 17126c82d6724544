/*
 * Runs the text and label tables together: an Nlanguage row holds the text, and an Nlanguagefk
 * label points at it through Nlf_Fk. The label is inserted after its text and deleted before it,
 * and both reads must return null after the finally.
 */
using System;
using System.Linq;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using Xunit;

namespace CytaNex.Tests
{
    public class MultiLanguageTests
    {
        [Fact]
        public void UpkeepInsertsQueriesUpdatesAndDeletes()
        {
            var m = BusinessAgent.Method;
            m.Insert(new NewNlanguage { Nl_Key = "UT_K1", Nl_TW = "甲", Nl_CN = "甲", Nl_EN = "A", Nl_TH = "", Nl_VN = "" });
            m.Insert(new NewNlanguagefk { Nlf_Key = "UT_lblA", Nlf_Fk = "UT_K1", Nlf_Memo = "memo", Nlf_Table = "UT_Table", Nlf_Notempty = false, Nlf_Defaultvalue = "" });
            try
            {
                // GetNlanguageByFk follows the label key to the text row it names.
                Assert.Equal("甲", m.GetNlanguageByFk("UT_lblA").Nl_TW);
                var n = m.GetNlanguageByPK("UT_K1");
                n.Nl_EN = "B";
                m.Update(n);
                Assert.Equal("B", m.GetNlanguageByPK("UT_K1").Nl_EN);
                var fk = m.GetNlanguagefkByPK("UT_lblA");
                fk.Nlf_Memo = "memo2";
                m.Update(fk);
                // The table list must show the updated memo for the label's table.
                Assert.Contains(m.GetNlanguagefkTableList(), t => t.Nlf_Table == "UT_Table" && t.Nlf_Memo == "memo2");
                var q = new QueryCondition<Nlanguagefk>();
                q.addCondition(p => p.Nlf_Table, Compare.Equal, "UT_Table");
                Assert.Equal("UT_lblA", m.DataQuery(q).Single().Nlf_Key);
            }
            finally
            {
                m.Delete(m.GetNlanguagefkByPK("UT_lblA"));
                m.Delete(m.GetNlanguageByPK("UT_K1"));
            }
            Assert.Null(m.GetNlanguageByPK("UT_K1"));
            Assert.Null(m.GetNlanguagefkByPK("UT_lblA"));
        }
    }
}
