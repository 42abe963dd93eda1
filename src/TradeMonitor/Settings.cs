/*
 * Holds the program's settings as one object read and written with DataContractSerializer, which
 * maps the public properties because the class has no contract attributes. The static field loads
 * Settings.xml from the program's folder the first time the class is used. SaveRithmicInstruments
 * writes the whole object back to that file, not only the Rithmic part.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using TradeMonitorServices;

namespace TradeMonitor
{
    /// <summary>
    /// The program's settings, kept in Settings.xml beside the program and read once at start.
    /// </summary>
    public class Settings
    {
        static string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.xml");
        /// <summary>
        /// Load runs in the type initializer, so a missing or unreadable file surfaces as a
        /// TypeInitializationException at the first use of Settings, and the type stays unusable
        /// for the rest of the process.
        /// </summary>
        public static Settings LocalSetting = Load();

        public struct rithmicSubscription { public string exchange; public string symbol; }

        public class LmaxAccount
        {
            public string User { get; set; }
            public string Password { get; set; }
            public string Url { get; set; }
        }

        public class RithmicParameters
        {
            public string amdcnctPt { get; set; }
            public string appName { get; set; }
            public string appVersion { get; set; }
            public string certFile { get; set; }
            public string dnsServerAddr { get; set; }
            public string domianName { get; set; }
            public string LicSrvrAddr { get; set; }
            public string LocBrokAddr { get; set; }
            public string LoggerAddr { get; set; }
        }

        public string User { get; set; }
        public string Config { get; set; }
        public LmaxAccount Lmax { get; set; }
        public Dictionary<int, string> LmaxInstruments { get; set; }
        public List<SaxoContract> SaxoInstruments { get; set; }
        // Milliseconds between two reads of the Saxo order windows.
        public int SaxoTimeout { get; set; }
        public bool testConnection { get; set; }
        public string RUser { get; set; }
        public string RPass { get; set; }
        public RithmicParameters rithmicSettings { get; set; }
        public string MdConnectionPoint { get; set; }
        public string TsConnectionPoint { get; set; }
        public List<rithmicSubscription> rithmicSubscriptions { get; set; }

        /// <summary>
        /// ReadObject does not run the constructor, so properties absent from the file stay null or
        /// zero.
        /// </summary>
        internal static Settings Load()
        {
            using (var file = File.OpenRead(fileName))
                return (Settings)new DataContractSerializer(typeof(Settings)).ReadObject(file);
        }

        public void SaveRithmicInstruments()
        {
            // Every setting is written back, so hand edits made to the file since start are
            // replaced by this object's values.
            using (var file = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
                new DataContractSerializer(typeof(Settings)).WriteObject(file, this);
        }
    }
}
