/*
 * Connects to the LMAX API on background threads, keeps the best bid and ask for a set of
 * instruments, and passes each quote to MemoryDataProvider. startLmax replaces the static instance
 * and starts a thread that reads settings and calls connectThread. connectThread starts a second
 * thread running connect, then polls the static status flag until LoginCallback or a failure
 * callback sets it. LoginCallback wires the session events, subscribes the heartbeat and every
 * instrument, starts the heartbeat timer and then the session. After that, MarketDataUpdate fills
 * currentValues, and a disconnect clears it and logs in again.
 */
using Com.Lmax.Api;
using Com.Lmax.Api.Account;
using Com.Lmax.Api.OrderBook;
using Com.Lmax.Api.Position;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TradeMonitor
{
    class Lmax
    {
        private const long EUR_USD_INSTRUMENT_ID = 4001L;
        private Timer heartbeatTimer;
        private Dictionary<long, string> instrumentIDs;
        private bool isConnected;
        private DateTime lastEvent;
        public Thread lmaxThread;
        public int lmaxThreadId;
        private string password;
        private string serverUrl;
        private ISession session;
        /// <summary>
        /// Static, so it is shared by every instance, including one that startLmax has replaced.
        /// connectThread clears it, and LoginCallback and every FailureCallback set it.
        /// </summary>
        private static bool status;
        public Thread threadLmax;
        private string userName;
        public static Lmax lmax = new Lmax();
        /// <summary>
        /// The shown code sets 0 when connectThread ends without a login, 2 when a login is sent
        /// and 3 once the login has succeeded.
        /// </summary>
        private int currentState = 0;
        /// <summary>
        /// Keyed by symbol name, such as "EURUSD", not by numeric instrument id. The
        /// ConcurrentDictionary lets session callbacks write while other threads read.
        /// </summary>
        public ConcurrentDictionary<string, currentPrices> currentValues = new ConcurrentDictionary<string, currentPrices>();
        private int retryCount = 0;
        /// <summary>
        /// True after the last heartbeat subscription or request succeeded. OnPulse sends a
        /// heartbeat only while it is set.
        /// </summary>
        private bool Pulse { get; set; }

        /// <summary>
        /// The result is the captured local as it stands when Subscribe returns, so it is true only
        /// if the success callback has already run by then. LoginCallback does not use the result.
        /// </summary>
        public bool addSubscription(long instrumentId)
        {
            bool success = false;
            session.Subscribe(new OrderBookSubscriptionRequest(instrumentId),
                (() =>
                { 
                    success = true; 
                }), 
                (failureResponse =>
                {
                    success = false; 
                })
            );
            return success;
        }

        /// <summary>
        /// The three parameters are not read. The user name and password come from the first two
        /// lines of lmaxaccount.TXT, and the instrument map is rebuilt on each call, so a reconnect
        /// begins from the current settings.
        /// </summary>
        public void connect(string _userName, string _pwd, string url)
        {
            LmaxApi api = new LmaxApi("https://trade.lmaxtrader.com");

            initDefaultInstruments();

            string[] s = System.IO.File.ReadAllLines("lmaxaccount.TXT");
            LoginRequest login = new LoginRequest(s[0], s[1], ProductType.CFD_LIVE);
            currentState = 2;
            api.Login(login, LoginCallback, FailureCallback("log in"));
        }

        /// <summary>
        /// status is cleared before the thread starts, so the poll below waits for this attempt
        /// only. The stored credentials are what NotifySessionDisconnect later passes to connect.
        /// </summary>
        public bool connectThread(string _userName, string _pwd, string url, ThreadManager _tman)
        {
            status = false;

            ThreadStart lmaxConnect = new ThreadStart(() => { connect("", "", "https://trade.lmaxtrader.com"); });
            lmaxThread = _tman.addThread(lmaxConnect, threadType.Lmax);
            lmaxThread.IsBackground = true;
            lmaxThread.Start();

            userName = _userName;
            password = _pwd;
            serverUrl = url;

            int myCount = 0;
            // Polls up to 50 times at 2 s each, which is 100 s at most, for LoginCallback or a
            // failure to set status. If time runs out, isConnected is still returned and the state
            // goes back to 0.
            while (!status && (myCount < 50))
            {
                // Wait for lmax to start 100 secend max
                myCount++;
                Thread.Sleep(2000);
            }
            // A success flag set by an earlier login stays set, because isConnected is only ever
            // set to true.
            if (!isConnected)
            {
                currentState = 0;
            }
            return isConnected;

        }

        /// <summary>
        /// Runs on the thread that startLmax creates, and stays blocked in connectThread's polling
        /// loop for up to 100 s.
        /// </summary>
        private static void connectToLmax()
        {
            string userName = Settings.LocalSetting.Lmax.User;
            string pwd = Settings.LocalSetting.Lmax.Password;
            string url = Settings.LocalSetting.Lmax.Url;

            lmax.connectThread(userName, pwd, url, ThreadManager.tMan);
        }

        /// <summary>
        /// Returns -1 for a symbol that has no quote yet. It also returns -1 when the last book
        /// event had an empty ask side, because GetBestPrice stores -1.
        /// </summary>
        public double currentAsk(string instrumentID)
        {
            currentPrices prices;
            if (currentValues.TryGetValue(instrumentID, out prices))
            {
                return (double)prices.Ask;
            }
            return -1;
        }

        public double currentBid(string instrumentID)
        {
            currentPrices prices;
            if (currentValues.TryGetValue(instrumentID, out prices))
            {
                return (double)prices.Bid;
            }
            return -1;
        }

        /// <summary>
        /// A failure is written to the console and ends connectThread's wait for the login.
        /// </summary>
        public static OnFailure FailureCallback(string failedFunction)
        {
            return delegate (FailureResponse failureResponse)
            {
                Console.Out.WriteLine("failed to {0}", failedFunction);
                status = true;
            };
        }

        ~Lmax()
        {
        }

        private static decimal GetBestPrice(List<PricePoint> prices)
        {
            // The first entry is taken as the best price. An empty side gives -1, the mark of no
            // quote.
            return ((prices.Count != 0) ? prices[0].Price : -1);
        }

        public int getState()
        {
            return this.currentState;
        }

        /// <summary>
        /// A non-empty settings map replaces the built-in list entirely, and its int keys widen to
        /// long. With no settings, the fixed table maps each instrument id to the symbol used as
        /// the key in currentValues.
        /// </summary>
        private void initDefaultInstruments()
        {
            instrumentIDs = new Dictionary<long, string>();

            if (Settings.LocalSetting.LmaxInstruments != null && Settings.LocalSetting.LmaxInstruments.Count() > 0)
            {
                foreach (KeyValuePair<int, string> currentInstrument in Settings.LocalSetting.LmaxInstruments)
                {
                    instrumentIDs.Add(currentInstrument.Key, currentInstrument.Value);
                }
            }
            else
            {
                instrumentIDs.Add(EUR_USD_INSTRUMENT_ID, "EURUSD");
                instrumentIDs.Add(4004L, "USDJPY");
                instrumentIDs.Add(4007L, "AUDUSD");
                instrumentIDs.Add(4002L, "GBPUSD");
                instrumentIDs.Add(4010L, "USDCHF");
                instrumentIDs.Add(4013L, "USDCAD");
                instrumentIDs.Add(4005L, "GBPJPY");
                instrumentIDs.Add(4006L, "EURJPY");
                instrumentIDs.Add(100613L, "NZDUSD");
                instrumentIDs.Add(4008L, "AUDJPY");
                instrumentIDs.Add(4003L, "EURGBP");
                instrumentIDs.Add(100637L, "XAUUSD");
                instrumentIDs.Add(100097L, "GDAXI");
                instrumentIDs.Add(100091L, "WS30");
                instrumentIDs.Add(100101L, "EUR50");
                instrumentIDs.Add(100105L, "JPY225");
                instrumentIDs.Add(100888L, "AUD200");
                instrumentIDs.Add(100619L, "AUDCHF");
                instrumentIDs.Add(100515L, "EURNZD");
                instrumentIDs.Add(100904L, "HongKong50");
                instrumentIDs.Add(100093L, "SPX500");
                instrumentIDs.Add(100800L, "XTIUSD");
                instrumentIDs.Add(100639L, "XAGUSD");
                instrumentIDs.Add(100671L, "CADCHF");
                instrumentIDs.Add(100669L, "CADJPY");
                instrumentIDs.Add(4009L, "CHFJPY");
                instrumentIDs.Add(4015L, "EURCAD");
                instrumentIDs.Add(100479L, "EURCZK");
                instrumentIDs.Add(100519L, "EURPLN");
                instrumentIDs.Add(100537L, "EURTRY");
                instrumentIDs.Add(100543L, "EURZAR");
                instrumentIDs.Add(4014L, "GBPCAD");
                instrumentIDs.Add(100501L, "USDHUF");
                instrumentIDs.Add(100483L, "USDCZK");
                instrumentIDs.Add(100489L, "USDDKK");
                instrumentIDs.Add(100495L, "USDHKD");
                instrumentIDs.Add(100803L, "XAUAUD");
            }
        }

        /// <summary>
        /// Set by every order book event, even one for an instrument that is not in the map. It is
        /// local time, and DateTime.MinValue before any event arrives.
        /// </summary>
        public DateTime lastUpdate()
        {
            return this.lastEvent;
        }

        /// <summary>
        /// The handler is attached and currentValues is cleared before the subscriptions start.
        /// session must be assigned first, because addSubscription calls Subscribe through that
        /// field.
        /// </summary>
        public void LoginCallback(ISession _session)
        {
            _session.MarketDataChanged += MarketDataUpdate;
            currentValues.Clear();
            session = _session;
            _session.EventStreamSessionDisconnected += NotifySessionDisconnect;
            _session.Subscribe(new HeartbeatSubscriptionRequest(),
                () =>
                {
                    Pulse = true;
                },
                failureResponse =>
                {
                    Pulse = false;
                }
            );

            foreach (long key in instrumentIDs.Keys)
            {
                addSubscription(key);
            }

            isConnected = true;
            status = true;
            currentState = 3;
            // A repeated login disposes the old timer, so only one timer keeps calling OnPulse.
            if (heartbeatTimer != null)
            {
                heartbeatTimer.Dispose();
            }
            TimerCallback timerDelegate = OnPulse;
            // The due time of 0 runs OnPulse at once, but Pulse is set only when the heartbeat
            // subscription succeeds. After that the timer repeats every 179968 ms.
            heartbeatTimer = new Timer(timerDelegate, null, 0, 179968);
            session.Start();
        }

        /// <summary>
        /// Example: an event for 4001 with bids [1.1000, 1.0999] and no asks stores EURUSD as Bid
        /// 1.1000 and Ask -1. An id that is not in the map only updates lastEvent.
        /// </summary>
        public void MarketDataUpdate(OrderBookEvent orderBookEvent)
        {
            long instrument_id = orderBookEvent.InstrumentId;
            lastEvent = System.DateTime.Now;
            if (instrumentIDs.ContainsKey(instrument_id))
            {
                string pair = instrumentIDs[instrument_id];
                decimal bidDecimal = GetBestPrice(orderBookEvent.BidPrices);
                decimal askDecimal = GetBestPrice(orderBookEvent.AskPrices);
                currentPrices lmaxPrices = new currentPrices
                {
                    Ask = askDecimal,
                    Bid = bidDecimal
                };
                currentValues[pair] = lmaxPrices;
                // The provider gets the same values as doubles, including -1 for an empty side.
                MemoryDataProvider.MemoryData.writeLmax(pair, (double)bidDecimal, (double)askDecimal);
            }
        }

        /// <summary>
        /// Logs in again on the thread that raised the event, without clearing status or waiting
        /// for the result. LoginCallback then replaces the session and the timer.
        /// </summary>
        private void NotifySessionDisconnect()
        {
            currentValues.Clear();
            Pulse = false;
            connect(this.userName, this.password, this.serverUrl);
        }

        private void OnPulse(object state)
        {
            if (Pulse)
            {
                RequestHeartbeat();
            }
        }

        private void RequestHeartbeat()
        {
            // The current UTC time of day makes the token differ between requests made in
            // different seconds.
            string token = string.Concat("token-", DateTime.UtcNow.ToLongTimeString());
            session.RequestHeartbeat(new HeartbeatRequest(token),
                () => Pulse = true,
            x => Pulse = false
            );
        }

        /// <summary>
        /// startLmax calls StopLmax again, so the old instance is stopped twice when it had a
        /// thread.
        /// </summary>
        public static void ReStartLmax()
        {
            if (lmax.lmaxThread != null)
            {
                lmax.StopLmax();
            }
            startLmax();
        }

        /// <summary>
        /// The static lmax is replaced, so callers that reach it through Lmax.lmax see the new
        /// instance. Its price cache is empty until its own login succeeds.
        /// </summary>
        public static void startLmax()
        {
            if (lmax != null)
            {
                lmax.currentValues.Clear();
                lmax.StopLmax();
            }
            lmax = new Lmax();

            ThreadStart connectLmax = new ThreadStart(() => connectToLmax());
            lmax.threadLmax = ThreadManager.tMan.addThread(connectLmax, threadType.startLmax);
            lmax.threadLmax.IsBackground = true;
            lmax.threadLmax.Start();
        }

        public void startSession()
        {
            session.Start();
        }

        /// <summary>
        /// Stopping the session also closes the provider's "Lmax" entries. A timer left running can
        /// still fire OnPulse on a stopped session if Pulse was true.
        /// </summary>
        public void StopLmax()
        {
            if (heartbeatTimer != null)
            {
                heartbeatTimer.Dispose();
            }
            if (this.session != null)
            {
                this.session.Stop();
                MemoryDataProvider.MemoryData.closeByProvider("Lmax");
            }
            // The new instance is not kept, so any effect comes from its constructor.
            new MemoryDataProvider();
        }
    }
}
