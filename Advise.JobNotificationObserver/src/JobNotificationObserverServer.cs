/*
 * Hosts the notification service, republishes its events and can also watch the network for job
 * processors. Service events are wired in the constructor and forwarded from there. Observer
 * events are wired only in Start and removed in Stop. Each found or removed processor becomes a
 * JobProcessorInfo whose entry array starts with a notification type. The culture behavior is
 * added to every endpoint at construction, before the host is started.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Advise.JobNotification;
using ProjectBase.Tools.Logging;
using ProjectBase.Utils;
using ProjectBase.WCF.Behavior;
using ProjectBase.WCF;

namespace Advise.JobNotificationObserver
{
	/// <summary>
	/// This class is used as a server class called by torbetor.services.notification library.
	/// It transforms torbetor notification librarie information into job notification library type
	/// information. 
	/// </summary>
    public class JobNotificationObserverServer : ServerBase<JobNotificationObserverService>
    {
	    /// <summary>
	    /// Stays null when no service types are given, which is why Start and Stop check for null
	    /// before looping.
	    /// </summary>
	    private readonly List<JobProcessorBonjourObserver> _bonjourObservers;

		/// <summary>
		/// Raised when a job notified is received.
		/// </summary>
        public event EventHandler<EventArgs<JobInfo>> JobNotified;

		/// <summary>
		/// Raised when a job processor is found or removed on the network.
		/// </summary>
		public event EventHandler<EventArgs<JobProcessorInfo>> JobProcessorNotified;

		/// <summary>
		/// Raised when a information cannot be converted in job notification.
		/// unsupported information is passed through the event.
		/// </summary>
		public event EventHandler<EventArgs<DictionaryInfo>> UnknownNotificationReceived;

		/// <summary>
		/// Raised when an exception is thrown when processing notification.
		/// </summary>
		public event EventHandler<EventArgs<Exception>> ExceptionUnhandled;

		/// <summary>
		/// Raised when an exception is thrown while observing job processors.
		/// </summary>
		public event EventHandler<JobProcessorObserverExceptionUnhandledEventArgs> JobProcessorObserverExceptionUnhandled;

		/// <summary>
		/// Service events are subscribed here, so they are handled from construction onward.
		/// Observer events are subscribed only in Start.
		/// </summary>
		protected JobNotificationObserverServer(JobNotificationObserverService service, Logger logger, CultureInfo culture, IEnumerable<string> bonjourTypes, params Uri[] baseAddresses)
            : base(logger, service, baseAddresses)
        {
            foreach (var endpoint in Host.Description.Endpoints)
            {
                // Each endpoint gets its own behavior built from the same culture, so every call
                // to any endpoint uses that culture.
                endpoint.Behaviors.Add(new CultureInitializerBehavior(culture));
            }

            if (bonjourTypes != null)
            {
				_bonjourObservers = new List<JobProcessorBonjourObserver>();
				foreach (var bonjourType in bonjourTypes)
				{
					_bonjourObservers.Add(new JobProcessorBonjourObserver(culture, bonjourType));
				}
            }

			service.JobNotified += service_JobNotified;
		    service.UnknownNotificationReceived += service_OtherNotificationReceived;
			service.ExceptionUnhandled += service_ExceptionUnhandled;
        }

		public static JobNotificationObserverServer CreateServer(Logger logger, CultureInfo culture, bool observeBonjour = true, params Uri[] baseAddresses)
		{
			var service = new JobNotificationObserverService(logger);
			// This is the only type watched when observeBonjour is true. When it is false,
			// bonjourTypes stays null and no observers are created.
			const string bonjourType = "_torbetor-xtajobs._tcp.";
			string[] bonjourTypes = null;
			if (observeBonjour)
			{
				bonjourTypes = new[] { bonjourType };
			}
			return new JobNotificationObserverServer(service, logger, culture, bonjourTypes, baseAddresses);
		}

		/// <summary>
		/// Lets the caller choose the watched service types. Passing null or an empty array means
		/// nothing is observed.
		/// </summary>
		public static JobNotificationObserverServer CreateServer(Logger logger, CultureInfo culture, string[] bonjourTypes, params Uri[] baseAddresses)
		{
			var service = new JobNotificationObserverService(logger);
			return new JobNotificationObserverServer(service, logger, culture, bonjourTypes, baseAddresses);
		}
		
		/// <summary>
        /// Creates a new instance of the <see cref="Advise.JobNotificationObserver.JobNotificationObserverServer"/> class
        /// with a default <see cref="JobNotificationObserverService"/>.
        /// </summary>
        /// <param name="culture">A <see cref="CultureInfo"/> that is used to determine wich format to use for the conversion of string to objects. Can be null, CultureInfo.InvariantCulture will be used. The culture is sent to the host while service calls.</param>
		public static JobNotificationObserverServer CreateServer(Logger logger, CultureInfo culture, bool observeBonjour = true)
        {
            // Passes null as the whole address array, not as one address, so the host gets no
            // explicit base addresses.
            return CreateServer(logger, culture, observeBonjour, null);
        }

		/// <summary>
		/// Re-raises with this server as sender. With no subscriber the exception is only logged as
		/// critical, so it is never lost silently.
		/// </summary>
		private void service_ExceptionUnhandled(object sender, EventArgs<Exception> e)
		{
			if (ExceptionUnhandled != null)
			{
				ExceptionUnhandled(this, e);
			}
			else
			{
				Logger.LogCritical(e.Args);
			}
		}

		/// <summary>
		/// Keeps the service's sender, which is the string the notifier supplied, and drops the
		/// notification when nobody listens.
		/// </summary>
		private void service_OtherNotificationReceived(object sender, EventArgs<DictionaryInfo> e)
		{
			if (UnknownNotificationReceived != null)
			{
				UnknownNotificationReceived(sender, e);
			}
		}

		/// <summary>
		/// Throwing here sends the exception back through the service's Notify catch blocks. They
		/// log it as an error and then report it via ExceptionUnhandled.
		/// </summary>
		private void service_JobNotified(object sender, EventArgs<JobInfo> e)
		{
			if (JobNotified == null)
			{
				throw new Exception("Notification not handled");
			}
			JobNotified(sender, e);
		}

		/// <summary>
		/// Unlike service exceptions, observer exceptions with no subscriber are neither logged nor
		/// rethrown.
		/// </summary>
		private void obs_BackgroundExceptionThrown(object sender, EventArgs<Exception, BonjourEventArgs> e)
		{
			if (JobProcessorObserverExceptionUnhandled != null)
			{
				JobProcessorObserverExceptionUnhandled(this, new JobProcessorObserverExceptionUnhandledEventArgs(e.Args, e.Args1.HostName, e.Args1.Type));
			}
		}

		/// <summary>
		/// Handlers are attached before Observe so that a service found right away already has a
		/// handler. Start and Stop must alternate, because a second Start would subscribe each
		/// handler twice.
		/// </summary>
		public override void Start()
		{
			if (_bonjourObservers != null)
			{
				foreach (var bonjourObserver in _bonjourObservers)
				{
					bonjourObserver.ServiceFound += bonjourObserver_ServiceFound;
					bonjourObserver.ServiceRemoved += bonjourObserver_ServiceRemoved;
					bonjourObserver.BackgroundExceptionThrown += obs_BackgroundExceptionThrown;
					bonjourObserver.Observe();
				}
			}
			base.Start();
		}

		public override void Stop()
		{
			if (_bonjourObservers != null)
			{
				foreach (var bonjourObserver in _bonjourObservers)
				{
					// Observing stops before the handlers are detached, so nothing raised in
					// between misses its handler.
					bonjourObserver.StopObserving();
					bonjourObserver.ServiceFound -= bonjourObserver_ServiceFound;
					bonjourObserver.ServiceRemoved -= bonjourObserver_ServiceRemoved;
					bonjourObserver.BackgroundExceptionThrown -= obs_BackgroundExceptionThrown;
				}
			}
			base.Stop();
		}

		private void bonjourObserver_ServiceRemoved(object sender, BonjourEventArgs e)
		{
			// Run first so the copied entries already carry the host name as the computer name.
			AddOrUpdateComputerNameIfNeeded(e.HostName, e.Dictionary);
			var entries = new List<torbetor.services.notification.Entry>();
			var notificationType = new torbetor.services.notification.Entry
			{
				Key = "notification_type",
				Value = ((int)EBonjourNotificationType.ServiceRemoved).ToString(CultureInfo.InvariantCulture)
			};
			entries.Add(notificationType);

			AddEntriesFromDictionnary(entries, e.Dictionary);
			// The nested initializer sets Value on the Type object that the constructor made,
			// rather than replacing it. A dictionary with 2 keys yields 3 entries, with
			// notification_type first.
			var info = new JobProcessorInfo(entries.ToArray(), Logger) { Type = {Value = e.Type}};
			if (JobProcessorNotified != null)
			{
				// The host name string is passed as sender, not the observer.
				JobProcessorNotified.Invoke(e.HostName, new EventArgs<JobProcessorInfo>(info));
			}
		}

		private void bonjourObserver_ServiceFound(object sender, BonjourEventArgs e)
		{
			AddOrUpdateComputerNameIfNeeded(e.HostName, e.Dictionary);
			var entries = new List<torbetor.services.notification.Entry>();
			var notificationType = new torbetor.services.notification.Entry
				{
					Key = "notification_type",
					Value = ((int)EBonjourNotificationType.ServiceFound).ToString(CultureInfo.InvariantCulture)
				};
			entries.Add(notificationType);

			AddEntriesFromDictionnary(entries, e.Dictionary);
			// Same layout as the removal handler, except that notification_type carries the
			// ServiceFound value, written as an integer in invariant culture.
			var info = new JobProcessorInfo(entries.ToArray(), Logger) { Type = {Value = e.Type} };
			if (JobProcessorNotified != null)
			{
				JobProcessorNotified.Invoke(e.HostName, new EventArgs<JobProcessorInfo>(info));
			}
		}

		/// <summary>
		/// Copies each pair in enumeration order and appends them after the entries already in the
		/// list.
		/// </summary>
		private static void AddEntriesFromDictionnary(List<torbetor.services.notification.Entry> entries, IEnumerable<KeyValuePair<string, string>> dict)
		{
			entries.AddRange(dict.Select(entry => new torbetor.services.notification.Entry
				{
					Key = entry.Key,
					Value = entry.Value
				}));
		}

		/// <summary>
		/// The host name wins over any announced value. For example, with host "hostA": a
		/// dictionary holding "old" is overwritten and the change is logged; a dictionary without
		/// the key gets it added; an empty host name leaves the dictionary unchanged.
		/// </summary>
		private void AddOrUpdateComputerNameIfNeeded(string computerName, IDictionary<string, string> dict)
		{
			if (string.IsNullOrEmpty(computerName))
			{
				return;
			}
			string value;
			// The key is the enum member's name, so it must match the spelling used by senders.
			if (dict.TryGetValue(EJobProcessorKey.ComputerName.ToString(), out value))
			{
				if (value != computerName)
				{
					dict[EJobProcessorKey.ComputerName.ToString()] = computerName;
					var message = string.Format(CultureInfo.InvariantCulture,
					                            "Updating computer name key in received bonjour notification: new='{0}', old='{1}'.", computerName, value);
					Logger.LogDebug(message);
				}
			}
			else
			{
				dict.Add(EJobProcessorKey.ComputerName.ToString(), computerName);
			}
		}
    }
}
