/*
 * Starts the Windows Forms application. It fixes the main thread's culture to en-US, turns on
 * visual styles and runs the Main form until that form closes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting.Channels;
using System.Globalization;

namespace BCD160DN_SS
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Number formatting and parsing on this thread then follow en-US rules, whatever the
            // machine's regional settings are.
            CultureInfo ci = CultureInfo.GetCultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());

        }
    }
}
