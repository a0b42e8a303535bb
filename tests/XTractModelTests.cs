/*
 * Tests of the XTract model. XSquareJob builds backup, restore and cancel jobs, and one test sends
 * such jobs over HTTP to an AdvISEService and checks that a JobNotificationObserverServer is told
 * about them. Other tests run CKeepALive on a Linx connection until it closes, check that CLog
 * writes its lines in order, and check CBackupClip status reporting. The service finds observers
 * by initiator name, and jobs name the local host as initiator, so observers are registered under
 * Dns.GetHostName(). CKeepALive and CLog write to the same CLog file.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using Advise.JobNotificationObserver;
using ProjectBase.Tools.Logging;
using TransferService;
using XTract.Model;
using XTract.Model.XSquare;
using Xunit;
using Linx = LinxCsApi.LinxCsApi;

namespace Tests
{
    public class XTractModelTests
    {
        /// <summary>
        /// Encoder profile id that a backup job for "DNxHD 145 QTMov" is expected to carry.
        /// </summary>
        private const string DnxHdQtMov = "045c7aa4-ce7f-4327-954c-9c435b1e98c0";

        /// <summary>
        /// Checks the shape of a backup job: one source clip with its var id, Intra essence and
        /// both GigE addresses; one destination file; and one JobInitiator naming this host and
        /// user.
        /// </summary>
        private static void AssertBackupJob(TransferJob job, string varId)
        {
            var clip = (SourceMediaClip)((MediaSources)job.Source).Media.Single();
            Assert.Equal(varId, clip.varId);
            Assert.Equal(Essence.Intra, clip.essence);
            Assert.True(clip.essenceSpecified);
            Assert.Equal("127.0.0.21", clip.Server.GigE.IPAddress1);
            Assert.Equal("127.0.0.22", clip.Server.GigE.IPAddress2);
            var file = (DestFile)job.Dests.Dest.Single();
            // The builder splits the target path: "/media/backup/goal.mov" gives path
            // "/media/backup" and filename "goal.mov".
            Assert.Equal("/media/backup", file.path);
            Assert.Equal("goal.mov", file.filename);
            Assert.Equal(new Guid(DnxHdQtMov), ((FormatFileEncoderProfileId)file.Format).EVSEncoder);
            Assert.Equal(ActivationMode.Activate, file.MetadataOutputFile.generation);
            var agent = (JobInitiator)job.Agents.Single();
            // This name is the key AdvISEService uses to find observers, so it must match the
            // initiator name passed to AddObserver.
            Assert.Equal(Dns.GetHostName(), agent.Name);
            Assert.Equal(Dns.GetHostName(), agent.MachineName);
            Assert.Equal(Environment.UserName, agent.UserName);
        }

        private static TransferJob BackupJob(string varId)
        {
            return XSquareJob.GetInstance().MakeClipBackupJob("127.0.0.21", "127.0.0.22", varId, "/media/backup/goal.mov", "DNxHD 145 QTMov");
        }

        [Fact]
        public void XSquareJobBuildsBackupRestoreAndCancelJobs()
        {
            AssertBackupJob(BackupJob("1234A/01"), "1234A/01");

            var wrapped = XSquareJob.GetInstance().MakeClipBackupJob("127.0.0.21", "127.0.0.22", "1", "/media/backup/goal.mov", "QuickTime Movie");
            // A wrapper format such as "QuickTime Movie" gives a wrapper profile id instead of an
            // encoder one.
            Assert.Equal(new Guid("50c618c3-f92e-4930-96c9-154fefc6c7f3"), ((FormatFileWrapperProfileId)((DestFile)wrapped.Dests.Dest[0]).Format).EVSWrapper);
            // A format name that maps to no profile throws ArgumentNullException naming _Format_O.
            var unknown = Assert.Throws<ArgumentNullException>(() => XSquareJob.GetInstance().MakeClipBackupJob("127.0.0.21", "127.0.0.22", "1", "/media/goal.mov", "DNxHD 145 EVS MXF 16-9 Cropped"));
            Assert.Equal("_Format_O", unknown.ParamName);

            // A restore job reverses the direction: the file is the source, and the destination is
            // a clip whose location is the var id and which has no format.
            var restore = XSquareJob.GetInstance().MakeClipRestoreJob("127.0.0.21", "127.0.0.22", "/media/backup/goal.mov", "112A/02");
            Assert.Equal("/media/backup/goal.mov", ((SourceMediaFile)((MediaSources)restore.Source).Media.Single()).location);
            var clip = (DestClip)restore.Dests.Dest.Single();
            Assert.Equal("112A/02", clip.location);
            Assert.Equal("127.0.0.22", clip.Server.GigE.IPAddress2);
            Assert.Null(clip.Format);

            var cancel = XSquareJob.GetInstance().MakeCancelJob(77);
            Assert.Equal(77, cancel.jobId);
            Assert.IsType<JobInitiator>(cancel.Agents.Single());
        }

        [Fact]
        public void JobsReachTheTransferServiceAndItsObservers()
        {
            var service = new AdvISEService();
            var host = service.Open(Local.Address("AdvISE"));
            var observerAddress = Local.Address("JobNotificationObserver");
            // Runs on its own free port, separate from the service's address; log output is
            // discarded.
            var observer = JobNotificationObserverServer.CreateServer(new Logger(TextWriter.Null), CultureInfo.InvariantCulture, false, observerAddress);
            var notified = new BlockingCollection<long>();
            observer.JobNotified += (s, e) => notified.Add(e.Args.AdviseJobId);
            observer.Start();
            // Uses the address the host actually opened.
            var client = new AdvISEServiceClient(new BasicHttpBinding(), new EndpointAddress(host.Description.Endpoints[0].Address.Uri));
            try
            {
                // Registered under the host name so that the JobInitiator of the backup job
                // matches; AdvISEService does not use the two timeout arguments.
                client.AddObserver(observerAddress.ToString(), Dns.GetHostName(), 60, 60);

                long jobId = client.Transfer(BackupJob("GOAL/3"), Guid.Empty);

                // service.Jobs is read in process, so this checks that the job's fields survived
                // the trip through serialization.
                AssertBackupJob((TransferJob)service.Jobs[jobId], "GOAL/3");
                // AdvISEService notifies from the thread pool after Transfer has returned, so the
                // test waits up to 10 s.
                Assert.True(notified.TryTake(out long notifiedId, 10000));
                Assert.Equal(jobId, notifiedId);
                // A cancel of a known id is accepted under a new id of its own; the stored
                // CancelJob still holds the id of the job it cancels.
                long cancelId = client.Cancel(XSquareJob.GetInstance().MakeCancelJob(jobId));
                Assert.Equal(jobId, ((CancelJob)service.Jobs[cancelId]).jobId);
                // jobId + 1000 was never given out, so Cancel faults with "Unknown job id"
                // followed by that number.
                var fault = Assert.ThrowsAny<FaultException>(() => client.Cancel(XSquareJob.GetInstance().MakeCancelJob(jobId + 1000)));
                Assert.Equal("Unknown job id " + (jobId + 1000) + ".", fault.Message);
            }
            finally
            {
                client.Abort();
                observer.Stop();
                host.Close();
            }
        }

        [Fact]
        public void KeepAliveRunsUntilTheConnectionCloses()
        {
            var ip = new Linx.LINX_IPADDRESS(0);
            uint connection = 0;
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_IpConnect(ref ip, ref connection));
            var errors = new BlockingCollection<uint>();
            // The callback gets the result code of a failed keep-alive.
            var keepAlive = new CKeepALive(connection) { m_FctCallBackErrorOnConnection = rc => errors.Add(rc) };

            Thread.Sleep(2600);
            // The test allows a range of counts, not one exact count, to leave room for timing.
            Assert.InRange(keepAlive.KeepAliveCount, 1u, 3u);
            Assert.Equal(Linx.BOFERR_NO_ERROR, Linx.LINX_IpDisconnect(connection));

            // After the disconnect, the next keep-alive fails with INVALID_HANDLE_VALUE, which
            // reaches the callback; the log then shows that the keep-alive stopped.
            Assert.True(errors.TryTake(out uint rc, 5000));
            Assert.Equal(Linx.BOFERR_INVALID_HANDLE_VALUE, rc);
            // Gives the stop line time to reach the log file before the file is read.
            Thread.Sleep(200);
            string log = File.ReadAllText(Log.CLog.FileName);
            Assert.Contains(string.Format("Id:{0} KeepALive started.", connection), log);
            Assert.Contains("Keep alive error, rc=" + Linx.BOFERR_INVALID_HANDLE_VALUE, log);
            Assert.Contains(string.Format("Id:{0} KeepALive stoped.", connection), log);
        }

        [Fact]
        public void CLogWritesLinesInOrder()
        {
            // Several tests write to the same log file, so a fresh Guid picks out this test's
            // lines.
            string mark = Guid.NewGuid().ToString();
            Log.CLog.AddLog(mark + " first");
            Log.CLog.AddException(mark + " second");
            Log.CLog.AddLog(mark + " third");

            var lines = File.ReadAllLines(Log.CLog.FileName).Where(l => l.Contains(mark)).ToArray();
            Assert.Equal(3, lines.Length);
            // Each line ends with its kind, LOG or EXCEPTION, then the message, and the lines keep
            // the order of the calls.
            Assert.EndsWith("LOG " + mark + " first", lines[0]);
            Assert.EndsWith("EXCEPTION " + mark + " second", lines[1]);
            Assert.EndsWith("LOG " + mark + " third", lines[2]);
        }

        [Fact]
        public void BackupClipReportsItsStatus()
        {
            var clip = new CBackupClip();
            // A clip made with no arguments reports "UNKNOWN", and all four checks are false.
            Assert.Equal("UNKNOWN", clip.getStrSts());
            Assert.False(clip.IsWaiting() || clip.IsProcessing() || clip.IsFinished() || clip.IsError());
            var checks = new Func<CBackupClip, bool>[] { c => c.IsWaiting(), c => c.IsProcessing(), c => c.IsFinished(), c => c.IsError() };
            var statuses = new[] { BackupStatus.BACKUP_WAITING, BackupStatus.BACKUP_PROCESSING, BackupStatus.BACKUP_FINISHED, BackupStatus.BACKUP_ERROR };
            for (int i = 0; i < statuses.Length; i++)
            {
                var api = new Api.Clip();
                clip = new CBackupClip(ref api, statuses[i], 5);
                Assert.Equal(statuses[i].ToString(), clip.getStrSts());
                // Exactly one check is true, the one at the status's index: BACKUP_FINISHED (i =
                // 2) gives false, false, true, false.
                Assert.Equal(new[] { i == 0, i == 1, i == 2, i == 3 }, checks.Select(check => check(clip)));
            }
        }
    }
}
