/*
 * Groups three separate untyped queues, one each for log entries, exceptions and errors, with a
 * file size limit, so they travel as one object. The constructor creates all three queues empty,
 * and the properties hand out the queue objects themselves.
 */
namespace Log
{
    internal class LogQueueItem
    {
        private System.Collections.Queue m_logs;
        private System.Collections.Queue m_exceptions;
        private System.Collections.Queue m_errors;
        /// <summary>
        /// The constructor does not set this, so it stays 0 until assigned.
        /// </summary>
        private int m_MaxFileSize;

        public System.Collections.Queue Logs
        {
            get
            {
                return m_logs;
            }
            // Replaces the whole queue, and anything held in the previous queue is not carried
            // over.
            set
            {
                m_logs = value;
            }
        }
        public System.Collections.Queue Exceptions
        {
            get
            {
                return m_exceptions;
            }
            set
            {
                m_exceptions = value;
            }
        }
        public System.Collections.Queue Errors
        {
            get
            {
                return m_errors;
            }
            set
            {
                m_errors = value;
            }
        }
        public int MaxFileSize
        {
            get
            {
                return m_MaxFileSize;
            }
            set
            {
                m_MaxFileSize = value;
            }
        }

        public LogQueueItem()
        {
            m_logs = new System.Collections.Queue();
            m_exceptions = new System.Collections.Queue();
            m_errors = new System.Collections.Queue();
        }
    }
}
