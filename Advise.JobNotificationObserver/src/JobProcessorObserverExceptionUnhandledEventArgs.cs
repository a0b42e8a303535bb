/*
 * Carries an exception together with the host name and service type it relates to, as read-only
 * event data set once in the constructor.
 */
using System;

namespace Advise.JobNotificationObserver
{
    public class JobProcessorObserverExceptionUnhandledEventArgs : EventArgs
    {
        public JobProcessorObserverExceptionUnhandledEventArgs(Exception exception, string hostname, string type)
        {
            Exception = exception;
            Hostname = hostname;
            Type = type;
        }

        public Exception Exception { get; private set; }

        public string Hostname { get; private set; }

        public string Type { get; private set; }
    }
}
