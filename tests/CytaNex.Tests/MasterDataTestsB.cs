/*
 * Sends more master-data tables through MasterData.Crud with "H3" keys and company "H3", then
 * checks agent helpers that need little or no database: document numbering, DataTable conversion,
 * encryption round trips, shortcut parsing and hardware lookups. Checks in the Crud facts often
 * include a field the update leaves alone, so an update must keep untouched values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using Xunit;
using static CytaNex.Tests.MasterData;

namespace CytaNex.Tests
{
    public class MasterDataTestsB
    {
        static readonly BusinessAgentBase m = BusinessAgent.Method;

        [Fact]
        public void Machine()
        {
            // Mch_Maxw is checked after the rename to show Update keeps the untouched width.
            Crud(m.Insert(New<NewMachine>(o => { o.Mch_No = "H3M1"; o.Mch_Id = "H3"; o.Mch_Name = "A"; o.Mch_Maxw = 2.5m; })),
                () => m.GetMachineByPK("H3M1", "H3"), () => m.DataQuery(Q<Machine, string>(p => p.Mch_No, "H3M1")),
                o => { o.Mch_Name = "B"; return m.Update(o); }, o => o.Mch_Name == "B" && o.Mch_Maxw == 2.5m, o => m.Delete(o));
        }

        [Fact]
        public void Stdpaper()
        {
            Crud(m.Insert(New<NewStdpaper>(o => { o.Std_Pid = "H3P"; o.Std_Id = "H3"; o.Std_Level = "A"; o.Std_Basew = 150; })),
                () => m.GetStdpaperByPK("H3P", "H3"), () => m.DataQuery(Q<Stdpaper, string>(p => p.Std_Pid, "H3P")),
                o => { o.Std_Level = "B"; return m.Update(o); }, o => o.Std_Level == "B" && o.Std_Basew == 150, o => m.Delete(o));
        }

        [Fact]
        public void MenusParamsAndDeleteAllByModule()
        {
            try
            {
                // A second row, with sequence 2, is added outside Crud so DeleteAll has a row left
                // to remove after Crud's own delete.
                Assert.True(m.Insert(New<NewMenus_Params>(o => { o.Mp_Moduleid = "H3MOD"; o.Mp_Seq = 2; o.Mp_Value = "x"; })));
                // The query narrows to sequence 1 and this module, so Assert.Single still holds
                // beside the sequence 2 row.
                Crud(m.Insert(New<NewMenus_Params>(o => { o.Mp_Moduleid = "H3MOD"; o.Mp_Seq = 1; o.Mp_Value = "A"; })),
                    () => m.GetMenus_ParamsByPK("H3MOD", 1), () => m.DataQuery(Q<Menus_Params, int?>(p => p.Mp_Seq, 1)).Where(p => p.Mp_Moduleid == "H3MOD"),
                    o => { o.Mp_Value = "B"; return m.Update(o); }, o => o.Mp_Value == "B", o => m.Delete(o));
            }
            finally { Assert.True(m.DeleteAll("H3MOD")); }
            Assert.Empty(m.DataQuery(Q<Menus_Params, string>(p => p.Mp_Moduleid, "H3MOD")));
        }

        [Fact]
        public void MrpParm()
        {
            Crud(m.Insert(New<NewMrp_Parm>(o => { o.Mrpp_No = "H3MRP"; o.Mrpp_Id = "H3"; o.Mrpp_One = 1; })),
                () => m.GetMrp_ParmByPK("H3MRP", "H3"), () => m.DataQuery(Q<Mrp_Parm, string>(p => p.Mrpp_No, "H3MRP")),
                o => { o.Mrpp_One = 7; return m.Update(o); }, o => o.Mrpp_One == 7, o => m.Delete(o));
        }

        [Fact]
        public void Pack()
        {
            // Pack's key is only the guid; the check also requires Pack_Id to stay "H3".
            Crud(m.Insert(New<NewPack>(o => { o.Pack_Guid = "H3PACK"; o.Pack_Id = "H3"; o.Pack_Qty = 5; })),
                () => m.GetPackByPK("H3PACK"), () => m.DataQuery(Q<Pack, string>(p => p.Pack_Guid, "H3PACK")),
                o => { o.Pack_Qty = 9; return m.Update(o); }, o => o.Pack_Qty == 9 && o.Pack_Id == "H3", o => m.Delete(o));
        }

        [Fact]
        public void Region()
        {
            Crud(m.Insert(New<NewRegion>(o => { o.Reg_No = "H3R"; o.Reg_Id = "H3"; o.Reg_Name = "A"; })),
                () => m.GetRegionByPK("H3R", "H3"), () => m.DataQuery(Q<Region, string>(p => p.Reg_No, "H3R")),
                o => { o.Reg_Name = "B"; return m.Update(o); }, o => o.Reg_Name == "B", o => m.Delete(o));
        }

        [Fact]
        public void SystemMenus()
        {
            Crud(m.Insert(New<NewSystemMenus>(o => { o.Mnu_Id1 = "H3A"; o.Mnu_Id2 = "H3B"; o.Mnu_Menu1 = "A"; o.Mnu_Show = true; })),
                () => m.GetSystemMenusByPK("H3A", "H3B"), () => m.DataQuery(Q<SystemMenus, string>(p => p.Mnu_Id1, "H3A")),
                o => { o.Mnu_Menu1 = "B"; return m.Update(o); }, o => o.Mnu_Menu1 == "B" && o.Mnu_Show == true, o => m.Delete(o));
        }

        [Fact]
        public void Trade()
        {
            Crud(m.Insert(New<NewTrade>(o => { o.Trade_No = "H3T"; o.Trade_Name = "A"; })),
                () => m.GetTradeByPK("H3T"), () => m.DataQuery(Q<Trade, string>(p => p.Trade_No, "H3T")),
                o => { o.Trade_Name = "B"; return m.Update(o); }, o => o.Trade_Name == "B", o => m.Delete(o));
        }

        [Fact]
        public void Truck()
        {
            Crud(m.Insert(New<NewTruck>(o => { o.Trk_No = "H3TRK"; o.Trk_Id = "H3"; o.Trk_License = "A"; o.Trk_Cube = 3; })),
                () => m.GetTruckByPK("H3TRK", "H3"), () => m.DataQuery(Q<Truck, string>(p => p.Trk_No, "H3TRK")),
                o => { o.Trk_License = "B"; return m.Update(o); }, o => o.Trk_License == "B" && o.Trk_Cube == 3, o => m.Delete(o));
        }

        [Fact]
        public void Trustee()
        {
            // The update sets Trt_Memo, which was not given at insert, and the check requires
            // Trt_Add to stay true.
            Crud(m.Insert(New<NewTrustee>(o => { o.Trt_Emp = "H3EMP"; o.Trt_Module = "H3MD"; o.Trt_Id = "H3"; o.Trt_Add = true; })),
                () => m.GetTrusteeByPK("H3EMP", "H3MD", "H3"), () => m.DataQuery(Q<Trustee, string>(p => p.Trt_Emp, "H3EMP")),
                o => { o.Trt_Memo = "B"; return m.Update(o); }, o => o.Trt_Memo == "B" && o.Trt_Add == true, o => m.Delete(o));
        }

        [Fact]
        public void Warehouse()
        {
            Crud(m.Insert(New<NewWarehouse>(o => { o.Wrhs_No = "H3WH"; o.Wrhs_Id = "H3"; o.Wrhs_Name = "A"; })),
                () => m.GetWarehouseByPK("H3WH", "H3"), () => m.DataQuery(Q<Warehouse, string>(p => p.Wrhs_No, "H3WH")),
                o => { o.Wrhs_Name = "B"; return m.Update(o); }, o => o.Wrhs_Name == "B", o => m.Delete(o));
        }

        [Fact]
        public void Widthset()
        {
            // The width is a number key, so Q takes int? to match Wd_Width's nullable type.
            Crud(m.Insert(New<NewWidthset>(o => { o.Wd_Width = 9303; o.Wd_Id = "H3"; o.Wd_Inch = 4; })),
                () => m.GetWidthsetByPK(9303, "H3"), () => m.DataQuery(Q<Widthset, int?>(p => p.Wd_Width, 9303)),
                o => { o.Wd_Inch = 5; return m.Update(o); }, o => o.Wd_Inch == 5, o => m.Delete(o));
        }

        [Fact]
        public void GetAutoNoNumbersFromModelAndCountsUp()
        {
            // Seeds a numbering model with step 1 for document H3DOC in company H3.
            TestDb.Exec("INSERT INTO AutoNo_Para (An_Id, An_Name, An_Model, An_Step) VALUES (@p0, @p1, @p2, 1)", "H3", "H3DOC", "XXYYMMDDUU999");
            try
            {
                // Traced: XX takes "SO", YYMMDD takes the date as 240305, UU takes "AB", 999
                // becomes a three-digit counter starting at 001.
                Assert.Equal("SO240305AB001", m.GetAutoNo("H3", "H3DOC", "2024-03-05", "SO", "AB"));
                // The same call counts up to 002, so the counter persists between calls; the
                // finally clears AutoNo as well as the model.
                Assert.Equal("SO240305AB002", m.GetAutoNo("H3", "H3DOC", "2024-03-05", "SO", "AB"));
                // With no model row the number falls back to year and month plus four digits: 2403
                // and 0001.
                Assert.Equal("24030001", m.GetAutoNo("H3", "H3NONE", "2024-03-05")); // no model: YYMM9999
            }
            finally
            {
                TestDb.Exec("DELETE FROM AutoNo_Para WHERE An_Id = @p0", "H3");
                TestDb.Exec("DELETE FROM AutoNo WHERE An_Id = @p0", "H3");
            }
        }

        /// <summary>
        /// A type with a single nullable long, used to check the DataTable column type.
        /// </summary>
        class Wide : BaseInterFace { public long? H3L { get; set; } }

        [Fact]
        public void DataTableRoundTrip()
        {
            // The second item keeps Trade_Name null, so the round trip must carry nulls.
            var list = new List<NewTrade> { New<NewTrade>(o => { o.Trade_No = "H3T"; o.Trade_Name = "A"; }), New<NewTrade>(o => o.Trade_Name = null) };
            Assert.Contains("Trade_Name", m.GetDataTable<NewTrade>().Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            // A long? property becomes a column of type long.
            Assert.Equal(typeof(long), m.GetDataTable<Wide>().Columns["H3L"].DataType);
            // List to DataTable and back to a list; the order of items is kept.
            var back = m.DataTableToList<NewTrade>(m.ClassListToDataTable(list));
            Assert.Equal("H3T", back[0].Trade_No);
            Assert.Equal("A", back[0].Trade_Name);
            Assert.Null(back[1].Trade_Name);
        }

        [Fact]
        public void EncryptionRoundTrips()
        {
            // InfoEncrypt takes a key and desEncrypt does not; the Chinese text checks that
            // non-ASCII characters survive.
            Assert.Equal("Hello 123", m.InfoDecrypt(m.InfoEncrypt("Hello 123", "key"), "key"));
            Assert.Equal("Hello 世界", m.desDecrypt(m.desEncrypt("Hello 世界")));
        }

        [Fact]
        public void StringToKeys()
        {
            Assert.Equal(Keys.Control | Keys.S, m.StringToKeys("CTRL+S"));
            Assert.Equal(Keys.Alt | Keys.F4, m.StringToKeys("ALT+F4"));
            // LSHIFT and RSHIFT both map to Keys.Shift.
            Assert.Equal(Keys.Shift | Keys.A, m.StringToKeys("LSHIFT+A"));
            Assert.Equal(Keys.Control | Keys.Shift | Keys.F2, m.StringToKeys("CTRL+RSHIFT+F2"));
        }

        [Fact]
        public void HardwareChecksRefuseWithoutWmi()
        {
            // Expects a refusal and empty serials where no WMI data is available.
            Assert.False(m.VerifyUSBKey("key"));
            Assert.Equal("", m.GetRemovableDiskSerialNumber());
            Assert.Equal("", m.GetProcessorSerialNumber());
        }
    }
}
