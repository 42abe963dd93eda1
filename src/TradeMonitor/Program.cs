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
            // Must be called before any form is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            new Login();

            GOOD good = new GOOD();
            // Blocks until this window closes; the dialog appears only afterwards.
            Application.Run(new TradeMonitor());
            if (good.ShowDialog() == DialogResult.OK)
            {
               Application.Run(new TradeMonitor());
               Application.Run(new TradeMonitor());
            }
            else
            {
                Application.Exit();
            }
        }
    }
}
