/*
 * Saves the Lmax, Saxo and Rithmic instrument lists through SaveRithmicInstruments. It checks that
 * Settings.Load brings all three back, along with the Rithmic connection point and the Saxo
 * timeout.
 */
using System.Collections.Generic;
using TradeMonitorServices;
using Xunit;

namespace TradeMonitor.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void WhatIsSavedIsLoadedBack()
        {
            Settings saved = Settings.LocalSetting;
            saved.LmaxInstruments = new Dictionary<int, string> { { 4001, "EURUSD" } };
            saved.SaxoInstruments = new List<SaxoContract> { new SaxoContract { Name = "6RZ3", InstrumentType = "FUT" } };
            saved.rithmicSubscriptions = new List<Settings.rithmicSubscription> { new Settings.rithmicSubscription { exchange = "CME", symbol = "ESZ6" } };
            saved.SaveRithmicInstruments();

            Settings loaded = Settings.Load();
            Assert.Equal("EURUSD", loaded.LmaxInstruments[4001]);
            Assert.Equal("FUT", loaded.SaxoInstruments[0].InstrumentType);
            Assert.Equal("ESZ6", loaded.rithmicSubscriptions[0].symbol);
            Assert.Equal(saved.rithmicSettings.amdcnctPt, loaded.rithmicSettings.amdcnctPt);
            Assert.Equal(saved.SaxoTimeout, loaded.SaxoTimeout);
            // LocalSetting is static and read by the other tests, so the lists are emptied again;
            // an empty Lmax map lets the feed use its default names.
            saved.LmaxInstruments.Clear();
            saved.SaxoInstruments.Clear();
            saved.rithmicSubscriptions.Clear();
        }
    }
}
