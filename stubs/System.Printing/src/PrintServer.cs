// Stand-in for System.Printing's print server and queues: the queues are the printers the system's print path (System.Drawing.Printing) knows.
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace System.Printing
{
    public enum EnumeratedPrintQueueTypes
    {
        Local, Connections
    }

    public class PrintServer
    {
        /// <summary>
        /// The flags are ignored here; System.Printing uses them to filter which queues it returns.
        /// </summary>
        public PrintQueueCollection GetPrintQueues(EnumeratedPrintQueueTypes[] enumerationFlag)
        {
            var queues = new List<PrintQueue>();
            foreach (string name in PrinterSettings.InstalledPrinters)
                queues.Add(new PrintQueue(name));
            return new PrintQueueCollection(queues);
        }
    }

    public class PrintQueue
    {
        internal PrintQueue(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class PrintQueueCollection : IEnumerable<PrintQueue>
    {
        private readonly List<PrintQueue> _queues;

        internal PrintQueueCollection(List<PrintQueue> queues)
        {
            _queues = queues;
        }

        public IEnumerator<PrintQueue> GetEnumerator() => _queues.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
