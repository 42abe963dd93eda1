// Stand-in for the LMAX API and the LMAX exchange (assembly Com.Lmax.Api), which cannot be had
// here: only the members that TradeMonitor's Lmax.cs calls. Lmax.cs imports four namespaces, and
// each of them holds some of those types. Every price comes from lmax-prices.txt in the working
// folder, one line "instrumentId bid ask", with "-" for an empty side.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Com.Lmax.Api.Account;
using Com.Lmax.Api.OrderBook;
using Com.Lmax.Api.Position;

namespace Com.Lmax.Api
{
    public delegate void OnLogin(ISession session);
    public delegate void OnSuccess();
    public delegate void OnFailure(FailureResponse failureResponse);
    public delegate void OnOrderBookEvent(OrderBookEvent orderBookEvent);
    public delegate void OnSessionDisconnected();

    public class FailureResponse
    {
    }

    public interface ISubscriptionRequest
    {
    }

    public interface ISession
    {
        event OnOrderBookEvent MarketDataChanged;
        event OnSessionDisconnected EventStreamSessionDisconnected;
        void Subscribe(ISubscriptionRequest subscriptionRequest, OnSuccess successCallback, OnFailure failureCallback);
        void RequestHeartbeat(HeartbeatRequest heartbeatRequest, OnSuccess successCallback, OnFailure failureCallback);
        void Start();
        void Stop();
    }

    public class LmaxApi
    {
        /// <summary>
        /// The URL is ignored in this stub, unlike the LMAX API, which sends the login and later
        /// requests to it.
        /// </summary>
        public LmaxApi(string url)
        {
        }

        /// <summary>
        /// An empty user name or password is refused through the failure callback.
        /// </summary>
        public void Login(LoginRequest loginRequest, OnLogin loginCallback, OnFailure failureCallback)
        {
            if (string.IsNullOrEmpty(loginRequest.Username) || string.IsNullOrEmpty(loginRequest.Password))
                failureCallback(new FailureResponse());
            else
                loginCallback(new Session());
        }
    }

    class Session : ISession
    {
        private List<long> subscribed = new List<long>();
        private ManualResetEvent stopped = new ManualResetEvent(false);

        public event OnOrderBookEvent MarketDataChanged;
#pragma warning disable 67 // the stand-in's session is never cut off
        public event OnSessionDisconnected EventStreamSessionDisconnected;
#pragma warning restore 67

        /// <summary>
        /// Every subscription succeeds at once here, and only order-book requests are recorded,
        /// whereas the LMAX API asks the exchange and can answer through the failure callback.
        /// </summary>
        public void Subscribe(ISubscriptionRequest subscriptionRequest, OnSuccess successCallback, OnFailure failureCallback)
        {
            var orderBook = subscriptionRequest as OrderBookSubscriptionRequest;
            if (orderBook != null)
                subscribed.Add(orderBook.InstrumentId);
            successCallback();
        }

        public void RequestHeartbeat(HeartbeatRequest heartbeatRequest, OnSuccess successCallback, OnFailure failureCallback)
        {
            // The heartbeat is acknowledged at once, with no round trip to the exchange.
            successCallback();
        }

        /// <summary>
        /// Raises MarketDataChanged for each line of the prices file whose instrument is subscribed,
        /// then blocks until Stop(), as the event loop does.
        /// </summary>
        public void Start()
        {
            foreach (string line in File.ReadAllLines("lmax-prices.txt"))
            {
                string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length != 3)
                    continue;
                long instrumentId = long.Parse(fields[0]);
                if (subscribed.Contains(instrumentId) && MarketDataChanged != null)
                    MarketDataChanged(new OrderBookEvent(instrumentId, Side(fields[1]), Side(fields[2])));
            }
            stopped.WaitOne();
        }

        public void Stop()
        {
            stopped.Set();
        }

        private static List<PricePoint> Side(string price)
        {
            var prices = new List<PricePoint>();
            if (price != "-")
                prices.Add(new PricePoint(decimal.Parse(price, CultureInfo.InvariantCulture)));
            return prices;
        }
    }
}

namespace Com.Lmax.Api.Account
{
    public enum ProductType { CFD_LIVE }

    public class LoginRequest
    {
        /// <summary>
        /// The product type is dropped in this stub, while the LMAX API sends it with the login to
        /// pick the live or demo service.
        /// </summary>
        public LoginRequest(string username, string password, ProductType productType)
        {
            Username = username;
            Password = password;
        }

        public string Username { get; private set; }
        public string Password { get; private set; }
    }
}

namespace Com.Lmax.Api.OrderBook
{
    public class PricePoint
    {
        public PricePoint(decimal price)
        {
            Price = price;
        }

        public decimal Price { get; private set; }
    }

    public class OrderBookEvent
    {
        public OrderBookEvent(long instrumentId, List<PricePoint> bidPrices, List<PricePoint> askPrices)
        {
            InstrumentId = instrumentId;
            BidPrices = bidPrices;
            AskPrices = askPrices;
        }

        public long InstrumentId { get; private set; }
        public List<PricePoint> BidPrices { get; private set; }
        public List<PricePoint> AskPrices { get; private set; }
    }

    public class OrderBookSubscriptionRequest : ISubscriptionRequest
    {
        public OrderBookSubscriptionRequest(long instrumentId)
        {
            InstrumentId = instrumentId;
        }

        public long InstrumentId { get; private set; }
    }
}

namespace Com.Lmax.Api.Position
{
    public class HeartbeatSubscriptionRequest : ISubscriptionRequest
    {
    }

    public class HeartbeatRequest
    {
        public HeartbeatRequest(string token)
        {
        }
    }
}
