/*
 * Ties a licence key to a user and to this machine by hashing the user name, the application salt
 * and a MAC address into a lowercase hex MD5 string. CheckLicense compares that string with the
 * given key. Two other methods call the TradeMonitor service client with the user and config from
 * Settings.LocalSetting: one asks whether running is allowed, the other requests registration.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using TradeMonitorServices;

namespace TradeMonitor
{
    class Security
    {
        string ApplicationSalt = "APPLICATION_SALT_PLACEHOLDER";

        public string CalcHash(string user)
        {
            var builder = new StringBuilder();

            MD5 md5 = new MD5CryptoServiceProvider();
            md5.Initialize();

            byte[] tmpSource;
            byte[] tmpHash;
            // Encoding.Default is the system ANSI code page, so the hash changes if the user, the
            // salt, the adapter or the code page differs.
            tmpSource = ASCIIEncoding.Default.GetBytes(user + ApplicationSalt + GetMacAddress());
            tmpHash = md5.ComputeHash(tmpSource);

            // Each of the 16 MD5 bytes becomes two lowercase hex digits, giving 32 characters.
            for (int i = 0; i < tmpHash.Length; i++)
            {
                builder.Append(tmpHash[i].ToString("x2"));
            }
            return builder.ToString();
        }
        public bool CheckLicense(string user, string license)
        {
            // Ordinal, case-sensitive comparison, so an uppercase hex key does not match.
            return (CalcHash(user) == license);
        }
        public bool connectToServer()
        {
            bool allowToConnect = false;
            iTradeMonitorServiceClient client = new iTradeMonitorServiceClient();
            // Any positive result permits running; zero or a negative value does not.
            if (client.AllowToRun(Settings.LocalSetting.User, Settings.LocalSetting.Config) > 0)
                allowToConnect = true;
            else
                allowToConnect = false;
            return allowToConnect;
        }

        string GetMacAddress()
        {
            string macAddress = "";
            // Returns the address of the first adapter that is up, in enumeration order, or an
            // empty string if none is up.
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus == OperationalStatus.Up)
                {
                    macAddress = macAddress + adapter.GetPhysicalAddress().ToString();
                    return macAddress;
                }
            }
            return macAddress;
        }
        public static int requestRegistration()
        {
            try
            {
                iTradeMonitorServiceClient client = new iTradeMonitorServiceClient();
                return client.requestRegistation(Settings.LocalSetting.User, Settings.LocalSetting.Config);
            }
            catch (Exception)
            {
                // Any exception, including a failure to reach the service, is reported as -5.
                return -5;
            }

        }
    }
}
