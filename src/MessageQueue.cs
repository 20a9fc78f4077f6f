/*
 * Buffers incoming strings in two first-in first-out queues and passes them one at a time to
 * ProcessData.globalRef, which must be set before either dequeue method runs.
 */
using System.Collections.Generic;

namespace GarvoLor
{
    class MessageQueue
    {
        /// <summary>
        /// Holds the most recently constructed instance; each new construction replaces it.
        /// </summary>
        public static MessageQueue globalRef;
        private Queue<string> N0183 = new Queue<string>();
        private Queue<string> N2000 = new Queue<string>();
        private bool dollarSign;
        private bool crLF;

        public MessageQueue()
        {
            MessageQueue.globalRef = this;
        }

        public void QueueN0183(string dataString)
        {
            N0183.Enqueue(dataString);
        }

        public void QueueN2000(string dataString)
        {
            // Drops the first seven characters; a string shorter than seven throws
            // ArgumentOutOfRangeException.
            string dataStringNoHeader = dataString.Remove(0, 7);
            N2000.Enqueue(dataStringNoHeader);
        }

        public void DequeueN0183()
        {
            if (N0183.Count != 0)
            {
                string outString = N0183.Dequeue();
                dollarSign = CheckFirstChar(outString);
                // Strings that are null, empty or don't start with "$" are discarded after being
                // dequeued.
                if (dollarSign)
                    ProcessData.globalRef.ProcessN0183(outString);
            }
        }
        private bool CheckFirstChar(string dataString)
        {
            if (string.IsNullOrEmpty(dataString))
                return false;
            if (dataString.Substring(0, 1) == "$")
                return true;
            else
                return false;
        }

        public void DequeueN2000()
        {
            if (N2000.Count != 0)
            {
                string outString = N2000.Dequeue();
                ProcessData.globalRef.ProcessN2000(outString);
            }
        }

    }
}
