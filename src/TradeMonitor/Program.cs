/*
 * Startup gates the main TradeMonitor window behind two modal dialogs, Login then GOOD, and starts
 * the message loop only when both return OK.
 */
using System;
using System.Windows.Forms;

namespace TradeMonitor
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login login = new Login();
            // Any result other than OK, including closing the dialog, ends the program here.
            if (login.ShowDialog() != DialogResult.OK)
                return;
            login.Dispose();

            GOOD good = new GOOD();
            if (good.ShowDialog() == DialogResult.OK)
            {
               good.Dispose();
               Application.Run(new TradeMonitor());
            }
            else
            {
                Application.Exit();
            }
        }
    }
}
