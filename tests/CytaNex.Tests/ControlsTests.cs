/*
 * Drives the infoControl WinForms forms and controls in-process against the same database:
 * clearing and checking fields, loading language text, binding and locking by name, grid layout
 * and scaling from form settings, the navigation bar's modes and rights, the form-setting editor,
 * input boxes, the customer box and smaller controls. Tests that seed data use company or key H4
 * and reset sysVariable values in finally, because those values are static and shared with later
 * tests. One test launches the built infoControl.exe under mono and passes if it is still running
 * after five seconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;
using infoControl;
using Xunit;

namespace CytaNex.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// Gives the test a public way to call SaveAllCtrlState, so control sizes are recorded
        /// before SwitchFormSize rescales them.
        /// </summary>
        private class Scaled : BaseForm { public void Save() { SaveAllCtrlState(this); } }
        /// <summary>
        /// Source object for binding. H4Ro has no setter, which is what SetControlReadOnly is
        /// expected to lock.
        /// </summary>
        private class Row { public string H4Name { get; set; } = "甲"; public bool H4Flag { get; set; } = true; public string H4Ro { get { return "r"; } } }

        [Fact]
        public void ProgramStartsWithItsMainWindow()
        {
            string dir = Path.GetDirectoryName(typeof(ControlsTests).Assembly.Location);
            // Climbs five levels from the test output folder, for example
            // tests/CytaNex.Tests/bin/Debug/net48 up to the root. It then reuses the configuration
            // folder name (Debug in that example) for the infoControl build path.
            string exe = Path.GetFullPath(Path.Combine(dir, "..", "..", "..", "..", "..", "002_infoControl", "bin", new DirectoryInfo(dir).Parent.Name, "net48", "infoControl.exe"));
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true });
            try
            {
                // WaitForExit returning false means the program is still up. If it has already
                // exited, its standard error becomes the failure message.
                Assert.False(p.WaitForExit(5000), p.HasExited ? p.StandardError.ReadToEnd() : "");
            }
            finally
            {
                // Kill only a process still running, so a crashed start does not throw here.
                if (!p.HasExited) p.Kill();
            }
        }

        [Fact]
        public void InfoFormClearsByTagAndCheckDataSaysMsg0008()
        {
            using (var f = new infoForm())
            {
                // Tag "N;0" is expected to reset to 0, "N" and "NotEmpty" to empty, and "ABC" to
                // be kept. The untagged box nested in the panel is cleared as well.
                var boxes = new[] { "N;0", "N", "ABC", "NotEmpty" }.Select(t => new TextBox { Tag = t, Text = "9" }).ToList();
                var chk = new CheckBox { Checked = true };
                var inner = new TextBox { Text = "9" };
                var panel = new Panel();
                panel.Controls.Add(inner);
                var num = new NumericUpDown { Minimum = 1, Value = 5 };
                f.Controls.AddRange(boxes.Concat(new Control[] { chk, panel, num }).ToArray());
                f.Show();
                Ui.Dialogs(() => f.FiledClear(f));
                Assert.Equal(new[] { "0", "", "ABC", "", "" }, boxes.Concat(new[] { inner }).Select(b => b.Text));
                // Clearing unchecks check boxes and sets a NumericUpDown to its Minimum, here 1.
                Assert.True(!chk.Checked && num.Value == 1);

                // A NotEmpty box that is still empty makes CheckData return false, and said is
                // expected to hold just msg0008.
                inner.Tag = "NotEmpty";
                var said = new List<string>();
                bool ok = true;
                Ui.Dialogs(() => ok = f.CheckData(f), Ui.Answer(said, DialogResult.OK));
                Assert.False(ok);
                Assert.Equal(new[] { "msg0008" }, said);
                // Both NotEmpty boxes now have text, so CheckData passes.
                inner.Text = boxes[3].Text = "x";
                Assert.True(f.CheckData(f));
            }
        }

        [Fact]
        public void BaseFormLoadsLanguageForEveryKindOfControl()
        {
            // Language keys are expected to come from control names: the form prefix frm, lbl and
            // chktxt prefixes are dropped, while txtH4Txt is used whole. Grid columns, tree nodes
            // and tool strip items follow the lbl rule.
            string[] keys = { "H4Frm", "H4Lbl", "txtH4Txt", "H4Chk", "H4Col", "H4Node", "H4Tool" };
            foreach (var k in keys) Ui.Lang(k, "譯" + k, "H4Table");
            try
            {
                using (var f = new BaseForm { Name = "frmH4Frm" })
                {
                    var grid = new DataGridView();
                    grid.Columns.Add("lblH4Col", "x");
                    var tree = new TreeView();
                    tree.Nodes.Add("lblH4Node", "x");
                    var strip = new ToolStrip();
                    strip.Items.Add(new ToolStripButton("x") { Name = "lblH4Tool" });
                    var panel = new Panel();
                    panel.Controls.Add(new Label { Name = "lblH4Lbl" });
                    // The label sits inside a panel to show that nested controls are reached too.
                    f.Controls.AddRange(new Control[] { panel, new TextBox { Name = "txtH4Txt" }, new CheckBox { Name = "chktxtH4Chk" }, grid, tree, strip });
                    f.Show();
                    f.LoadLanguage("H4Table");
                    Assert.Equal(keys.Select(k => "譯" + k), new[] { f.Text, Ui.Find<Label>(f, "lblH4Lbl").Text, Ui.Find<TextBox>(f, "txtH4Txt").Text,
                        Ui.Find<CheckBox>(f, "chktxtH4Chk").Text, grid.Columns[0].HeaderText, tree.Nodes[0].Text, strip.Items[0].Text });
                }
            }
            finally { Ui.DropLang(keys); }
        }

        [Fact]
        public void BaseFormBindsLocksAndMarksRequiredFieldsByName()
        {
            Ui.Lang("H4Name", "名", "H4Table", true);
            try
            {
                using (var f = new BaseForm())
                {
                    var name = new TextBox { Name = "txtH4Name" };
                    var ro = new TextBox { Name = "txtH4Ro" };
                    var flag = new CheckBox { Name = "chktxtH4Flag" };
                    var btn = new Button { Name = "btnH4Name" };
                    f.Controls.AddRange(new Control[] { name, ro, flag, btn });
                    f.Show();
                    var row = new Row();
                    // Controls named txt<Property> and chktxt<Property> are filled from the
                    // matching properties of row.
                    f.AutoDataBind(row, f);
                    Assert.True(name.Text == "甲" && flag.Checked);
                    // Passing true leaves writable fields editable and only the box bound to
                    // get-only H4Ro read-only. Passing false locks every text box and disables the
                    // check box and button.
                    f.SetControlReadOnly(row, true, f);
                    Assert.True(!name.ReadOnly && ro.ReadOnly && flag.Enabled && btn.Enabled);
                    f.SetControlReadOnly(row, false, f);
                    Assert.True(name.ReadOnly && !flag.Enabled && !btn.Enabled);
                    // NeedField is expected to colour required fields pink and tag them NotEmpty,
                    // the tag CheckData enforces above.
                    f.NeedField("H4Table", f);
                    Assert.True(name.BackColor == Color.Pink && (string)name.Tag == "NotEmpty" && ro.Tag == null);
                }
            }
            finally { Ui.DropLang("H4Name"); }
        }

        [Fact]
        public void BaseFormLaysOutGridFromFormsettingAndScalesWithTheForm()
        {
            sysVariable.sysCom_Id = "H4";
            Ui.Fs("H4Form", "lblH4Qty", 2, 100, "N2");
            Ui.Fs("H4Form", "lblH4Ok", 1, 50, "", "CheckBox");
            Ui.Fs("H4Form", "lblH4Hide", 0, 50, "", "", false);
            try
            {
                using (var f = new Scaled { Size = new Size(300, 200) })
                {
                    var grid = new DataGridView { Size = new Size(200, 100) };
                    f.Controls.Add(grid);
                    f.Show();
                    f.InitColumnsByFomrSetting(grid, "H4Form");
                    // Only the two visible settings become columns, with lblH4Ok placed before
                    // lblH4Qty.
                    Assert.Equal(new[] { "lblH4Ok", "lblH4Qty" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                    var qty = grid.Columns[1];
                    // DataPropertyName is the setting name without lbl, and width and format come
                    // from the setting; the CheckBox setting gives a check-box column.
                    Assert.True(grid.Columns[0] is DataGridViewCheckBoxColumn && qty.DataPropertyName == "H4Qty" && qty.Width == 100 && qty.DefaultCellStyle.Format == "N2");

                    // Sizes must be saved before switching, since the scaled widths are computed
                    // from the saved ones: with WidthScale 1.5 the grid becomes 300 and the Qty
                    // column 150.
                    f.Save();
                    f.SwitchFormSize(2);
                    Ui.Pump(500);
                    Assert.True(f.WidthScale > 1 && grid.Width == (int)(200 * f.WidthScale) && qty.Width == (int)(100 * f.WidthScale));
                }
            }
            finally { Ui.DropFs("H4Form"); sysVariable.sysCom_Id = "1"; }
        }

        [Fact]
        public void TbNaviSwitchesButtonsByModeAndAppliesTrusteeRights()
        {
            sysVariable.sysCom_Id = "H4";
            sysVariable.sysEmp_UID = "H4EMP";
            // Grants employee H4EMP add, revise, delete, cost and exec on module H4M1 in company
            // H4, but not query or print.
            BusinessAgent.Method.Insert(new NewTrustee { Trt_Emp = "H4EMP", Trt_Module = "H4M1", Trt_Id = "H4", Trt_Add = true, Trt_Revise = true, Trt_Del = true, Trt_Qry = false, Trt_Print = false, Trt_Cost = true, Trt_Exec = true, Trt_Memo = "" });
            try
            {
                var f = new BaseForm();
                var n = new infoTbNavi { Dock = DockStyle.Top };
                f.Controls.Add(n);
                f.Show();
                // getAuthority reads the rights for the current employee, company and this static
                // module id.
                BaseForm.SystemModuleId = "H4M1";
                f.UserAuthority.getAuthority();
                Assert.True(f.UserAuthority.Add && f.UserAuthority.Edit && f.UserAuthority.Cost && !f.UserAuthority.Query);
                n.LoadFormAuthority(f);
                Func<string, bool> on = b => Ui.Button(n, "btnlbl" + b).Enabled;
                // Buttons follow the rights, and Save stays off until a record is being added or
                // edited.
                Assert.True(on("Add") && on("Edit") && on("Delete") && !on("Query") && !on("Print") && !on("Save"));

                int saved = 0, deleted = 0, exited = 0;
                // The handler sets CheckData to true; with that set, Save is expected to return to
                // browse mode (editmode 0).
                n.OnSaveClick += (s, e) => { saved++; n.CheckData = true; };
                n.OnDeleteClick += (s, e) => deleted++;
                n.OnExitClick += (s, e) => exited++;
                Ui.Button(n, "btnlblAdd").PerformClick();
                // editmode 1 is adding and 2 is editing. While editing, Save and Cancel are on
                // while Add, Edit and Exit are off.
                Assert.True(n.editmode == 1 && on("Save") && on("Cancel") && !on("Add") && !on("Exit"));
                Ui.Button(n, "btnlblSave").PerformClick();
                Assert.True(saved == 1 && n.editmode == 0 && on("Add") && !on("Save"));
                Ui.Button(n, "btnlblEdit").PerformClick();
                Assert.True(n.editmode == 2 && !on("Edit"));
                Ui.Button(n, "btnlblCancel").PerformClick();
                Assert.True(n.editmode == 0 && on("Edit") && !on("Cancel"));

                var said = new List<string>();
                // Delete asks msg0007 first, and answering No must not raise OnDeleteClick.
                // DeleteConfirmMessage is appended after a line break on the next ask, and
                // answering Yes raises OnDeleteClick once.
                Ui.Dialogs(() => Ui.Button(n, "btnlblDelete").PerformClick(), Ui.Answer(said, DialogResult.No));
                n.DeleteConfirmMessage = "H4";
                Ui.Dialogs(() => Ui.Button(n, "btnlblDelete").PerformClick(), Ui.Answer(said, DialogResult.Yes));
                Assert.Equal(new[] { "msg0007", "msg0007\r\nH4" }, said);
                Assert.Equal(1, deleted);

                // A module with no trustee row is expected to grant nothing.
                BaseForm.SystemModuleId = "H4M2";
                f.UserAuthority.getAuthority();
                var a = f.UserAuthority;
                Assert.False(a.Add || a.Edit || a.Delete || a.Query || a.Print || a.Cost);

                // Exit raises its handler and disposes the form, which is why f is not in a using
                // block.
                Ui.Button(n, "btnlblExit").PerformClick();
                Assert.True(exited == 1 && f.IsDisposed);
            }
            finally
            {
                BusinessAgent.Method.Delete(BusinessAgent.Method.GetTrusteeByPK("H4EMP", "H4M1", "H4"));
                sysVariable.sysCom_Id = "1";
                sysVariable.sysEmp_UID = "";
            }
        }

        [Fact]
        public void FormSettingListsAddsEditsDeletesAndEditsTheText()
        {
            sysVariable.sysCom_Id = "H4";
            // The first three settings lay out the editor's own grid; the H5 setting must not show
            // while the company is H4.
            Ui.Fs("FormSetting", "lblFs_Name", 0, 150);
            Ui.Fs("FormSetting", "lblFs_Desc", 1, 150);
            Ui.Fs("FormSetting", "lblFs_Width", 2, 80);
            Ui.Fs("H4Form", "lblH4Qty", 1, 80);
            Ui.Fs("H4Form", "lblH4Ok", 2, 50);
            Ui.Fs("H4Form", "lblH4Other", 5, 80, com: "H5");
            Ui.Lang("H4Qty", "數量", "H4Table");
            var said = new List<string>();
            try
            {
                using (var host = new BaseForm())
                {
                    host.Show();
                    // Without a language table the editor lists just the two H4Form rows of
                    // company H4.
                    Ui.Dialogs(() => host.AdjustDataGridViewDisplay(null, "H4Form"), f => { Assert.Equal(2, Ui.Find<DataGridView>(f, "dataGridView1").Rows.Count); f.Close(); });
                    Ui.Dialogs(() => host.AdjustDataGridViewDisplay(null, "H4Form", "H4Table"), f =>
                    {
                        var grid = Ui.Find<DataGridView>(f, "dataGridView1");
                        var n = Ui.Find<infoTbNavi>(f, "infoTbNavi1");
                        Func<int, string, object> cell = (r, c) => grid.Rows[r].Cells[c].Value;
                        // The description column shows the TW text for the name without lbl, or ""
                        // when there is none.
                        Assert.Equal(new object[] { "lblH4Qty", "數量", "lblH4Ok", "" }, new[] { cell(0, "lblFs_Name"), cell(0, "lblFs_Desc"), cell(1, "lblFs_Name"), cell(1, "lblFs_Desc") });

                        Assert.Equal(2, grid.Rows.Count);
                        Ui.Button(n, "btnlblAdd").PerformClick();
                        // Add proposes the next column index, one past the highest (2), so 3.
                        Assert.Equal("3", Ui.Find<TextBox>(f, "txtFs_Columnindex").Text);
                        Ui.Find<TextBox>(f, "txtFs_Name").Text = "lblH4New";
                        Ui.Button(n, "btnlblSave").PerformClick();
                        Ui.Button(n, "btnlblCancel").PerformClick();
                        Assert.Equal("lblH4New", cell(2, "lblFs_Name"));

                        Ui.Button(n, "btnlblEdit").PerformClick();
                        // Editing a width in the grid and saving is expected to write it to the
                        // stored setting.
                        grid.Rows[0].Cells["lblFs_Width"].Value = 90;
                        Ui.Button(n, "btnlblSave").PerformClick();
                        Assert.Equal(0, n.editmode);
                        Assert.Equal(90, BusinessAgent.Method.GetFormsettingByPK("H4Form", "lblH4Qty", "H4").Fs_Width);

                        grid.CurrentCell = grid[0, 2];
                        // Deleting the third row asks msg0007 and, after Yes, leaves two rows.
                        Ui.Button(n, "btnlblDelete").PerformClick();
                        Assert.Equal(2, grid.Rows.Count);

                        grid.CurrentCell = grid[0, 0];
                        // Double-clicking a row opens a text editor prefilled with its TW text,
                        // and confirming it stores the change, checked after the form closes.
                        Ui.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                        f.Close();
                    }, Ui.Answer(said, DialogResult.Yes), d =>
                    {
                        Assert.Equal("數量", Ui.Find<TextBox>(d, "txtNl_TW").Text);
                        Ui.Find<TextBox>(d, "txtNl_TW").Text = "件數";
                        Ui.Find<Button>(d, "btnlblSelect").PerformClick();
                    });
                }
                // Only the delete asked for confirmation.
                Assert.Equal(new[] { "msg0007" }, said);
                Assert.Equal("件數", BusinessAgent.Method.GetNlanguageByFk("H4Qty").Nl_TW);
            }
            finally { Ui.DropFs("FormSetting", "H4Form"); Ui.DropLang("H4Qty"); sysVariable.sysCom_Id = "1"; }
        }

        [Fact]
        public void InputBoxesReturnWhatWasTypedOrNullWhenCancelled()
        {
            var ib = new InputBox("T", "D", "def");
            // The returned value is trimmed, and Cancel gives null instead of the default.
            Ui.Dialogs(() => ib.ShowDialog(), f => { Ui.Find<TextBox>(f, "txtValue").Text = " abc "; Ui.Find<Button>(f, "btnlblSelect").PerformClick(); });
            Assert.Equal("abc", ib.ReturnValue);
            ib = new InputBox("T", "D");
            Ui.Dialogs(() => ib.ShowDialog(), f => Ui.Find<Button>(f, "btnlblCancel").PerformClick());
            Assert.Null(ib.ReturnValue);

            var mb = new MultiInputBox("T", new[] { "a", "b" }, new[] { "1" });
            // Fields keep their given defaults ("1" for the first); the typed "x " comes back
            // trimmed.
            Ui.Dialogs(() => mb.ShowDialog(), f => { Ui.Find<TextBox>(f, "txtValue2").Text = "x "; Ui.Find<Button>(f, "btnlblSelect").PerformClick(); });
            Assert.Equal(new[] { "1", "x" }, mb.ReturnValue);
            mb = new MultiInputBox("T", new[] { "a" });
            Ui.Dialogs(() => mb.ShowDialog(), f => Ui.Find<Button>(f, "btnlblCancel").PerformClick());
            Assert.Null(mb.ReturnValue);
        }

        [Fact]
        public void TextCustFillsNumberAndNameThroughChooseCustomer()
        {
            sysVariable.sysCom_Id = "H4";
            // Each entry is number:name:use type:ship-to customer, and only H4C003 ships to
            // H4C001.
            foreach (var c in new[] { "H4C001:H4甲:1:", "H4C002:H4乙:1:", "H4C003:H4丙:2:H4C001", "H4C004:H4丁:2:H4C002" })
            {
                var n = new NewCustomer();
                var cols = c.Split(':');
                // Init runs before the fields are set, so the explicit values are not replaced by
                // defaults.
                n.Init();
                n.Cu_No = cols[0]; n.Cu_Id = "H4"; n.Cu_Na = cols[1]; n.Cu_Usetype = cols[2]; n.Cu_Shipcust = cols[3];
                BusinessAgent.Method.Insert(n);
            }
            try
            {
                using (var f = new Form())
                {
                    var tc = new textCust();
                    f.Controls.Add(tc);
                    f.Show();
                    // ValidateChildren fires the box's validation, which does the lookup.
                    Action<string> type = t => { tc.Text = t; f.ValidateChildren(); };
                    type("H4C001");
                    Assert.Equal("H4甲", tc.cust_name);
                    // An exact name is expected to fill in the matching number as well.
                    type("H4乙");
                    Assert.Equal("H4C002|H4乙", tc.Text + "|" + tc.cust_name);
                    // A partial number matching several customers opens a chooser listing two of
                    // the four, and picking the first fills H4C001.
                    Ui.Dialogs(() => type("H4C"), d =>
                    {
                        var grid = Ui.Find<DataGridView>(d, "dataGridView1");
                        Assert.Equal(2, grid.Rows.Count);
                        grid.CurrentCell = grid[0, 0];
                        Ui.Find<Button>(d, "btnlblSelect").PerformClick();
                    });
                    Assert.Equal("H4C001|H4甲", tc.Text + "|" + tc.cust_name);
                    // Cancelling the chooser keeps the typed text and leaves the name empty.
                    Ui.Dialogs(() => type("H4X"), d => Ui.Find<Button>(d, "btnlblCancel").PerformClick());
                    Assert.Equal("H4X|", tc.Text + "|" + tc.cust_name);

                    Func<Form, string> listed = d => string.Join(",", Ui.Find<DataGridView>(d, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => ((Customer)r.DataBoundItem).Cu_No));
                    // UseType "2" limits the choice to H4C003 and H4C004.
                    tc.UseType = "2";
                    Ui.Dialogs(() => type("H4C"), d => { Assert.Equal("H4C003,H4C004", listed(d)); d.Close(); });
                    // SpecifiesCustomer narrows it to customers shipping to H4C001, so only H4C003
                    // is listed.
                    tc.SpecifiesCustomer = "H4C001";
                    Ui.Dialogs(() => type("H4C0"), d => { Assert.Equal("H4C003", listed(d)); d.Close(); });
                }
            }
            finally
            {
                var q = new QueryCondition<Customer>();
                q.addCondition(p => p.Cu_Id, Compare.Equal, "H4");
                foreach (var c in BusinessAgent.Method.DataQuery(q).ToList()) BusinessAgent.Method.Delete(c);
                sysVariable.sysCom_Id = "1";
            }
        }

        [Fact]
        public void ComboBoxRollupPanelAndNumericEditBoxWork()
        {
            using (var f = new Form { ClientSize = new Size(400, 300) })
            {
                // On leave, rvalue is the part at index rnum after splitting on signal, so
                // "A01|Apple" gives Apple. Text without the separator is kept whole.
                var cb = new infoComboBox { signal = "|", rnum = 1 };
                var rp = new RollupPanel { Location = new Point(100, 0), Size = new Size(200, 200) };
                var nb = new NumericEditBox { Location = new Point(0, 250) };
                f.Controls.AddRange(new Control[] { cb, rp, nb });
                f.Show();

                cb.Text = "A01|Apple";
                Ui.Raise(cb, "OnLeave", EventArgs.Empty);
                Assert.Equal("Apple", cb.rvalue);
                cb.Text = "Plain";
                Ui.Raise(cb, "OnLeave", EventArgs.Empty);
                Assert.Equal("Plain", cb.rvalue);
                cb.Items.AddRange(new object[] { "A", "B" });
                cb.SelectedIndex = 0;
                // Read-only is expected to grey the box, drop it from tab order, swallow key
                // presses and ignore Down.
                cb.ReadOnly = true;
                Ui.Raise(cb, "OnKeyDown", new KeyEventArgs(Keys.Down));
                Func<Control, char, bool> takes = (c, ch) => { var e = new KeyPressEventArgs(ch); Ui.Raise(c, "OnKeyPress", e); return !e.Handled; };
                Assert.True(cb.BackColor == SystemColors.Control && !cb.TabStop && !takes(cb, 'x') && cb.SelectedIndex == 0);

                // With the cursor away from it, the panel is expected to shrink to 4 pixels, then
                // widen back to 200 when the cursor is over it.
                Cursor.Position = f.PointToScreen(new Point(10, 290));
                Ui.Pump(1500);
                Assert.Equal(4, rp.Width);
                Cursor.Position = rp.PointToScreen(new Point(2, 50));
                Ui.Pump(1500);
                Assert.Equal(200, rp.Width);
                rp.Dispose();
                Ui.Pump(600);

                // Digits, minus and backspace are accepted; letters are not.
                Assert.True(takes(nb, '5') && !takes(nb, 'a') && takes(nb, '-') && takes(nb, '\b'));
                // With the caret at the end of "-1.5", a second dot or minus is refused.
                nb.Text = "-1.5";
                nb.SelectionStart = 4;
                Assert.False(takes(nb, '.') || takes(nb, '-'));
                nb.Text = "-12.75";
                // With everything selected, the typed key replaces the text, so minus and dot are
                // allowed again.
                nb.SelectAll();
                Assert.True(takes(nb, '-') && takes(nb, '.'));
            }
        }
    }
}
