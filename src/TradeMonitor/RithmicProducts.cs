/*
 * Shows the saved Rithmic subscriptions as exchange and symbol rows, rebuilt each time the form is
 * activated. The user can open the search form to add more, or delete the selected rows, after
 * which the settings are saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using com.omnesys.rapi;

namespace TradeMonitor
{
    public partial class RithmicProducts : Form
    {
       
        public RithmicProducts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilding on every activation picks up pairs added in the search form once the user
        /// returns here.
        /// </summary>
        private void RithmicProducts_Activated(object sender, EventArgs e)
        {
            lwInstruments.Columns.Clear();
            lwInstruments.Items.Clear();
            lwInstruments.Columns.Add("Exchange").Width = 70;
            lwInstruments.Columns.Add("Symbol").Width = 150;
            if (Settings.LocalSetting.rithmicSubscriptions != null)
            {
                foreach (var subscription in Settings.LocalSetting.rithmicSubscriptions)
                {
                    ListViewItem item = new ListViewItem(subscription.exchange);
                    item.SubItems.Add(subscription.symbol);
                    lwInstruments.Items.Add(item);
                }
            }
        
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            new RithmicInstruments().Show();
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            foreach (var item in lwInstruments.SelectedItems)
            {
                var litem = (item as ListViewItem);
                string Exch = litem.Text;
                string symb = litem.SubItems[1].Text;
                // Matches on both exchange and symbol; a null symbol means none matched and
                // nothing is removed.
                Settings.rithmicSubscription instr = Settings.LocalSetting.rithmicSubscriptions.Find(rs => rs.exchange == Exch && rs.symbol == symb);
                if (instr.symbol!=null)
                    Settings.LocalSetting.rithmicSubscriptions.Remove(instr);
            }
            
            // Saves even if nothing was removed; the list view itself is only updated on the next
            // activation.
            Settings.LocalSetting.SaveRithmicInstruments();

        }

        
    }
}
