using System.Collections.Generic;

using com.omnesys.rapi;

namespace TradeMonitor
{
    /// <summary>
    /// The engine's answers: the market-data login, the exchange and instrument lists, and the
    /// quotes of the subscribed instruments.
    /// </summary>
    class MyCallbacks : RCallbacks
    {
        public bool LoggedIntoMd { get; set; }

        /// <summary>
        /// The exchange list is asked for before the login is reported, so the search window has it.
        /// </summary>
        public override void Alert(AlertInfo oInfo)
        {
            if (oInfo.ConnectionId == ConnectionId.MarketData && oInfo.AlertType == AlertType.LoginComplete)
            {
                Rithimic.rithimic.engine.listExchanges(null);
                LoggedIntoMd = true;
            }
        }

        public override void ExchangeList(ExchangeListInfo oInfo)
        {
            Rithimic.rithimic.exchanges = oInfo.Exchanges;
        }

        public override void InstrumentByUnderlying(InstrumentByUnderlyingInfo oInfo)
        {
            Rithimic.rithimic.InstrumentsCount = oInfo.Instruments.Count;
            foreach (RefDataInfo instrument in oInfo.Instruments)
            {
                Rithimic.rithimic.rithmicProducts.Add(instrument);
                Rithimic.rithimic.InstrumentsLoaded++;
            }
        }

        public override void BestBidAskQuote(BestQuoteInfo oInfo)
        {
            if (Rithimic.rithimic.currentvalues == null)
                Rithimic.rithimic.currentvalues = new Dictionary<string, Rithimic.rValues>();
            Rithimic.rithimic.currentvalues[oInfo.Symbol] = new Rithimic.rValues { bid = oInfo.BidPrice, ask = oInfo.AskPrice };
            MemoryDataProvider.MemoryData.writeRithmic(oInfo.Symbol, oInfo.BidPrice, oInfo.AskPrice);
        }
    }

    /// <summary>
    /// Nothing of the engine's administration is read.
    /// </summary>
    class MyAdmCallbacks : AdmCallbacks
    {
    }
}
