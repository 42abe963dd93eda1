/*
 * Reads bid and ask quotes from the text of another application's windows through user32 calls.
 * Instrument codes from settings are kept as "="-ended lists, one per type; initialization walks
 * every top-level window with one of four order-window titles and stores, under a key built from
 * the matching code, the child windows just before the "Ask:" and "Bid:" labels. GetRates then
 * sends WM_GETTEXT to each stored pair, strips whitespace, returns the quotes and, when
 * MemoryDataProvider.MemoryData is set, writes parsed numbers there. StartSaxo builds one static
 * instance, initializes it and runs loopSaxo on a background thread that replaces values every
 * period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace TradeMonitor
{
    internal class Saxo
    {
        /// <summary>
        /// Replaced as a whole by loopSaxo with each new map from GetRates, so a reader holding the
        /// old reference keeps a complete old map.
        /// </summary>
        public static Dictionary<string, valueMap> values = new Dictionary<string, valueMap>();
        /// <summary>
        /// Key is the text initMaps builds for an order window (for forex the next window's text
        /// followed by the code, otherwise the code alone); filled by loopSaxoWindows, read by
        /// GetRates.
        /// </summary>
        public Dictionary<string, valueHandle> handlesSaxo = new Dictionary<string, valueHandle>();
        public Thread saxoThread;
        /// <summary>
        /// The one running instance, set by StartSaxo and cleared by StopSaxo.
        /// </summary>
        public static Saxo saxo;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SendMessage(IntPtr hWnd, uint Msg, int wParam, StringBuilder lParam);

        [DllImport("user32.dll")]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        private static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);

        /// <summary>
        /// GetWindow commands that step to the previous or next sibling window.
        /// </summary>
        private const int GW_HWNDPREV = 3;
        private const int GW_HWNDNEXT = 2;

        /// <summary>
        /// Copies a window's text into the buffer, at most wParam characters including the
        /// terminator.
        /// </summary>
        private const int WM_GETTEXT = 0x0D;

        public void addCFDContract(string _inputCode)
        {
            addCode(_inputCode, 3);
        }

        /// <summary>
        /// codeType picks the list: 0 rates, 1 futures, 2 stock, 3 CFD; deleteExists is left false,
        /// so codes are only appended.
        /// </summary>
        private void addCode(string _inputCode, int codeType = 0)
        {
            initCode(_inputCode, codeType);
        }

        public void addFutureContract(string _inputCode)
        {
            addCode(_inputCode, 1);
        }

        public void addRates(string _inputCode)
        {
            addCode(_inputCode);
        }

        public void addStokContract(string _inputCode)
        {
            addCode(_inputCode, 2);
        }

        /// <summary>
        /// Calls initialize on first use, so the first call also walks the windows. Stored handles
        /// are read as they are; the map is not rebuilt here.
        /// </summary>
        public Dictionary<string, valueMap> GetRates()
        {
            if (!initialized)
            {
                initialize();
            }
            var valuesEnum = handlesSaxo.GetEnumerator();
            var retVal = new Dictionary<string, valueMap>();
            string bidText;
            string askText = "";
            // Text longer than 127 characters is cut off by WM_GETTEXT.
            int nChars = 128;
            while (valuesEnum.MoveNext())
            {
                StringBuilder askBuffer = new StringBuilder(nChars);
                StringBuilder bidBuffer = new StringBuilder(nChars);
                SendMessage(valuesEnum.Current.Value.askHandle, WM_GETTEXT, nChars, askBuffer);
                askText = askBuffer.ToString();
                SendMessage(valuesEnum.Current.Value.bidHandle, WM_GETTEXT, nChars, bidBuffer);
                bidText = bidBuffer.ToString();
                // Whitespace is removed, so a shown "1 234.5" becomes "1234.5".
                retVal[valuesEnum.Current.Key] = new valueMap
                {
                    ask = System.Text.RegularExpressions.Regex.Replace(askText, @"\s", ""),
                    bid = System.Text.RegularExpressions.Regex.Replace(bidText, @"\s", "")
                };

                if (MemoryDataProvider.MemoryData != null)
                {
                    double newbid = -1;
                    double newAsk = -1;
                    // The quote is read as shown, without whitespace; an unreadable one is
                    // written as -1.
                    if (!double.TryParse(retVal[valuesEnum.Current.Key].bid, out newbid))
                        newbid = -1;
                    if (!double.TryParse(retVal[valuesEnum.Current.Key].ask, out newAsk))
                        newAsk = -1;
                    // double.TryParse here follows the current culture's separators.
                    MemoryDataProvider.MemoryData.writeSaxo(valuesEnum.Current.Key, newbid, newAsk);
                }
            }
            return retVal;
        }

        /// <summary>
        /// For a stored code builds one line such as "X!1.1!1.2!\n" (code, bid, ask); an unknown
        /// code gives an empty string. Unlike GetRates, whitespace is kept.
        /// </summary>
        private void GetRatesSaxoByCode(string _rateCode, out string rates)
        {
            if (!initialized)
            {
                initialize();
            }
            var fullText = "";
            if (handlesSaxo.ContainsKey(_rateCode))
            {
                valueHandle rateHandles = handlesSaxo[_rateCode];
                string askText = "";
                int nChars = 128;
                StringBuilder askBuffer = new StringBuilder(nChars);
                StringBuilder bidBuffer = new StringBuilder(nChars);
                SendMessage(rateHandles.askHandle, WM_GETTEXT, nChars, askBuffer);
                askText = askBuffer.ToString();
                SendMessage(rateHandles.bidHandle, WM_GETTEXT, nChars, bidBuffer);

                fullText += _rateCode + "!" + bidBuffer.ToString() + "!" + askText + "!\n";
            }
            rates = fullText;
        }

        /// <summary>
        /// With deleteExists set the list is emptied before the code is appended.
        /// </summary>
        private void initCode(string _inputCode, int codeType = 0, bool deleteExists = false)
        {
            switch (codeType)
            {
                case 1:
                    if (deleteExists)
                    {
                        futureContracts = "";
                    }
                    // Each code is followed by "=", giving lists like "A=B=" that initMaps
                    // splits at each "=".
                    futureContracts += _inputCode;
                    futureContracts += "=";
                    break;

                case 2:
                    if (deleteExists)
                    {
                        stokCodes = "";
                    }
                    stokCodes += _inputCode;
                    stokCodes += "=";
                    break;

                case 3:
                    if (deleteExists)
                    {
                        cfdContract = "";
                    }
                    cfdContract += _inputCode;
                    cfdContract += "=";
                    break;

                default:
                    if (deleteExists)
                    {
                        rateCodes = "";
                    }
                    rateCodes += _inputCode;
                    rateCodes += "=";
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the four lists from settings by InstrumentType; rateCodes gets no fallback, the
        /// others get one default code when empty. handlesSaxo is not cleared, so entries from an
        /// earlier walk stay unless overwritten.
        /// </summary>
        private void initForexSaxo()
        {
            rateCodes = "";

            foreach (var si in Settings.LocalSetting.SaxoInstruments.Where(si => si.InstrumentType == "FRX"))
            {
                addRates(si.Name);
            }

            futureContracts = "";
            foreach (var si in Settings.LocalSetting.SaxoInstruments.Where(si => si.InstrumentType == "FUT"))
            {
                addFutureContract(si.Name);
            }

            stokCodes = "";
            foreach (var si in Settings.LocalSetting.SaxoInstruments.Where(si => si.InstrumentType == "STOK"))
            {
                addStokContract(si.Name);
            }

            cfdContract = "";
            foreach (var si in Settings.LocalSetting.SaxoInstruments.Where(si => si.InstrumentType == "CFD"))
            {
                addCFDContract(si.Name);
            }

            if (futureContracts.Length == 0)
            {
                addFutureContract("6RZ3");
            }
            if (stokCodes.Length == 0)
            {
                addStokContract("ACAS:xnas");
            }
            if (cfdContract.Length == 0)
            {
                addCFDContract("SP500.I");
            }

            // Walked in this order, so a later title whose window yields the same key overwrites
            // the earlier entry.
            loopSaxoWindows(FOREX);
            loopSaxoWindows(FUTURE);
            loopSaxoWindows(CFD);
            loopSaxoWindows(STOCK);

            initialized = true;
        }

        public void initialize()
        {
            initForexSaxo();
        }

        /// <summary>
        /// Depth-first walk: handles the child after _prevChildWND, then recurses to its next
        /// sibling and then into its own children, so each sibling adds a stack frame. The key is
        /// only built while currency is still empty, so the first matching child decides it; a text
        /// found in two lists is appended twice.
        /// </summary>
        private void initMaps(IntPtr _parentWND, IntPtr _prevChildWND, ref valueHandle value, ref string currency)
        {
            IntPtr thandle = FindWindowEx(_parentWND, _prevChildWND, null, null);
            StringBuilder FullText1 = new StringBuilder(128);
            string nextText = "";
            string childText = "";
            int nChars = 128;
            StringBuilder Buff = new StringBuilder(nChars);
            const string ASK_WINDOW = "Ask:";
            const string BID_WINDOW = "Bid:";
            if (thandle.ToInt32() != 0)
            {
                if (currency.Length == 0)
                {
                    Buff = new StringBuilder(nChars);
                    SendMessage(thandle, WM_GETTEXT, nChars, Buff);
                    childText = Buff.ToString();
                    // Only a whole configured code matches; the childText.Length check keeps an
                    // empty text from matching the empty piece after the last "=".
                    if (rateCodes.Split('=').Contains(childText) && childText.Length > 0)
                    {
                        // Buff is reused; forex keys put the next sibling's text first, e.g. next
                        // "Y" and code "X" give "YX".
                        SendMessage(GetWindow(thandle, GW_HWNDNEXT), WM_GETTEXT, nChars, Buff);
                        nextText = Buff.ToString();
                        currency += nextText;
                        currency += childText;
                    }

                    if (futureContracts.Split('=').Contains(childText) && childText.Length > 0)
                    {
                        currency += childText;
                    }
                    if (stokCodes.Split('=').Contains(childText) && childText.Length > 0)
                    {
                        currency += childText;
                    }
                    if (cfdContract.Split('=').Contains(childText) && childText.Length > 0)
                    {
                        currency += childText;
                    }
                }

                // Label checks run for every child whatever the key; a later "Ask:" or "Bid:" in
                // walk order overwrites the earlier handle.
                SendMessage(thandle, WM_GETTEXT, nChars, FullText1);
                if (FullText1.ToString() == ASK_WINDOW)
                {
                    value.askHandle = GetWindow(thandle, GW_HWNDPREV);
                }
                if (FullText1.ToString() == BID_WINDOW)
                {
                    value.bidHandle = GetWindow(thandle, GW_HWNDPREV);
                    var buffer = new StringBuilder(128);

                    SendMessage(value.bidHandle, WM_GETTEXT, nChars, buffer);
                    // When the window before "Bid:" contains "Expiry", the bid handle moves two
                    // more siblings back.
                    if (buffer.ToString().Contains("Expiry"))
                    {
                        value.bidHandle = GetWindow(value.bidHandle, GW_HWNDPREV);
                        value.bidHandle = GetWindow(value.bidHandle, GW_HWNDPREV);
                    }
                }
                initMaps(_parentWND, thandle, ref value, ref currency);
                initMaps(thandle, IntPtr.Zero, ref value, ref currency);
            }
        }

        /// <summary>
        /// Never returns; Thread.Sleep takes milliseconds and the loop ends only when the thread is
        /// aborted.
        /// </summary>
        private static void loopSaxo(Saxo s, int updPeriod)
        {
            while (true)
            {
                values = s.GetRates();
                Thread.Sleep(updPeriod);
            }
        }

        /// <summary>
        /// A zero parent makes FindWindowEx search top-level windows whose title equals
        /// _parentWindow exactly, one after another.
        /// </summary>
        private void loopSaxoWindows(string _parentWindow)
        {
            valueHandle value;
            for (IntPtr sibling = FindWindowEx(IntPtr.Zero, IntPtr.Zero, null, _parentWindow); sibling.ToInt32() != 0; sibling = FindWindowEx(IntPtr.Zero, sibling, null, _parentWindow))
            {
                String currentStr = "";

                // Each order window starts with no handles, so one without an Ask or Bid label
                // keeps none of the previous window's.
                value = new valueHandle();
                initMaps(sibling, IntPtr.Zero, ref value, ref currentStr);
                // A window where no configured code was found is not stored, and a later window
                // with the same key replaces an earlier one.
                if (currentStr.Length > 0)
                    handlesSaxo[currentStr] = value;
            }
        }

        /// <summary>
        /// Stops the running loop and starts a fresh instance, which walks the windows again.
        /// </summary>
        public static void ReStartSaxo()
        {
            StopSaxo();
            StartSaxo();
        }

        /// <summary>
        /// initialize runs on the calling thread, so the window walk finishes before the loop
        /// starts. updPeriod is read once; a changed setting takes effect only after a restart.
        /// </summary>
        public static void StartSaxo()
        {
            if (saxo != null)
            {
                saxo = null;
                GC.Collect();
            }
            saxo = new Saxo();
            saxo.initialize();
            var updPeriod = Settings.LocalSetting.SaxoTimeout;
            ThreadStart start = () => loopSaxo(saxo, updPeriod);

            saxo.saxoThread = ThreadManager.tMan.addThread(start, threadType.Saxo);
            // Marked background so the loop does not keep the process alive.
            saxo.saxoThread.IsBackground = true;
            saxo.saxoThread.Start();
        }

        /// <summary>
        /// values keeps the last map after stopping.
        /// </summary>
        public static void StopSaxo()
        {
            if (saxo != null && saxo.saxoThread != null)
                saxo.saxoThread.Abort();
            saxo = null;
        }

        /// <summary>
        /// Set only at the end of initForexSaxo, so GetRates and GetRatesSaxoByCode initialize
        /// until then.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Starts null; string concatenation treats null as empty, and initForexSaxo sets it to ""
        /// before the walk splits it.
        /// </summary>
        private string rateCodes;
        private string futureContracts = "";
        private string stokCodes = "";
        private string cfdContract = "";
        private string curRates;

        /// <summary>
        /// Titles compared exactly with top-level window titles in loopSaxoWindows.
        /// </summary>
        private const string FUTURE = "Futures Orders";
        private const string CFD = "CFD Orders";
        private const string FOREX = "Forex Orders";
        private const string STOCK = "Stock Orders";
    }
}
