/*
 * Gives the tests common tools. They read TradeMonitor.mem back from disk, create the static
 * shared-memory provider once, and poll a condition. They also reach a form's private controls and
 * event handlers by reflection. SharedRecord decodes records by fixed offsets, so it must change
 * whenever the writer's layout does.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

// The feeds share static state and files in the working folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TradeMonitor.Tests
{
    static class Helpers
    {
        public struct Record { public int State; public string Provider; public string Name; public double Bid; public double Ask; }

        /// <summary>
        /// Reads TradeMonitor.mem as another program would, by the layout in the README.
        /// </summary>
        public static Record SharedRecord(string provider, string name)
        {
            // The whole region is RECORDS × RECORD_SIZE bytes, read in one go; ReadWrite sharing
            // lets the file open while the provider still has it open for writing.
            byte[] map = new byte[MemoryDataProvider.RECORDS * MemoryDataProvider.RECORD_SIZE];
            using (var file = new FileStream("TradeMonitor.mem", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                file.Read(map, 0, map.Length);
            for (int offset = 0; offset < map.Length; offset += MemoryDataProvider.RECORD_SIZE)
            {
                // Each record is a 4-byte state, then 12 ASCII bytes of provider and 40 of name,
                // both zero-padded (TrimEnd strips the padding), then bid and ask as 8-byte
                // doubles at 56 and 64.
                var record = new Record
                {
                    State = BitConverter.ToInt32(map, offset),
                    Provider = Encoding.ASCII.GetString(map, offset + 4, 12).TrimEnd('\0'),
                    Name = Encoding.ASCII.GetString(map, offset + 16, 40).TrimEnd('\0'),
                    Bid = BitConverter.ToDouble(map, offset + 56),
                    Ask = BitConverter.ToDouble(map, offset + 64)
                };
                if (record.State != 0 && record.Provider == provider && record.Name == name)
                    return record;
            }
            return new Record();
        }

        /// <summary>
        /// The shared memory as the main window sets it up on load.
        /// </summary>
        public static void SetUpSharedMemory()
        {
            if (MemoryDataProvider.MemoryData == null)
                MemoryDataProvider.MemoryData = new MemoryDataProvider();
        }

        public static void WaitFor(Func<bool> condition)
        {
            // Polls up to 100 times at 100 ms, about ten seconds, then asserts once more so a
            // timeout fails the test.
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(100);
            Assert.True(condition());
        }

        public static T Control<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Handler(object form, string name)
        {
            // The handler gets the form itself as sender and EventArgs.Empty.
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
