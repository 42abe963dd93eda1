/*
 * Takes a user name and licence key, stores both in the shared settings and asks the licence
 * server through Security whether this user may run. DialogResult becomes OK only when the server
 * allows the user and the key fits that user; every other outcome shows a message and leaves the
 * dialog as it is. Register sends the same two values and shows the server's answer.
 */
using System;
using System.Windows.Forms;

namespace TradeMonitor
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes only when the licence server allows the user and the key fits the user.
        /// </summary>
        private void bLogin_Click(object sender, EventArgs e)
        {
            Settings.LocalSetting.User = tbUser.Text;
            Settings.LocalSetting.Config = tbLicense.Text;
            Security security = new Security();
            bool allowed;
            try
            {
                allowed = security.connectToServer();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The licence server could not be reached: " + ex.Message);
                // An unreachable server ends the click here, so the key check never runs and
                // DialogResult stays unset.
                return;
            }
            if (!allowed)
                MessageBox.Show("The licence server refused this user.");
            else if (!security.CheckLicense(tbUser.Text, tbLicense.Text))
                MessageBox.Show("The licence key does not fit this user.");
            else
                DialogResult = DialogResult.OK;
        }

        private void bRegister_Click(object sender, EventArgs e)
        {
            Settings.LocalSetting.User = tbUser.Text;
            Settings.LocalSetting.Config = tbLicense.Text;
            MessageBox.Show("Registration answer: " + Security.requestRegistration());
        }
    }
}
