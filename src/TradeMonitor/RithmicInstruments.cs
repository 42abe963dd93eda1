/*
 * Lets the user search the Rithmic product list and add results to the saved subscriptions. Search
 * enables the timer and starts a background thread that requests instruments and polls the
 * counters on Rithimic.rithimic until loading ends. The timer, running on the UI thread, shows
 * progress and fills the list once InstrumentsLoaded reaches a nonzero InstrumentsCount. Add
 * writes the selected exchange and symbol pairs into settings and saves them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using System.Threading;

using com.omnesys.rapi;

namespace TradeMonitor
{
    public partial class RithmicInstruments : Form
    {
        public RithmicInstruments()
        {
            InitializeComponent();
        }

        Thread searchThread;

        /// <summary>
        /// The timer must be enabled here because it, not the thread, updates the controls.
        /// </summary>
        private void bSearch_Click(object sender, EventArgs e)
        {

            timer1.Enabled = true;

            ThreadStart startthread = new ThreadStart(() => search());

            searchThread = new Thread(startthread);
            searchThread.IsBackground = true;
            searchThread.Start();

        }

        List<RefDataInfo> instruments;

        /// <summary>
        /// Only waits and touches no controls; it keeps polling as long as InstrumentsCount stays
        /// 0, and closing the form aborts it.
        /// </summary>
        private void search()
        {
            
            Rithimic.rithimic.getInstruments();

           
            while (Rithimic.rithimic.InstrumentsCount == 0)
                Thread.Sleep(500);
           
            while (Rithimic.rithimic.InstrumentsCount > Rithimic.rithimic.InstrumentsLoaded)
                Thread.Sleep(1000);
        }

        /// <summary>
        /// Works on a copy of the product list. A row needs an exact exchange match with the combo
        /// text and, when the search box is not empty, a description containing that text
        /// (case-sensitive). The bar's maximum is the full product count but it advances once per
        /// shown row, so with 1000 products and 40 matches it stops at 40.
        /// </summary>
        private void showResults()
        {
            List<RefDataInfo> instr = Rithimic.rithimic.rithmicProducts.ToList();
         
            lwFind.Items.Clear();
            lwFind.Columns.Clear();
            lwFind.Columns.Add("Exchange").Width = 80;
            lwFind.Columns.Add("Symbol").Width = 120;
            lwFind.Columns.Add("Product").Width = 120;
            lwFind.Columns.Add("Description").Width = 120;
            if (instr != null)
            {
                pbSearching.Maximum = instr.Count;
                pbSearching.Value = 0;
                
                foreach (RefDataInfo inst in instr.Where(inst => (inst.Exchange == cbExchange.Text) && (tbSymbol.Text == "" || inst.Description.Contains(tbSymbol.Text))))
                {
                    ListViewItem item = new ListViewItem(inst.Exchange);
                    item.SubItems.Add(inst.Symbol);
                    item.SubItems.Add(inst.ProductCode);
                    item.SubItems.Add(inst.Description);
                    lwFind.Items.Add(item);
                    pbSearching.Value++;
                }
            }
        }

        /// <summary>
        /// Example: with 500 products announced and 200 loaded the bar shows 200 of 500; when
        /// loaded reaches 500 the timer stops and the results are shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            if ((Rithimic.rithimic.InstrumentsCount != 0 && (Rithimic.rithimic.InstrumentsCount <= Rithimic.rithimic.InstrumentsLoaded)))
            {
                timer1.Enabled = false;
                showResults();
            }

            pbSearching.Maximum = Rithimic.rithimic.InstrumentsCount;
            pbSearching.Value = Rithimic.rithimic.InstrumentsLoaded;
            
        }

        /// <summary>
        /// Stops a search thread that is still polling.
        /// </summary>
        private void RithmicInstruments_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (searchThread != null && searchThread.IsAlive)
                searchThread.Abort();
        }

        /// <summary>
        /// Exchanges come from the shared instance, so its list must be filled before the form
        /// loads.
        /// </summary>
        private void RithmicInstruments_Load(object sender, EventArgs e)
        {
            cbExchange.Items.AddRange(Rithimic.rithimic.exchanges.ToArray());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            foreach (var item in lwFind.SelectedItems)
            {
                var litem = (item as ListViewItem);
                string Exch = litem.Text;
                string symb = litem.SubItems[1].Text;
                
                // A result whose symbol is null is taken as no match, so a pair already saved is
                // not added twice.
                if (Settings.LocalSetting.rithmicSubscriptions.Find(rs => rs.exchange == Exch && rs.symbol == symb).symbol == null)
                {
                    Settings.rithmicSubscription instr = new Settings.rithmicSubscription { exchange = Exch, symbol = symb };
                    Settings.LocalSetting.rithmicSubscriptions.Add(instr);
                }
            }
            // Saves even when nothing was selected or added.
            Settings.LocalSetting.SaveRithmicInstruments();
        }



        private void lwFind_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        
    }



}
