/*
 * Discovers Zeroconf services of one configured type and republishes their discovery, TXT updates
 * and removal as events that carry the host name and the TXT records as strings. Observe creates
 * the underlying Observer, which starts browsing only after it reports ready; StopObserving tears
 * it down. Every discovery callback goes through Raise, which runs under a single lock. Background
 * errors are raised again together with the observer's host name and type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Advise.JobNotification;
using ProjectBase.Utils;
using Zeroconf;

namespace Advise.JobNotificationObserver
{
    public class JobProcessorBonjourObserver
    {
        /// <summary>
        /// Created by Observe and null until then, so StopObserving requires Observe to have run
        /// first.
        /// </summary>
        private Observer _observer;
        private readonly CultureInfo _culture;
        /// <summary>
        /// Service type passed to the Observer when browsing begins.
        /// </summary>
        private readonly string _type;

        public JobProcessorBonjourObserver(CultureInfo culture, string type)
        {
            _culture = culture;
            _type = type;

        }

        /// <summary>
        /// Raised both when a service is found and on every TXT record update of a matching
        /// service.
        /// </summary>
        public event EventHandler<BonjourEventArgs> ServiceFound;
        public event EventHandler<BonjourEventArgs> ServiceRemoved;
        public event EventHandler<EventArgs<Exception, BonjourEventArgs>> BackgroundExceptionThrown;

        /// <summary>
        ///     Starts observing for JobNotification services
        /// </summary>
        public void Observe()
        {
            _observer = new Observer(_culture);
            _observer.BonjourIsReady += observer_BonjourIsReady;
            _observer.BackgroundExceptionThrown += observer_BackgroundExceptionThrown;
        }

        /// <summary>
        ///     Stops observing for JobNotification services
        /// </summary>
        public void StopObserving()
        {
            // Detaching the ready handler before unobserving keeps a late ready signal from
            // starting a new browse on an observer that is being disposed.
            _observer.BonjourIsReady -= observer_BonjourIsReady;
            _observer.Unobserve();
            _observer.Dispose();
        }

        private void observer_BonjourIsReady(object sender, EventArgs e)
        {
            // The predicate accepts every TXT record, so any record change goes to the same
            // handler as a newly found service.
            var txtRecordPredicate = new Observer.PredicateHandler {Predicate = record => true, Handler = observer_TXTUpdated};

            _observer.DidFindService += observer_TXTUpdated;
            _observer.DidRemoveService += _observer_DidRemoveService;
            _observer.Observe(String.Empty, _type, new[] {txtRecordPredicate});
        }

        private readonly object _obsLock = new object();

        /// <summary>
        ///     Raises the specified event and passes the underlying TXT Records
        /// </summary>
        /// <param name="srv">Service</param>
        /// <param name="_event">Event to raise</param>
        private void Raise(Service srv, EventHandler<BonjourEventArgs> _event)
        {
            // The lock keeps concurrent discovery callbacks from building records and raising
            // events at the same time.
            lock (_obsLock)
            {
                // A service with no host name, an event with no subscribers or a service with no
                // TXT record raises nothing.
                if (srv == null || srv.HostName == null)
                    return;
                if (_event == null)
                    return;

                var records = new Dictionary<String, String>();

                if (srv.TxtRecord == null)
                    return;

                IDictionary textRecord = srv.TxtRecord;
                foreach (DictionaryEntry pair in textRecord)
                {
                    string s;
                    // Any value that is not a string is cast to a byte array and decoded as UTF-8.
                    // If decoding fails, the exception message is stored as the value instead.
                    if (pair.Value is string)
                        s = pair.Value.ToString();
                    else
                    {
                        var buffer = (byte[]) pair.Value;
                        try
                        {
                            s = Encoding.UTF8.GetString(buffer);
                        }
                        catch (Exception exc)
                        {
                            s = exc.Message;
                        }
                    }
                    records.Add(pair.Key.ToString(), s);
                }
                // Every ".local." occurrence is removed, so "printer.local." becomes "printer";
                // the third argument is always null.
                _event(this, new BonjourEventArgs(srv.HostName.Replace(".local.", string.Empty), srv.Type, null, records));
            }
        }

        #region Implementation of Observer'ers

        private void _observer_DidRemoveService(Observer sender, Service srv)
        {
            Raise(srv, ServiceRemoved);
        }

        private void observer_TXTUpdated(Observer sender, Service srv)
        {
            Raise(srv, ServiceFound);
        }

        private void observer_BackgroundExceptionThrown(object sender, ExceptionEventArgs e)
        {
            // With no subscribers the background exception is dropped.
            if (BackgroundExceptionThrown == null)
                return;

            // The sender is cast to Observer so that its host name and type can be reported; no
            // TXT records are attached.
            var obs = (Observer) sender;
            BackgroundExceptionThrown(this,
                                      new EventArgs<Exception, BonjourEventArgs>(e.Exception,
                                                                                 new BonjourEventArgs(obs.HostName, obs.Type, null, null)));
        }

        #endregion
    }
}
