// Stand-in for TradeMonitor's licence server: a WCF host of iTradeMonitorService at the address
// that the program's App.config gives its client. It always refuses: AllowToRun and
// requestRegistation answer 0, and the instrument lists are empty.
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using System.Threading.Tasks;
using TradeMonitorServices;

namespace LicenceServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class RefusingService : iTradeMonitorService
    {
        public int AllowToRun(string user, string config) { return 0; }
        public Task<int> AllowToRunAsync(string user, string config) { return Task.FromResult(0); }
        public void CloseSession(string user, string config) { }
        public Task CloseSessionAsync(string user, string config) { return Task.FromResult(0); }
        public LmaxContract[] GetLmaxInstruments(string user, string config) { return new LmaxContract[0]; }
        public Task<LmaxContract[]> GetLmaxInstrumentsAsync(string user, string config) { return Task.FromResult(new LmaxContract[0]); }
        public RithmicContract[] GetRithmicInstruments(string user, string config) { return new RithmicContract[0]; }
        public Task<RithmicContract[]> GetRithmicInstrumentsAsync(string user, string config) { return Task.FromResult(new RithmicContract[0]); }
        public SaxoContract[] GetSaxoInstruments(string user, string config) { return new SaxoContract[0]; }
        public Task<SaxoContract[]> GetSaxoInstrumentsAsync(string user, string config) { return Task.FromResult(new SaxoContract[0]); }
        public int requestRegistation(string user, string config) { return 0; }
        public Task<int> requestRegistationAsync(string user, string config) { return Task.FromResult(0); }
    }

    static class Program
    {
        static void Main()
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            Uri address = client.Endpoints[0].Address;
            using (var host = new ServiceHost(new RefusingService()))
            {
                host.AddServiceEndpoint(typeof(iTradeMonitorService), new BasicHttpBinding(), address);
                host.Open();
                Console.WriteLine("Licence server stand-in listening at " + address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
