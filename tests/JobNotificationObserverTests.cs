/*
 * Tests for JobNotificationObserverServer. Each test gets a new server at its own free loopback
 * address, with de-CH culture and a logger that writes into a StringWriter the tests can read. A
 * test subscribes handlers, calls Start, then calls Notify over BasicHttpBinding or announces
 * Zeroconf services, and checks which events were raised and what was logged. The checks right
 * after Notify, with no waiting, show that handlers have run by the time the call returns; events
 * for Zeroconf announcements come from other threads, so those tests wait on BlockingCollections.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Linq;
using System.Threading;
using Advise.JobNotification;
using Advise.JobNotificationObserver;
using ProjectBase.Tools.Logging;
using torbetor.services.notification;
using Xunit;
using Zeroconf;

namespace Tests
{
    public class JobNotificationObserverTests : IDisposable
    {
        /// <summary>
        /// Service type used in the Zeroconf announcements below; each JobProcessorInfo reports it
        /// back as Type.Value.
        /// </summary>
        private const string JobsType = "_torbetor-xtajobs._tcp.";
        private readonly StringWriter _log = new StringWriter();
        private readonly Uri _address = Local.Address("JobNotificationObserver");
        private readonly JobNotificationObserverServer _server;

        public JobNotificationObserverTests()
        {
            // xUnit makes a new instance for every test, so each test gets its own server on its
            // own port from Local.Address.
            _server = JobNotificationObserverServer.CreateServer(new Logger(_log), new CultureInfo("de-CH"), true, _address);
        }

        public void Dispose()
        {
            // The last test stops the server itself, so Dispose checks the state before calling
            // Stop.
            if (_server.Host.State == CommunicationState.Opened)
            {
                _server.Stop();
            }
        }

        private INotificationObserver Client()
        {
            // Each call builds a new channel to the server's address.
            return new ChannelFactory<INotificationObserver>(new BasicHttpBinding(), new EndpointAddress(_address)).CreateChannel();
        }

        private void Notify(params Entry[] entries)
        {
            // The third argument, "processor-1", is what handlers get as the sender, as
            // JobNotificationRaisesJobNotified checks.
            Client().Notify("JobStatus", "42", "processor-1", entries);
        }

        private static Entry[] JobEntries(string id)
        {
            // A notification whose only entry is AdviseJobId counts as a job notification; adding
            // another entry makes it unknown (see OtherEntriesRaiseUnknownNotificationReceived).
            return new[] { new Entry { Key = EJobKey.AdviseJobId.ToString(), Value = id } };
        }

        [Fact]
        public void JobNotificationRaisesJobNotified()
        {
            JobInfo received = null;
            object sender = null;
            _server.JobNotified += (s, e) => { sender = s; received = e.Args; };
            _server.Start();

            Notify(JobEntries("1234"));

            // The text "1234" arrives as the number 1234 in AdviseJobId.
            Assert.Equal(1234, received.AdviseJobId);
            Assert.Equal("processor-1", sender);
        }

        [Fact]
        public void IsAliveAnswersTrue()
        {
            _server.Start();
            Assert.True(Client().IsAlive());
        }

        [Fact]
        public void HandlersRunUnderTheServerCulture()
        {
            string culture = null;
            // Records the handler thread's culture and UI culture; both come from the culture
            // given to CreateServer.
            _server.JobNotified += (s, e) => culture = Thread.CurrentThread.CurrentCulture.Name + "/" + Thread.CurrentThread.CurrentUICulture.Name;
            _server.Start();

            Notify(JobEntries("1"));

            Assert.Equal("de-CH/de-CH", culture);
        }

        [Fact]
        public void OtherEntriesRaiseUnknownNotificationReceived()
        {
            DictionaryInfo received = null;
            // Fails the test if the mixed entries below are treated as a job notification.
            _server.JobNotified += (s, e) => Assert.Fail("not a job");
            _server.UnknownNotificationReceived += (s, e) => received = e.Args;
            _server.Start();

            // Because of the extra "Disk" entry, this goes to UnknownNotificationReceived even
            // though it has an AdviseJobId entry.
            Notify(new Entry { Key = "Disk", Value = "full" }, new Entry { Key = EJobKey.AdviseJobId.ToString(), Value = "7" });

            Assert.Equal("full", received["Disk"]);
            Assert.Equal("7", received[EJobKey.AdviseJobId.ToString()]);
            // DictionaryInfo keeps every entry, including the AdviseJobId one, so both keys can be
            // looked up and the count is 2.
            Assert.Equal(2, received.Entries.Length);
        }

        [Fact]
        public void ExceptionsGoToExceptionUnhandledOrTheCriticalLog()
        {
            _server.Start();
            // No JobNotified or ExceptionUnhandled handler exists yet, so the server logs
            // "Notification not handled" at CRITICAL.
            Notify(JobEntries("1"));
            Assert.Contains("[CRITICAL] System.Exception: Notification not handled", _log.ToString());

            var errors = new ConcurrentQueue<Exception>();
            _server.ExceptionUnhandled += (s, e) => errors.Enqueue(e.Args);
            // ExceptionUnhandled is now subscribed, but JobNotified still has no handler, so
            // "Notification not handled" goes to the event. The JobNotified handler is added only
            // after this call so that the first expected error stays that message.
            Notify(JobEntries("2"));
            _server.JobNotified += (s, e) => throw new InvalidOperationException("handler failed " + e.Args.AdviseJobId);
            Notify(JobEntries("3"));

            Assert.Equal(new[] { "Notification not handled", "handler failed 3" }, errors.ToArray().Select(e => e.Message));
            // The handler's own exception goes to ExceptionUnhandled and is also logged at ERROR.
            Assert.Contains("[ERROR] System.InvalidOperationException: handler failed 3", _log.ToString());
        }

        [Fact]
        public void ExceptionInExceptionUnhandledReachesTheCallerAsAFault()
        {
            _server.ExceptionUnhandled += (s, e) => throw new InvalidOperationException("no way");
            _server.Start();
            // When the ExceptionUnhandled handler throws, the caller gets a FaultException with
            // that exception's message.
            var fault = Assert.ThrowsAny<FaultException>(() => Notify(JobEntries("1")));
            Assert.Equal("no way", fault.Message);
        }

        [Fact]
        public void AnnouncedJobProcessorsRaiseJobProcessorNotified()
        {
            // Zeroconf events come on other threads; TryTake with a timeout waits for them.
            var events = new BlockingCollection<Tuple<object, JobProcessorInfo, string>>();
            var errors = new BlockingCollection<JobProcessorObserverExceptionUnhandledEventArgs>();
            _server.JobProcessorNotified += (s, e) => events.Add(Tuple.Create(s, e.Args, Thread.CurrentThread.CurrentCulture.Name));
            _server.JobProcessorObserverExceptionUnhandled += (s, e) => errors.Add(e);
            _server.Start();

            // Host "name.local." gives "name" as both the sender and the ComputerName entry; the
            // TXT value "other" does not appear. A port given as UTF-8 bytes reads back as the
            // text "8080".
            var service = new Service
            {
                HostName = "name.local.", Type = JobsType,
                TxtRecord = new Hashtable { { "ComputerName", "other" }, { "Port", Encoding.UTF8.GetBytes("8080") } }
            };
            Observer.Announce(service);
            Assert.True(events.TryTake(out var found, 5000));
            Assert.Equal("name", found.Item1);
            Assert.Equal("de-CH", found.Item3);
            var info = found.Item2;
            // notification_type is always the first entry, and its value is the number of the
            // EBonjourNotificationType member, as text.
            Assert.Equal(((int)EBonjourNotificationType.ServiceFound).ToString(), info["notification_type"]);
            Assert.Equal("notification_type", info.Entries[0].Key);
            Assert.Equal("name", info[EJobProcessorKey.ComputerName.ToString()]);
            Assert.Equal(JobsType, info.Type.Value);
            Assert.Equal("8080", info["Port"]);

            // Announcing the same host again with new TXT data raises another event, with Port now
            // "9090" (given as a string) and ComputerName still "name".
            Observer.Announce(new Service { HostName = "name.local.", Type = JobsType, TxtRecord = new Hashtable { { "Port", "9090" } } });
            Assert.True(events.TryTake(out var updated, 5000));
            Assert.Equal("9090", updated.Item2["Port"]);
            Assert.Equal("name", updated.Item2[EJobProcessorKey.ComputerName.ToString()]);

            Observer.Withdraw(service);
            Assert.True(events.TryTake(out var removed, 5000));
            Assert.Equal(((int)EBonjourNotificationType.ServiceRemoved).ToString(), removed.Item2["notification_type"]);

            // A Port of type int, neither bytes nor string, makes the server fail with
            // InvalidCastException. That failure goes to JobProcessorObserverExceptionUnhandled,
            // together with the host name and type, and not to JobProcessorNotified.
            var bad = new Service { HostName = "bad.local.", Type = JobsType, TxtRecord = new Hashtable { { "Port", 42 } } };
            Observer.Announce(bad);
            Assert.True(errors.TryTake(out var error, 5000));
            Assert.IsType<InvalidCastException>(error.Exception);
            Assert.Equal("bad.local.", error.Hostname);
            Assert.Equal(JobsType, error.Type);
            Observer.Withdraw(bad);

            // Once the server is stopped, announcing and withdrawing a service raises no event
            // within 500 ms.
            _server.Stop();
            var late = new Service { HostName = "late.local.", Type = JobsType, TxtRecord = new Hashtable() };
            Observer.Announce(late);
            Observer.Withdraw(late);
            Assert.False(events.TryTake(out _, 500));
        }
    }
}
