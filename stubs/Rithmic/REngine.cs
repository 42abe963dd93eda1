// Stand-in for the R|API engine and the Rithmic servers (namespace com.omnesys.rapi), which cannot
// be had here: only the members that TradeMonitor calls. It answers from two files in the working
// folder: rithmic-instruments.txt, one line "exchange symbol productCode description...", and
// rithmic-prices.txt, one line "exchange symbol bid ask".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace com.omnesys.rapi
{
    public enum ConnectionId { MarketData, TradingSystem }
    public enum AlertType { LoginComplete }
    public enum SubscriptionFlags { Best = 4 }

    public class AlertInfo
    {
        public ConnectionId ConnectionId { get; set; }
        public AlertType AlertType { get; set; }
    }

    public class ExchangeListInfo
    {
        public List<string> Exchanges { get; set; }
    }

    public class RefDataInfo
    {
        public string Exchange { get; set; }
        public string Symbol { get; set; }
        public string ProductCode { get; set; }
        public string Description { get; set; }
    }

    public class InstrumentByUnderlyingInfo
    {
        public List<RefDataInfo> Instruments { get; set; }
    }

    public class BestQuoteInfo
    {
        public string Exchange { get; set; }
        public string Symbol { get; set; }
        public double BidPrice { get; set; }
        public double AskPrice { get; set; }
    }

    public abstract class AdmCallbacks
    {
    }

    public abstract class RCallbacks
    {
        public abstract void Alert(AlertInfo oInfo);
        public abstract void ExchangeList(ExchangeListInfo oInfo);
        public abstract void InstrumentByUnderlying(InstrumentByUnderlyingInfo oInfo);
        public abstract void BestBidAskQuote(BestQuoteInfo oInfo);
    }

    public class REngineParams
    {
        public string AdmCnnctPt { get; set; }
        public string AppName { get; set; }
        public string AppVersion { get; set; }
        public string CertFile { get; set; }
        public string DmnSrvrAddr { get; set; }
        public string DomainName { get; set; }
        public string LicSrvrAddr { get; set; }
        public string LocBrokAddr { get; set; }
        public string LogFilePath { get; set; }
        public string LoggerAddr { get; set; }
        public AdmCallbacks AdmCallbacks { get; set; }
    }

    public class REngine
    {
        private RCallbacks callbacks;

        public REngine(REngineParams engineParams)
        {
        }

        /// <summary>
        /// The market-data login is reported through the callbacks on another thread, when there is
        /// a market-data connection point to log in to.
        /// </summary>
        public void login(RCallbacks oCallbacks, string sMdUser, string sMdPassword, string sMdCnnctPt, string sTsUser, string sTsPassword, string sTsCnnctPt, string sPnlCnnctPt, string sIhCnnctPt)
        {
            callbacks = oCallbacks;
            if (string.IsNullOrEmpty(sMdCnnctPt))
                return;
            Thread alert = new Thread(() => oCallbacks.Alert(new AlertInfo { ConnectionId = ConnectionId.MarketData, AlertType = AlertType.LoginComplete }));
            alert.IsBackground = true;
            alert.Start();
        }

        public void logout()
        {
        }

        public void shutdown()
        {
        }

        public void listExchanges(object oContext)
        {
            callbacks.ExchangeList(new ExchangeListInfo { Exchanges = Instruments().Select(i => i.Exchange).Distinct().ToList() });
        }

        /// <summary>
        /// An empty exchange stands for all of them.
        /// </summary>
        public void getInstrumentByUnderlying(string sUnderlying, string sExchange, string sExpiration, object oContext)
        {
            // Here sUnderlying and sExpiration are ignored, so every instrument of the exchange,
            // or of all exchanges, comes back in one callback on the caller's thread; R|API
            // narrows the answer to the given underlying.
            callbacks.InstrumentByUnderlying(new InstrumentByUnderlyingInfo { Instruments = Instruments().Where(i => sExchange == "" || i.Exchange == sExchange).ToList() });
        }

        public void subscribe(string sExchange, string sSymbol, SubscriptionFlags flags, object oContext)
        {
            // Each matching price line gives one quote, sent at once on the caller's thread, and
            // nothing follows; the R|API engine keeps delivering best bid/ask updates from its own
            // threads after a subscribe.
            foreach (string[] f in Lines("rithmic-prices.txt", 4).Where(f => f[0] == sExchange && f[1] == sSymbol))
                callbacks.BestBidAskQuote(new BestQuoteInfo { Exchange = sExchange, Symbol = sSymbol, BidPrice = double.Parse(f[2], CultureInfo.InvariantCulture), AskPrice = double.Parse(f[3], CultureInfo.InvariantCulture) });
        }

        private static IEnumerable<RefDataInfo> Instruments()
        {
            return Lines("rithmic-instruments.txt", 4).Select(f => new RefDataInfo { Exchange = f[0], Symbol = f[1], ProductCode = f[2], Description = f[3].Trim() });
        }

        private static IEnumerable<string[]> Lines(string file, int fields)
        {
            return File.ReadAllLines(file).Select(l => l.Split(new[] { ' ', '\t' }, fields, StringSplitOptions.RemoveEmptyEntries)).Where(f => f.Length == fields);
        }
    }
}
