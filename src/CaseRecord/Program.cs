/*
 * Starts the desktop app with visual styles and a Japanese UI culture, then runs the main form
 * until it closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace CaseRecord {
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before MainForm is constructed, so any culture-dependent text it loads uses
            // Japanese.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja");
            Application.Run(new MainForm());
        }
    }
}
