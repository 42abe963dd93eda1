/*
 * Wraps one Rithmic API engine for the whole application: a static instance holds the engine, the
 * connection flag, the product list and the instrument counters. StartRithmic closes any session
 * and runs connectToRithmic on a background thread, which calls startRithmic with the saved
 * credentials. startRithmic builds engine parameters from settings, logs in, waits for market-data
 * login and subscribes the saved instruments. getInstruments sends an underlying lookup only while
 * connected, and callers watch InstrumentsCount and InstrumentsLoaded for progress. StopRithmic
 * and closeConnection end the session and clear cached quotes.
 */
using System;
using System.Collections.Generic;

using com.omnesys.rapi;

using System.Threading;

using System.Windows.Forms;


namespace TradeMonitor
{
    class Rithimic
    {
        /// <summary>
        /// Shared instance used by the static methods and by the forms; all connection state lives
        /// on it.
        /// </summary>
        public static Rithimic rithimic = new Rithimic();
        /// <summary>
        /// A bid and ask pair, stored per key in currentvalues.
        /// </summary>
        public struct rValues{
            public double bid;
            public double ask;
        }
        public Dictionary<string, rValues> currentvalues;
        public List<string> exchanges { get; set; }
        public int InstrumentsCount { get; set; }
        public int InstrumentsLoaded { get; set; }
        public Dictionary<string, List<string>> ProductMap { get; set; }

        public List<RefDataInfo> rithmicProducts { get; set; }
        private bool isConnected;
        public REngine engine;

        /// <summary>
        /// Clears cached quotes, then logs out and shuts down the engine, ignoring any exception so
        /// that closing always ends with isConnected false. The engine reference is kept;
        /// startRithmic replaces it.
        /// </summary>
        public void closeConnection()
        {
            if (rithimic.currentvalues != null)
                rithimic.currentvalues.Clear();
            if (engine != null)
            {
                try
                {
                    engine.logout();
                    engine.shutdown();
                }
                catch { }
            }
            isConnected=false;
        }

        /// <summary>
        /// Runs on the thread made by StartRithmic; startRithmic can block for up to 100 s, so it
        /// must not run on the UI thread.
        /// </summary>
        private static void connectToRithmic()
        {
            if (rithimic != null)
                rithimic.closeConnection();
            rithimic.startRithmic(Settings.LocalSetting.RUser, Settings.LocalSetting.RPass);

        }


        /// <summary>
        /// Returns at once when any instruments have been loaded, so the lookup is sent only once
        /// per session; startRithmic resets the counters to allow another. Nothing here sets
        /// InstrumentsCount afterwards, and RithmicInstruments.search waits for it to become
        /// nonzero.
        /// </summary>
        public void getInstruments(string exchange = "")
        {

            if (InstrumentsLoaded > 0)
                return;

            rithimic.InstrumentsCount = 0;
            rithimic.InstrumentsLoaded = 0;
            if (!isConnected)
            {
                MessageBox.Show("Rithmic isn't connected");
                return;
            }
            InstrumentByUnderlyingInfo underlying = new InstrumentByUnderlyingInfo();
            // The request is made with empty strings for all three text arguments.
            engine.getInstrumentByUnderlying("", "", "", underlying);
        }

        /// <summary>
        /// Stopping first also closes the provider's data in MemoryDataProvider before a fresh
        /// connection thread is started.
        /// </summary>
        public static void ReStartRithmic()
        {

            StopRithmic();
            StartRithmic();
        }


        public  void startRithmic(string user, string password)
        {

            REngineParams engineparams = new REngineParams();

            // A previous engine is logged out and shut down before a new one is built.
            if (engine != null)
                closeConnection();

            engine = null;
            // Reset before login so that products from an earlier session are not kept, and
            // getInstruments loads them again.
            rithmicProducts = new List<RefDataInfo>();
            InstrumentsCount = 0;
            InstrumentsLoaded = 0;

            engineparams.AdmCnnctPt = Settings.LocalSetting.rithmicSettings.amdcnctPt;
            engineparams.AppName = Settings.LocalSetting.rithmicSettings.appName;
            engineparams.AppVersion = Settings.LocalSetting.rithmicSettings.appVersion;
            engineparams.CertFile = Settings.LocalSetting.rithmicSettings.certFile;
            engineparams.DmnSrvrAddr = Settings.LocalSetting.rithmicSettings.dnsServerAddr;
            engineparams.DomainName = Settings.LocalSetting.rithmicSettings.domianName;
            engineparams.LicSrvrAddr = Settings.LocalSetting.rithmicSettings.LicSrvrAddr;
            engineparams.LocBrokAddr = Settings.LocalSetting.rithmicSettings.LocBrokAddr;
            engineparams.LogFilePath = "";
            engineparams.LoggerAddr = Settings.LocalSetting.rithmicSettings.LoggerAddr;
            engineparams.AdmCallbacks = new MyAdmCallbacks();
           
            MyCallbacks callbacks = new MyCallbacks();
          

            try
            {
                engine = new REngine(engineparams);
            
                // The same user and password are passed for both connection points from settings;
                // callbacks receives the login events polled below.
                engine.login(callbacks, user, password, Settings.LocalSetting.MdConnectionPoint, user, password, Settings.LocalSetting.TsConnectionPoint, string.Empty, string.Empty);
                // Blocks the calling thread, polling once a second for 100 s at most, until the
                // callbacks report market-data login.
                int waited = 0;
                while (!callbacks.LoggedIntoMd)
                {
                    if (++waited > 100)
                        throw new TimeoutException("no market-data login");
                    Thread.Sleep(1000);
                }
                isConnected = true;
                // Subscriptions are sent only after the login wait succeeds, each saved exchange
                // and symbol pair with the Best flag; with no saved list, none are made.
                if (Settings.LocalSetting.rithmicSubscriptions != null)
                    foreach (var instr in Settings.LocalSetting.rithmicSubscriptions)
                        engine.subscribe(instr.exchange, instr.symbol, SubscriptionFlags.Best, null);

            }
            catch (Exception ex)
            {
                // Errors, and a login not reported in time, are only written to the console; if
                // one occurs before the wait ends, isConnected stays false.
                Console.Out.WriteLine("exception : {0}", ex.Message);
            }
        }


        /// <summary>
        /// Latest connection thread, registered with ThreadManager as a Rithmic thread.
        /// </summary>
        static Thread threadRithmic;

        public static void StartRithmic()
        {

            if (rithimic != null)
                rithimic.closeConnection();
            ThreadStart startthread = new ThreadStart(() => connectToRithmic());
            threadRithmic = ThreadManager.tMan.addThread(startthread, threadType.Rithmic);
            // Background, so it does not keep the process alive on exit.
            threadRithmic.IsBackground = true;
            threadRithmic.Start();

        }

        /// <summary>
        /// Also asks MemoryDataProvider to close everything held under the "Rithmic" provider name.
        /// </summary>
        public static void StopRithmic()
        {
            rithimic.closeConnection();
            MemoryDataProvider.MemoryData.closeByProvider("Rithmic");
        }

    }
}
