/*
 * The main window: on load it opens the shared-memory quote store. Its buttons restart the LMAX,
 * Saxo and Rithmic feeds or open the Saxo monitor and the Rithmic instrument list. A timer enabled
 * in the designer rebuilds the quote list every 1000 ms from the LMAX and Rithmic quote tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TradeMonitor
{
    public partial class TradeMonitor : Form
    {
        public TradeMonitor()
        {
            InitializeComponent();
        }

        private void TradeMonitor_Load(object sender, EventArgs e)
        {
            // The feed callbacks write through MemoryDataProvider.MemoryData, so it is created
            // here before any button can start a feed.
            MemoryDataProvider.MemoryData = new MemoryDataProvider();
        }

        private void bLmax_Click(object sender, EventArgs e)
        {
            Lmax.ReStartLmax();
        }

        private void bSaxo_Click(object sender, EventArgs e)
        {
            Saxo.ReStartSaxo();
            new SaxoMonitor().Show();
        }

        private void bRithmic_Click(object sender, EventArgs e)
        {
            Rithimic.ReStartRithmic();
        }

        private void bRithmicInstruments_Click(object sender, EventArgs e)
        {
            new RithmicProducts().Show();
        }

        /// <summary>
        /// The feeds change their quotes on other threads, so a pass that meets a change is
        /// dropped and the next tick shows the list again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                lwQuotes.Items.Clear();
                // Keys and entries are copied with ToList before the loops, so each loop walks a
                // copy rather than the live table.
                foreach (string name in Lmax.lmax.currentValues.Keys.ToList())
                    addQuote("Lmax", name, Lmax.lmax.currentBid(name), Lmax.lmax.currentAsk(name));
                if (Rithimic.rithimic.currentvalues != null)
                    foreach (var quote in Rithimic.rithimic.currentvalues.ToList())
                        addQuote("Rithmic", quote.Key, quote.Value.bid, quote.Value.ask);
            }
            catch
            {
            }
            // This line is outside the try, so the state label is refreshed even when the list
            // pass is dropped.
            lLmaxState.Text = "LMAX state: " + Lmax.lmax.getState() + "   last update: " + Lmax.lmax.lastUpdate();
        }

        private void addQuote(string provider, string name, double bid, double ask)
        {
            ListViewItem item = lwQuotes.Items.Add(provider);
            item.SubItems.Add(name);
            item.SubItems.Add(bid.ToString());
            item.SubItems.Add(ask.ToString());
        }
    }
}
