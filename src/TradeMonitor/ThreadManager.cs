using System.Collections.Generic;
using System.Threading;

namespace TradeMonitor
{
    /// <summary>
    /// Creates the program's threads and keeps the latest one of each type.
    /// </summary>
    class ThreadManager
    {
        public static ThreadManager tMan = new ThreadManager();
        private Dictionary<threadType, Thread> threads = new Dictionary<threadType, Thread>();

        public Thread addThread(ThreadStart start, threadType type)
        {
            Thread thread = new Thread(start);
            lock (threads)
                threads[type] = thread;
            return thread;
        }
    }
}
