/*
 * Receives notifications as a WCF service and sorts them. Entry arrays recognised as job data
 * become JobInfo and raise JobNotified, while anything else becomes DictionaryInfo for
 * UnknownNotificationReceived. Failures go to ExceptionUnhandled or are logged as critical. A
 * caller sees a fault only when that reporting step itself throws.
 */
using System;
using System.ServiceModel;
using Advise.JobNotification;
using torbetor.services.notification;
using ProjectBase.Tools.Logging;
using ProjectBase.Utils;

namespace Advise.JobNotificationObserver
{
	/// <summary>
	/// One instance serves every call, and calls may run on several threads at once, so subscribers
	/// can be invoked concurrently.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class JobNotificationObserverService : INotificationObserver
    {
		public event EventHandler<EventArgs<JobInfo>> JobNotified;

		public event EventHandler<EventArgs<DictionaryInfo>> UnknownNotificationReceived;

		public event EventHandler<EventArgs<Exception>> ExceptionUnhandled;

		private readonly Logger _logger;

		private JobNotificationObserverService()
		{
		}

		public JobNotificationObserverService(Logger logger)
		{
			_logger = logger;
		}
		
		public void Notify(string _Name, string _Key, string _Sender, Entry[] _Info)
        {
			try
			{
				if (Info.IsType(_Info, typeof(EJobKey)))
				{
					var jobInfo = new JobInfo(_Info, _logger);
					_logger.LogDebug("[JobNotificationObserverService.Notify] Job id : " + jobInfo.AdviseJobId + " Key : " + _Key);
					try
					{
						// A job without a subscriber counts as a failure and takes the exception
						// path.
						if (JobNotified == null)
						{
							throw new Exception("Notification not handled");
						}
						JobNotified(_Sender, new EventArgs<JobInfo>(jobInfo));
					}
					catch (Exception ex)
					{
						_logger.LogError(ex);
						// Rethrown after logging so the outer catch still reports it through
						// ExceptionUnhandled.
						throw;
					}
					finally
					{
						_logger.LogDebug("[JobNotificationObserverService.Notify] END Receive job : " + jobInfo.AdviseJobId);
					}
				}
				else
				{
				    if (UnknownNotificationReceived != null)
				    {
				        UnknownNotificationReceived(_Sender, new EventArgs<DictionaryInfo>(new DictionaryInfo(_Info, _logger)));
				    }
				}
			}
			catch (Exception ex)
			{
				try
				{
					if (ExceptionUnhandled == null)
					{
						_logger.LogCritical(ex);
					}
					else
					{
						ExceptionUnhandled(this, new EventArgs<Exception>(ex));
					}
				}
				catch (Exception e)
				{
					// Only the message is kept in the fault sent back to the caller.
					throw new FaultException(e.Message);
				}
			}
        }

		public bool IsAlive()
		{
			return true;
		}
    }
}
