/*
 * Drives Windows Forms in tests and seeds the rows they read. Dialogs runs an action while a timer
 * passes each modal form that opens to the next step; Answer is such a step for message boxes.
 * Find, Button and Raise reach controls and call their non-public handlers by reflection, and Pump
 * lets queued messages run. Lang and Fs insert label texts and form settings under "H4" keys, and
 * DropLang and DropFs remove them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CytaNex.BusinessLogic;
using CytaNex.BusinessLogic.BasicInterFace;

namespace CytaNex.Tests
{
    /// <summary>Drives Windows Forms under test: modal dialogs, protected handlers, H4 rows.</summary>
    internal static class Ui
    {
        /// <summary>Runs act while a timer hands each new modal dialog to the next step (posted, so a step may
        /// open the next dialog); a dialog with no step left, or open too long, is closed.</summary>
        public static void Dialogs(Action act, params Action<Form>[] steps)
        {
            // i is the next step to use; ticks counts polls during which the same dialog stayed on
            // top.
            int i = 0, ticks = 0;
            Form last = null;
            Exception error = null;
            // A WinForms timer ticks on the UI thread, and a modal dialog pumps messages, so it
            // keeps polling while act is blocked in ShowDialog.
            var t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                if (f == null) return;
                // At 300 ms a tick, a dialog still open after 60 ticks, about 18 seconds, is
                // closed.
                if (f == last) { if (++ticks > 60) f.Close(); return; }
                last = f; ticks = 0;
                // Once the steps run out or one has failed, each further dialog is only closed.
                var step = i < steps.Length && error == null ? steps[i++] : x => x.Close();
                // BeginInvoke lets the tick return before the step runs, so a step can open the
                // next modal dialog; only the first error is kept and the failing dialog is
                // closed.
                f.BeginInvoke((Action)(() => { try { step(f); } catch (Exception ex) { error = error ?? ex; f.Close(); } }));
            };
            t.Start();
            try { act(); } finally { t.Dispose(); }
            if (error != null) throw new Exception("dialog step failed", error);
            // Fails when fewer dialogs appeared than steps were given, for example "dialogs seen:
            // 1 of 2".
            if (i != steps.Length) throw new Exception("dialogs seen: " + i + " of " + steps.Length);
        }

        /// <summary>Answers a MessageBox, keeping its text.</summary>
        public static Action<Form> Answer(List<string> said, DialogResult r) => f =>
        {
            // Reads the private field msgbox_text by reflection; a form without that field makes
            // GetField return null and the step throw.
            said.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
            // Setting DialogResult on a modal form closes it with that result.
            f.DialogResult = r;
        };

        /// <summary>
        /// Searches all nested controls and requires exactly one match.
        /// </summary>
        public static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true).Single();

        public static ToolStripItem Button(infoControl.infoTbNavi n, string name) => Find<ToolStrip>(n, "toolStrip1").Items[name];

        /// <summary>
        /// Calls the non-public instance method named by on whose one parameter is e's exact
        /// runtime type.
        /// </summary>
        public static void Raise(Control c, string on, EventArgs e) =>
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        public static void Pump(int ms)
        {
            // Processes queued messages every 15 ms until ms have passed, so posted work and
            // timers can run.
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(15)) Application.DoEvents();
        }

        /// <summary>Label key (Nlanguagefk) pointing at its own text row H4_key.</summary>
        public static void Lang(string key, string tw, string table, bool notEmpty = false)
        {
            // The text row's key is the label key with "H4_" in front, so DropLang can find it
            // from the label key alone.
            BusinessAgent.Method.Insert(new NewNlanguage { Nl_Key = "H4_" + key, Nl_TW = tw, Nl_CN = tw, Nl_EN = tw, Nl_TH = "", Nl_VN = "" });
            BusinessAgent.Method.Insert(new NewNlanguagefk { Nlf_Key = key, Nlf_Fk = "H4_" + key, Nlf_Memo = "", Nlf_Table = table, Nlf_Notempty = notEmpty, Nlf_Defaultvalue = "" });
        }

        public static void DropLang(params string[] keys)
        {
            foreach (var k in keys)
            {
                var fk = BusinessAgent.Method.GetNlanguagefkByPK(k);
                // The null checks let DropLang skip keys already removed.
                if (fk != null) BusinessAgent.Method.Delete(fk);
                var nl = BusinessAgent.Method.GetNlanguageByPK("H4_" + k);
                if (nl != null) BusinessAgent.Method.Delete(nl);
            }
        }

        public static void Fs(string form, string name, int index, int width, string format = "", string type = "", bool show = true, string com = "H4")
        {
            // New applies Init's defaults before the fields below are set.
            var n = MasterData.New<NewFormsetting>();
            n.Fs_Formid = form; n.Fs_Name = name; n.Fs_Id = com;
            n.Fs_Columnindex = index; n.Fs_Width = width; n.Fs_Format = format; n.Fs_Columntype = type; n.Fs_Isshow = show;
            BusinessAgent.Method.Insert(n);
        }

        public static void DropFs(params string[] forms)
        {
            foreach (var form in forms)
            {
                var q = new QueryCondition<Formsetting>();
                q.addCondition(p => p.Fs_Formid, Compare.Equal, form);
                // Only company H4 and H5 rows are deleted; the query is read into a list before
                // the deletes start.
                foreach (var r in BusinessAgent.Method.DataQuery(q).ToList().Where(r => r.Fs_Id == "H4" || r.Fs_Id == "H5")) BusinessAgent.Method.Delete(r);
            }
        }
    }
}
