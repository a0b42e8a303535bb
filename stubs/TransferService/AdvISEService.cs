// Stand-in for the transfer service behind IAdvISEService, a server that commands other machines:
// it moves no media. It keeps each job it is given and answers a new job id; Cancel, Update and
// Retry of an id it never gave answer a fault. It keeps the observer addresses of each job
// initiator, and after accepting a job it calls Notify (INotificationObserver) on each observer of
// that job's initiator with the entries of a job whose AdviseJobId is the new id. The other
// operations answer plainly.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Advise.JobNotification;
using Advise.JobNotificationObserver;
using torbetor.services.notification;
using XTract.Model.XSquare;
using XEnum = XTract.Model.XSquare.Enum;

namespace TransferService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AdvISEService : IAdvISEService
    {
        private readonly ConcurrentDictionary<long, Job> _jobs = new ConcurrentDictionary<long, Job>();
        private readonly Dictionary<string, List<string>> _observers = new Dictionary<string, List<string>>();
        private readonly ConcurrentDictionary<string, string> _sessions = new ConcurrentDictionary<string, string>();
        private long _lastJobId;

        /// <summary>
        /// The jobs accepted, by id.
        /// </summary>
        public IDictionary<long, Job> Jobs
        {
            get { return _jobs; }
        }

        /// <summary>
        /// Hosts this service at the address, over BasicHttpBinding.
        /// </summary>
        public ServiceHost Open(Uri address)
        {
            var host = new ServiceHost(this, address);
            host.AddServiceEndpoint(typeof(IAdvISEService), new BasicHttpBinding(), string.Empty);
            host.Open();
            return host;
        }

        public long Transfer(TransferJob job, Guid profileOrTargetId)
        {
            return Accept(job);
        }

        public long Grab(GrabJob job, Guid profileOrTargetId)
        {
            return Accept(job);
        }

        public long Update(UpdateJob job)
        {
            return Accept(Known(job.jobId, job));
        }

        public long Retry(RetryJob job)
        {
            return Accept(Known(job.jobId, job));
        }

        public long Cancel(CancelJob job)
        {
            return Accept(Known(job.jobId, job));
        }

        public long DeleteMedia(DeleteMediaJob job)
        {
            return Accept(job);
        }

        private Job Known(long jobId, Job job)
        {
            if (!_jobs.ContainsKey(jobId))
            {
                throw new FaultException<StatusType>(new StatusType(), string.Format(CultureInfo.InvariantCulture, "Unknown job id {0}.", jobId));
            }
            return job;
        }

        private long Accept(Job job)
        {
            long jobId = Interlocked.Increment(ref _lastJobId);
            _jobs[jobId] = job;
            var initiators = (job.Agents ?? new Agent[0]).OfType<JobInitiator>().Select(a => a.Name).ToList();
            string[] addresses;
            lock (_observers)
            {
                addresses = _observers.Where(o => initiators.Contains(o.Key)).SelectMany(o => o.Value).Distinct().ToArray();
            }
            foreach (var address in addresses)
            {
                ThreadPool.QueueUserWorkItem(_ => Notify(address, job, jobId));
            }
            return jobId;
        }

        /// <summary>
        /// An observer that can't be reached misses the notification.
        /// </summary>
        private static void Notify(string address, Job job, long jobId)
        {
            string id = jobId.ToString(CultureInfo.InvariantCulture);
            var factory = new ChannelFactory<INotificationObserver>(new BasicHttpBinding(), new EndpointAddress(address));
            try
            {
                factory.CreateChannel().Notify(job.GetType().Name, id, "AdvISE", new[] { new Entry { Key = EJobKey.AdviseJobId.ToString(), Value = id } });
                factory.Close();
            }
            catch (Exception)
            {
                factory.Abort();
            }
        }

        public void AddObserver(string observerAddress, string jobInitiator, long timeoutOnUnuseInSec, long timeoutOnErrorInSec)
        {
            lock (_observers)
            {
                List<string> addresses;
                if (!_observers.TryGetValue(jobInitiator, out addresses))
                {
                    _observers[jobInitiator] = addresses = new List<string>();
                }
                if (!addresses.Contains(observerAddress))
                {
                    addresses.Add(observerAddress);
                }
            }
        }

        public void RemoveObserver(string jobInitiator, string observerAddress)
        {
            lock (_observers)
            {
                List<string> addresses;
                if (_observers.TryGetValue(jobInitiator, out addresses))
                {
                    addresses.Remove(observerAddress);
                }
            }
        }

        public void ChangeObserverAddress(string jobInitiator, string oldObserverAddress, string newObserverAddress)
        {
            lock (_observers)
            {
                List<string> addresses;
                if (_observers.TryGetValue(jobInitiator, out addresses) && addresses.Remove(oldObserverAddress))
                {
                    addresses.Add(newObserverAddress);
                }
            }
        }

        public string Authenticate(string username, string password)
        {
            string token = Guid.NewGuid().ToString();
            _sessions[token] = username;
            return token;
        }

        public void Logout(string token)
        {
            string username;
            _sessions.TryRemove(token, out username);
        }

        public int GetRemainingSessionTime()
        {
            return 0;
        }

        public Property[] GetJobProperties(long jobId)
        {
            return new Property[0];
        }

        public void SaveJobProperties(Property[] properties)
        {
        }

        public void DeleteJobProperties(Property[] properties)
        {
        }

        public JobStatus[] GetRunningJobs(string initiatorName)
        {
            return new JobStatus[0];
        }

        public JobStatus GetJobById(long jobId)
        {
            return _jobs.ContainsKey(jobId) ? new JobStatus() : null;
        }

        public JobStatus[] GetFinishedJobs(string initiatorName, DateTime from, DateTime to)
        {
            return new JobStatus[0];
        }

        public ReportStatus GetCachedJobs(Expression filterExpression, SortExpression[] orderExpressions, int pageSize, int pageIndex)
        {
            return new ReportStatus();
        }

        public XEnum[] GetEnums()
        {
            return new XEnum[0];
        }
    }
}
