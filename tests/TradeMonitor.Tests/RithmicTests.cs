/*
 * Runs the Rithmic feed against the REngine stub, which answers from the instrument and price
 * files the constructor writes. It checks quotes in currentvalues and TradeMonitor.mem, and that
 * startRithmic gives up on a login that never comes. It also checks that the search and product
 * windows save the subscription list. Settings.LocalSetting and Rithimic.rithimic are static, so
 * each test sets its subscriptions first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TradeMonitor.Tests
{
    public class RithmicTests
    {
        public RithmicTests()
        {
            Helpers.SetUpSharedMemory();
            // Each line holds exchange, symbol, product code and a description kept whole; CME has
            // three instruments and NYMEX one, and the counts below depend on that.
            File.WriteAllLines("rithmic-instruments.txt", new[]
            {
                "CME ESZ6 ES E-mini S&P 500 Dec 2026",
                "CME NQZ6 NQ E-mini Nasdaq-100 Dec 2026",
                "CME 6EZ6 6E Euro FX Dec 2026",
                "NYMEX QMF7 QM E-mini Crude Oil Jan 2027"
            });
            // Only ESZ6 and QMF7 have prices, so only the two saved subscriptions get quotes.
            File.WriteAllLines("rithmic-prices.txt", new[] { "CME ESZ6 6050.25 6050.5", "NYMEX QMF7 71.02 71.04" });
        }

        [Fact]
        public void SavedInstrumentsAreSubscribedAndTheirQuotesWritten()
        {
            Settings.LocalSetting.rithmicSubscriptions = new List<Settings.rithmicSubscription>
            {
                new Settings.rithmicSubscription { exchange = "CME", symbol = "ESZ6" },
                new Settings.rithmicSubscription { exchange = "NYMEX", symbol = "QMF7" }
            };

            Rithimic.ReStartRithmic();
            Helpers.WaitFor(() => Rithimic.rithimic.currentvalues != null && Rithimic.rithimic.currentvalues.Count == 2);
            Assert.Equal(6050.25, Rithimic.rithimic.currentvalues["ESZ6"].bid);
            Assert.Equal(71.04, Rithimic.rithimic.currentvalues["QMF7"].ask);
            Assert.Equal(6050.5, Helpers.SharedRecord("Rithmic", "ESZ6").Ask);

            Rithimic.StopRithmic();
            Assert.Empty(Rithimic.rithimic.currentvalues);
            // Stopping empties currentvalues and marks the shared record closed with state 2.
            Assert.Equal(2, Helpers.SharedRecord("Rithmic", "ESZ6").State);
        }

        [Fact]
        public void ALoginNeverReportedIsGivenUpAfterTheWait()
        {
            string connectionPoint = Settings.LocalSetting.MdConnectionPoint;
            // With no market-data connection point the engine never reports the login, so
            // startRithmic must give up on its own; Wait(150000) fails the test if that takes over
            // 150 seconds.
            Settings.LocalSetting.MdConnectionPoint = "";
            Settings.LocalSetting.rithmicSubscriptions = new List<Settings.rithmicSubscription> { new Settings.rithmicSubscription { exchange = "CME", symbol = "ESZ6" } };
            try
            {
                Assert.True(Task.Run(() => Rithimic.rithimic.startRithmic("trader", "secret")).Wait(150000));
            }
            finally
            {
                Settings.LocalSetting.MdConnectionPoint = connectionPoint;
            }
            Assert.True(Rithimic.rithimic.currentvalues == null || Rithimic.rithimic.currentvalues.Count == 0);
        }

        [Fact]
        public void SearchAddAndDeleteSaveTheSubscriptions()
        {
            Settings.LocalSetting.rithmicSubscriptions = new List<Settings.rithmicSubscription>();
            // Blank user and password are passed through; the engine here reports the login
            // whatever the credentials.
            Rithimic.rithimic.startRithmic("", "");
            using (var search = new RithmicInstruments())
            {
                search.Show();
                Assert.Equal(new[] { "CME", "NYMEX" }, Helpers.Control<ComboBox>(search, "cbExchange").Items.Cast<string>());

                Helpers.Control<ComboBox>(search, "cbExchange").Text = "CME";
                Helpers.Control<TextBox>(search, "tbSymbol").Text = "E-mini";
                Helpers.Handler(search, "bSearch_Click");
                // InstrumentsCount and InstrumentsLoaded must both reach 4 before the tick turns
                // the answers into list rows.
                Helpers.WaitFor(() => Rithimic.rithimic.InstrumentsCount == 4 && Rithimic.rithimic.InstrumentsLoaded == 4);
                Helpers.Handler(search, "timer1_Tick");
                ListView found = Helpers.Control<ListView>(search, "lwFind");
                // Only CME lines whose text holds "E-mini" are listed: 6EZ6 lacks it and QMF7 is
                // on NYMEX.
                Assert.Equal(new[] { "ESZ6", "NQZ6" }, found.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(s => s));

                foreach (ListViewItem item in found.Items)
                    item.Selected = true;
                Helpers.Handler(search, "button1_Click");
                // The same selection is added twice, yet only two symbols are saved, so a repeated
                // add makes no duplicate.
                Helpers.Handler(search, "button1_Click");
            }
            Assert.Equal(new[] { "ESZ6", "NQZ6" }, Settings.Load().rithmicSubscriptions.Select(s => s.symbol).OrderBy(s => s));

            // A reconnect loads the products again.
            Rithimic.rithimic.startRithmic("", "");
            Rithimic.rithimic.getInstruments();
            Assert.Equal(4, Rithimic.rithimic.rithmicProducts.Count);

            using (var products = new RithmicProducts())
            {
                products.Show();
                // Activated fills lwInstruments from the saved subscriptions; deleting the
                // selected NQZ6 row saves the list without it.
                Helpers.Handler(products, "RithmicProducts_Activated");
                ListView saved = Helpers.Control<ListView>(products, "lwInstruments");
                Assert.Equal(2, saved.Items.Count);
                saved.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "NQZ6").Selected = true;
                Helpers.Handler(products, "btDelete_Click");
            }
            Assert.Equal(new[] { "ESZ6" }, Settings.Load().rithmicSubscriptions.Select(s => s.symbol));
        }
    }
}
