using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Text;

namespace TradeMonitor
{
    /// <summary>
    /// The shared memory that other programs read: a map backed by TradeMonitor.mem in the working
    /// folder, RECORDS records of RECORD_SIZE bytes, one per provider and instrument. A record is
    /// state (int: 0 free, 1 open, 2 closed), provider (12 ASCII bytes), instrument (40 ASCII
    /// bytes), bid and ask (double) and the time of the last write (long, UTC ticks).
    /// </summary>
    class MemoryDataProvider
    {
        public static MemoryDataProvider MemoryData;

        public const int RECORDS = 1024;
        public const int RECORD_SIZE = 80;
        private const int OPEN = 1;
        private const int CLOSED = 2;
        private static object writeLock = new object();
        private MemoryMappedViewAccessor view;

        public MemoryDataProvider()
        {
            var file = new FileStream("TradeMonitor.mem", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            if (file.Length < RECORDS * RECORD_SIZE)
                file.SetLength(RECORDS * RECORD_SIZE);
            var map = MemoryMappedFile.CreateFromFile(file, null, 0, MemoryMappedFileAccess.ReadWrite, HandleInheritability.None, false);
            view = map.CreateViewAccessor();
        }

        public void writeLmax(string name, double bid, double ask)
        {
            write("Lmax", name, bid, ask);
        }

        public void writeSaxo(string name, double bid, double ask)
        {
            write("Saxo", name, bid, ask);
        }

        public void writeRithmic(string name, double bid, double ask)
        {
            write("Rithmic", name, bid, ask);
        }

        public void closeByProvider(string provider)
        {
            lock (writeLock)
            {
                for (int i = 0; i < RECORDS; i++)
                {
                    if (view.ReadInt32(i * RECORD_SIZE) == OPEN && text(i * RECORD_SIZE + 4, 12) == provider)
                        view.Write(i * RECORD_SIZE, CLOSED);
                }
            }
        }

        // The provider's record for the instrument is reused, open or closed; else the first free one.
        private void write(string provider, string name, double bid, double ask)
        {
            name = name.Length > 40 ? name.Substring(0, 40) : name;
            lock (writeLock)
            {
                int free = -1;
                for (int i = 0; i < RECORDS; i++)
                {
                    int offset = i * RECORD_SIZE;
                    if (view.ReadInt32(offset) == 0)
                    {
                        if (free < 0)
                            free = offset;
                    }
                    else if (text(offset + 4, 12) == provider && text(offset + 16, 40) == name)
                    {
                        free = offset;
                        break;
                    }
                }
                if (free < 0)
                    return;
                writeText(free + 4, provider, 12);
                writeText(free + 16, name, 40);
                view.Write(free + 56, bid);
                view.Write(free + 64, ask);
                view.Write(free + 72, DateTime.UtcNow.Ticks);
                view.Write(free, OPEN);
            }
        }

        private string text(int offset, int length)
        {
            byte[] bytes = new byte[length];
            view.ReadArray(offset, bytes, 0, length);
            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }

        private void writeText(int offset, string value, int length)
        {
            byte[] bytes = new byte[length];
            Encoding.ASCII.GetBytes(value, 0, Math.Min(value.Length, length), bytes, 0);
            view.WriteArray(offset, bytes, 0, length);
        }
    }
}
