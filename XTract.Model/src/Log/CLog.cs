namespace Log
{
    using System;
    using System.Collections;
    using System.IO;

    /// <summary>
    /// Writes the log: each message, with its time, goes through the queues of a LogQueueItem and
    /// is appended, in order, to one file in the program's folder.
    /// </summary>
    public static class CLog
    {
        public static readonly string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XTractModel.log");

        private static readonly LogQueueItem m_Queue = new LogQueueItem();

        public static void AddLog(string _Message_O)
        {
            Add(m_Queue.Logs, "LOG", _Message_O);
        }

        public static void AddException(string _Message_O)
        {
            Add(m_Queue.Exceptions, "EXCEPTION", _Message_O);
        }

        /// <summary>
        /// The queue is written out under the lock as soon as the message is in it, so the lines
        /// of both queues stand in the file in the order they came.
        /// </summary>
        private static void Add(Queue _Queue_O, string _Kind_O, string _Message_O)
        {
            lock (m_Queue)
            {
                _Queue_O.Enqueue(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}", DateTime.Now, _Kind_O, _Message_O));
                using (StreamWriter lWriter_O = File.AppendText(FileName))
                {
                    while (_Queue_O.Count > 0)
                    {
                        lWriter_O.WriteLine(_Queue_O.Dequeue());
                    }
                }
            }
        }
    }
}
