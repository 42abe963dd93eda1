/*
 * Writes the same name under both Lmax and Saxo to show that records are kept per provider and
 * name. closeByProvider("Lmax") sets only the Lmax record to 2. A write from a second
 * MemoryDataProvider over the same file then finds that record and reopens it, with state 1 and
 * the new prices.
 */
using Xunit;

namespace TradeMonitor.Tests
{
    public class MemoryDataProviderTests
    {
        [Fact]
        public void ARecordIsWrittenClosedByItsProviderAndReopenedByTheNextWrite()
        {
            var memory = new MemoryDataProvider();
            memory.writeLmax("TESTPAIR", 1.5, 1.75);
            memory.writeSaxo("TESTPAIR", 2.5, 2.75);

            var record = Helpers.SharedRecord("Lmax", "TESTPAIR");
            Assert.Equal(1, record.State);
            Assert.Equal(1.5, record.Bid);
            Assert.Equal(1.75, record.Ask);

            memory.closeByProvider("Lmax");
            Assert.Equal(2, Helpers.SharedRecord("Lmax", "TESTPAIR").State);
            Assert.Equal(1, Helpers.SharedRecord("Saxo", "TESTPAIR").State);

            // A second provider object maps the same file, as StopLmax's does.
            new MemoryDataProvider().writeLmax("TESTPAIR", 1.25, 1.5);
            record = Helpers.SharedRecord("Lmax", "TESTPAIR");
            Assert.Equal(1, record.State);
            Assert.Equal(1.25, record.Bid);
        }
    }
}
