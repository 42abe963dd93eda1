/*
 * Drives the Lmax feed from lmax-prices.txt, where each line holds an instrument id, a bid and an
 * ask. It checks the quotes kept per mapped name, the records in TradeMonitor.mem and their
 * closing on stop. The tests share the static Lmax.lmax and LocalSetting, so each resets what it
 * changes.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Com.Lmax.Api.OrderBook;
using Xunit;

namespace TradeMonitor.Tests
{
    public class LmaxTests
    {
        public LmaxTests()
        {
            Helpers.SetUpSharedMemory();
            // The "-" ask and the unmapped id 999999 test gaps: the first test expects -1 for the
            // missing ask and only three names from the four lines.
            File.WriteAllLines("lmax-prices.txt", new[] { "4001 1.0841 1.0843", "4002 1.2650 1.2652", "4004 151.20 -", "999999 1 2" });
        }

        [Fact]
        public void TheFeedKeepsTheBestQuotePerMappedNameAndWritesItToSharedMemory()
        {
            File.WriteAllLines("lmaxaccount.TXT", new[] { "trader", "secret" });
            Settings.LocalSetting.LmaxInstruments = new Dictionary<int, string>();

            Lmax.ReStartLmax();
            Helpers.WaitFor(() => Lmax.lmax.getState() == 3 && Lmax.lmax.currentValues.Count == 3);
            Assert.Equal(1.0841, Lmax.lmax.currentBid("EURUSD"));
            Assert.Equal(1.2652, Lmax.lmax.currentAsk("GBPUSD"));
            Assert.Equal(151.20, Lmax.lmax.currentBid("USDJPY"));
            Assert.Equal(-1, Lmax.lmax.currentAsk("USDJPY"));
            Assert.Equal(-1, Lmax.lmax.currentBid("AUDUSD"));
            var record = Helpers.SharedRecord("Lmax", "USDJPY");
            Assert.Equal(1, record.State);
            Assert.Equal(151.20, record.Bid);
            Assert.Equal(-1, record.Ask);

            // Quotes keep coming on the feed's thread while the main window reads them.
            var quote = new OrderBookEvent(4001, new List<PricePoint> { new PricePoint(1.0841m) }, new List<PricePoint> { new PricePoint(1.0843m) });
            // 20,000 updates run on another thread while this loop reads; every read must still
            // give 1.0841, so no update may leave the value missing or half-written.
            var feed = new Thread(() => { for (int i = 0; i < 20000; i++) Lmax.lmax.MarketDataUpdate(quote); });
            feed.Start();
            while (feed.IsAlive)
                Assert.Equal(1.0841, Lmax.lmax.currentBid("EURUSD"));

            Lmax.lmax.StopLmax();
            // After StopLmax the record stays in place, marked closed with state 2.
            Assert.Equal(2, Helpers.SharedRecord("Lmax", "EURUSD").State);

            // A configured map replaces the defaults: only its instruments, under its names.
            Settings.LocalSetting.LmaxInstruments = new Dictionary<int, string> { { 4002, "Cable" } };
            Lmax.ReStartLmax();
            Helpers.WaitFor(() => Lmax.lmax.currentValues.Count == 1);
            Assert.Equal(1.2650, Lmax.lmax.currentBid("Cable"));
            Assert.Equal(-1, Lmax.lmax.currentBid("EURUSD"));
            Assert.Equal(1, Helpers.SharedRecord("Lmax", "Cable").State);
            Lmax.lmax.StopLmax();
            // Back to an empty map, which the first run shows brings the default names.
            Settings.LocalSetting.LmaxInstruments = new Dictionary<int, string>();
        }

        [Fact]
        public void AnEmptyPasswordIsRefusedAndAfterTheWaitTheStateIsZero()
        {
            File.WriteAllLines("lmaxaccount.TXT", new[] { "trader", "" });
            var lmax = new Lmax();

            // With an empty password in lmaxaccount.TXT the connection is refused and no quotes
            // are kept.
            Assert.False(lmax.connectThread("", "", "", ThreadManager.tMan));
            Assert.Equal(0, lmax.getState());
            Assert.Empty(lmax.currentValues);
        }
    }
}
