/*
 * Starts the application: enables visual styles and GDI-based text rendering, then runs
 * GVOLogForm's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace GVLog
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GVOLogForm());
        }
    }
}
