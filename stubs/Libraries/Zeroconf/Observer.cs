// Stand-in for Zeroconf, the wrapper over the machine's Bonjour service. Bonjour is a host service
// that isn't run here, and no multicast is sent: this keeps in memory the services announced in
// this process (Announce, Withdraw), and tells every observer of that type, off the caller's
// thread and under the observer's culture: DidFindService for a new service, the TXT-update
// handlers whose predicate accepts the record for an announced one, DidRemoveService for a
// withdrawn one. An exception from a handler goes to BackgroundExceptionThrown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Zeroconf
{
    public class Service
    {
        public string HostName { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// TXT record values: string or byte[].
        /// </summary>
        public IDictionary TxtRecord { get; set; }
    }

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public delegate void ServiceEventHandler(Observer sender, Service service);

    public class Observer : IDisposable
    {
        private static readonly List<Service> Announced = new List<Service>();
        private static readonly List<Observer> Observers = new List<Observer>();

        private readonly CultureInfo _culture;
        private PredicateHandler[] _handlers;
        private Task _queue = Task.FromResult(0);
        private volatile bool _observing;

        public class PredicateHandler
        {
            public Predicate<IDictionary> Predicate { get; set; }

            public ServiceEventHandler Handler { get; set; }
        }

        public Observer(CultureInfo culture)
        {
            _culture = culture ?? CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Bonjour is ready at once: each handler is called once, off the caller's thread.
        /// </summary>
        public event EventHandler BonjourIsReady
        {
            add { Post(null, () => value(this, EventArgs.Empty)); }
            remove { }
        }

        public event ServiceEventHandler DidFindService;

        public event ServiceEventHandler DidRemoveService;

        public event EventHandler<ExceptionEventArgs> BackgroundExceptionThrown;

        /// <summary>
        /// The host of the service being reported.
        /// </summary>
        public string HostName { get; private set; }

        /// <summary>
        /// The service type observed.
        /// </summary>
        public string Type { get; private set; }

        public void Observe(string domain, string type, PredicateHandler[] handlers)
        {
            lock (Observers)
            {
                Type = type;
                _handlers = handlers ?? new PredicateHandler[0];
                _observing = true;
                Observers.Add(this);
                foreach (var service in Announced.Where(s => s.Type == type))
                {
                    Post(service, () => DidFindService?.Invoke(this, service));
                }
            }
        }

        public void Unobserve()
        {
            lock (Observers)
            {
                _observing = false;
                Observers.Remove(this);
            }
        }

        public void Dispose()
        {
            Unobserve();
        }

        /// <summary>
        /// Announces a service, as a job processor registers with Bonjour; announcing again the same
        /// host and type updates its TXT record.
        /// </summary>
        public static void Announce(Service service)
        {
            lock (Observers)
            {
                int known = Announced.FindIndex(s => s.HostName == service.HostName && s.Type == service.Type);
                if (known >= 0)
                {
                    Announced[known] = service;
                }
                else
                {
                    Announced.Add(service);
                }
                foreach (var observer in Observers.Where(o => o.Type == service.Type))
                {
                    if (known >= 0)
                    {
                        observer.Post(service, () => observer.TxtUpdated(service));
                    }
                    else
                    {
                        observer.Post(service, () => observer.DidFindService?.Invoke(observer, service));
                    }
                }
            }
        }

        public static void Withdraw(Service service)
        {
            lock (Observers)
            {
                if (Announced.RemoveAll(s => s.HostName == service.HostName && s.Type == service.Type) == 0)
                {
                    return;
                }
                foreach (var observer in Observers.Where(o => o.Type == service.Type))
                {
                    observer.Post(service, () => observer.DidRemoveService?.Invoke(observer, service));
                }
            }
        }

        private void TxtUpdated(Service service)
        {
            foreach (var handler in _handlers.Where(h => h.Predicate(service.TxtRecord)))
            {
                handler.Handler(this, service);
            }
        }

        /// <summary>
        /// Queues a call, so that the calls of one observer run in order. A call about a service
        /// is dropped once the observer stops observing.
        /// </summary>
        private void Post(Service service, Action action)
        {
            lock (this)
            {
                _queue = _queue.ContinueWith(_ => Run(service, action), TaskScheduler.Default);
            }
        }

        private void Run(Service service, Action action)
        {
            if (service != null && !_observing)
            {
                return;
            }
            var thread = Thread.CurrentThread;
            var culture = thread.CurrentCulture;
            var uiCulture = thread.CurrentUICulture;
            thread.CurrentCulture = _culture;
            thread.CurrentUICulture = _culture;
            try
            {
                if (service != null)
                {
                    HostName = service.HostName;
                }
                action();
            }
            catch (Exception exception)
            {
                BackgroundExceptionThrown?.Invoke(this, new ExceptionEventArgs(exception));
            }
            finally
            {
                thread.CurrentCulture = culture;
                thread.CurrentUICulture = uiCulture;
            }
        }
    }
}
