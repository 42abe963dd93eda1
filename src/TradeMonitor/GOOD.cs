using System.Windows.Forms;

namespace TradeMonitor
{
    /// <summary>
    /// The risk warning: "Agree" returns OK, "Disagree" Cancel.
    /// </summary>
    public partial class GOOD : Form
    {
        public GOOD()
        {
            InitializeComponent();
        }
    }
}
