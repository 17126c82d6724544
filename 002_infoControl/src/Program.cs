/*
 * Entry point: enables visual styles, makes GDI-based text rendering the default, and runs an
 * infoForm as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace infoControl
{
    internal static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new infoForm());
        }
    }
}
