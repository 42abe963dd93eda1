/*
 * Feeds Saxo from saxo-windows.txt, where each order window is a title line followed by its
 * indented text lines. It checks the rates GetRates parses and the records written to shared
 * memory. It then checks that SaxoMonitor lists Saxo.values.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TradeMonitorServices;
using Xunit;

namespace TradeMonitor.Tests
{
    public class SaxoTests
    {
        [Fact]
        public void OrderWindowsOfTheConfiguredCodesGiveTheirRatesAndSharedMemory()
        {
            Helpers.SetUpSharedMemory();
            Settings.LocalSetting.SaxoInstruments = new List<SaxoContract>
            {
                new SaxoContract { Name = "EURUSD", InstrumentType = "FRX" },
                new SaxoContract { Name = "GBPUSD", InstrumentType = "FRX" },
                new SaxoContract { Name = "USDJPY", InstrumentType = "FRX" }
            };
            // Forex windows are keyed by display name and code run together, futures by code
            // alone; the futures window appears though it is not configured, and the stock window
            // gives no rate.
            File.WriteAllLines("saxo-windows.txt", new[]
            {
                "Forex Orders", "  EURUSD", "  EUR/USD", "  1.08 43", "  Ask:", "  1.0841", "  Bid:",
                "Forex Orders", "  GBPUSD", "  GBP/USD", "  1.2652", "  Ask:", "  n/a", "  Bid:",
                "Forex Orders", "  USDJPY", "  USD/JPY", "  151.20",
                "Futures Orders", "  6RZ3", "  0.6421", "  Ask:", "  0.6419", "  Dec", "  Expiry 12/2023", "  Bid:",
                "Stock Orders", "  MSFT", "  1", "  Ask:", "  2", "  Bid:"
            });

            var rates = new Saxo().GetRates();

            Assert.Equal(new[] { "6RZ3", "EUR/USDEURUSD", "GBP/USDGBPUSD", "USD/JPYUSDJPY" }, new SortedSet<string>(rates.Keys));
            // The text before "Ask:" is the ask with its space removed ("1.08 43" gives "1.0843"),
            // and the text between "Ask:" and "Bid:" is the bid.
            Assert.Equal("1.0843", rates["EUR/USDEURUSD"].ask);
            Assert.Equal("1.0841", rates["EUR/USDEURUSD"].bid);
            Assert.Equal("0.6421", rates["6RZ3"].ask);
            Assert.Equal("0.6419", rates["6RZ3"].bid);
            // A window without price labels has no prices, not the previous window's.
            Assert.Equal("", rates["USD/JPYUSDJPY"].ask);
            Assert.Equal(1.0843, Helpers.SharedRecord("Saxo", "EUR/USDEURUSD").Ask);
            var record = Helpers.SharedRecord("Saxo", "GBP/USDGBPUSD");
            Assert.Equal(1.2652, record.Ask);
            // The "n/a" bid reaches shared memory as -1.
            Assert.Equal(-1, record.Bid);
        }

        [Fact]
        public void TheMonitorListsSaxoValues()
        {
            Saxo.values = new Dictionary<string, valueMap> { { "6RZ3", new valueMap { ask = "0.6421", bid = "0.6419" } } };
            using (var monitor = new SaxoMonitor())
            {
                // One tick lists each entry in listView2 as code, ask and bid.
                Helpers.Handler(monitor, "timer1_Tick");
                ListViewItem item = Helpers.Control<ListView>(monitor, "listView2").Items[0];
                Assert.Equal(new[] { "6RZ3", "0.6421", "0.6419" }, new[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text });
            }
        }
    }
}
