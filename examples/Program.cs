/*
 * Runs the observer, Linx and model libraries one after another from Main, on local addresses and
 * made-up values, and prints what each call returns. The observer section hosts a
 * JobNotificationObserverServer and calls it over WCF like a job processor would. It also
 * announces services through the in-process Zeroconf Observer. Handlers that fire off the main
 * thread add their text to a BlockingCollection, and Next takes one item at a time, so the output
 * keeps the order of the calls. The model section builds XSquare jobs, sends them through an
 * AdvISE client, and then drives CKeepALive, the log and CBackupClip.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Advise.JobNotificationObserver;
using ProjectBase.Tools.Logging;
using torbetor.services.notification;
using TransferService;
using XTract.Model;
using XTract.Model.XSquare;
using Zeroconf;
using Linx = LinxCsApi.LinxCsApi;

namespace Example
{
    /// <summary>
    /// Uses each part as its callers would, on values made up here, and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Console.WriteLine("== Advise.JobNotificationObserver");
            ObserverSection();
            Console.WriteLine("== LinxCsApi");
            LinxSection();
            Console.WriteLine("== XTract.Model");
            ModelSection();
        }

        /// <summary>
        /// An http address on 127.0.0.1 at a port free now.
        /// </summary>
        private static Uri LocalAddress(string path)
        {
            // Port 0 lets the operating system choose a free port. Stopping the listener releases
            // that port so a WCF host can bind it afterwards.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return new Uri("http://127.0.0.1:" + port + "/" + path);
        }

        private static void ObserverSection()
        {
            var address = LocalAddress("JobNotificationObserver");
            var server = JobNotificationObserverServer.CreateServer(new Logger(), new CultureInfo("fr-FR"), true, address);
            var events = new BlockingCollection<string>();
            // The handler prints the thread's current culture, so the output shows which culture
            // the server ran it under.
            server.JobNotified += (s, e) => Console.WriteLine("  JobNotified: job {0} from {1}, culture {2}", e.Args.AdviseJobId, s, CultureInfo.CurrentCulture.Name);
            server.UnknownNotificationReceived += (s, e) => Console.WriteLine("  UnknownNotificationReceived: " + Text(e.Args.Entries));
            server.ExceptionUnhandled += (s, e) => Console.WriteLine("  ExceptionUnhandled: " + e.Args.Message);
            // These two events go into a queue instead of the console, because Bonjour handlers
            // run off the main thread. Next then prints them one per step.
            server.JobProcessorNotified += (s, e) => events.Add(string.Format("JobProcessorNotified from {0}: {1}", s, Text(e.Args.Entries)));
            server.JobProcessorObserverExceptionUnhandled += (s, e) => events.Add(string.Format("JobProcessorObserverExceptionUnhandled: {0} ({1}, {2})", e.Exception.Message, e.Hostname, e.Type));
            server.Start();
            Console.WriteLine("  listening at " + address);

            // A job processor calls the observer.
            var processor = new ChannelFactory<INotificationObserver>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();
            Console.WriteLine("  IsAlive: " + processor.IsAlive());
            // The first notification carries a numeric AdviseJobId. The second has a key that is
            // not a job key. The third has an AdviseJobId that is not a number.
            processor.Notify("JobStatus", "1001", "xt-processor", new[] { new Entry { Key = "AdviseJobId", Value = "1001" } });
            processor.Notify("DiskStatus", "disk", "xt-processor", new[] { new Entry { Key = "FreeSpace", Value = "85%" } });
            processor.Notify("JobStatus", "bad", "xt-processor", new[] { new Entry { Key = "AdviseJobId", Value = "not a number" } });

            // A job processor registers with Bonjour, updates its TXT record, then leaves.
            const string type = "_torbetor-xtajobs._tcp.";
            // Version is stored as a byte[]. The TXT record is documented to hold string or byte[]
            // values.
            var service = new Service { HostName = "xt-processor.local.", Type = type, TxtRecord = new Hashtable { { "ComputerName", "XTP-01" }, { "Version", Encoding.UTF8.GetBytes("1.0") } } };
            Observer.Announce(service);
            Console.WriteLine("  " + Next(events));
            // Announcing the same host name and type again replaces the stored service. In
            // Observer.Announce this goes to the TXT-update handlers, not DidFindService.
            Observer.Announce(new Service { HostName = "xt-processor.local.", Type = type, TxtRecord = new Hashtable { { "Version", "1.1" } } });
            Console.WriteLine("  " + Next(events));
            // Withdraw reaches the observers only when a service with that host and type was
            // announced. Otherwise it returns without any event.
            Observer.Withdraw(service);
            Console.WriteLine("  " + Next(events));
            // Version is an int here, which is neither string nor byte[]. Whatever event results
            // is printed.
            var broken = new Service { HostName = "broken.local.", Type = type, TxtRecord = new Hashtable { { "Version", 2 } } };
            Observer.Announce(broken);
            Console.WriteLine("  " + Next(events));
            // The announced list is static for the whole process. Withdrawing the broken service
            // keeps it from being found by a later Observe of the same type.
            Observer.Withdraw(broken);
            server.Stop();
            Console.WriteLine("  stopped");
        }

        private static string Text(Entry[] entries)
        {
            // An empty array gives an empty string. A null array throws ArgumentNullException from
            // Select.
            return string.Join(", ", entries.Select(e => e.Key + "=" + e.Value));
        }

        private static string Next(BlockingCollection<string> events)
        {
            string text;
            // Waits at most 5000 ms. On timeout TryTake returns false and the text "(no event)" is
            // printed instead.
            return events.TryTake(out text, 5000) ? text : "(no event)";
        }

        private static void LinxSection()
        {
            // IdSize_U32 is 6, the length of the ASCII name copied into pId_U8 on the next line.
            var id = new Linx.LINX_ID(0) { IdType_E = Linx.LINX_ID_TYPE.LINX_ID_TYPE_VAR, IdSize_U32 = 6, NumMachine_U32 = 2 };
            Encoding.ASCII.GetBytes("GOAL01").CopyTo(id.pId_U8, 0);
            var ip = new Linx.LINX_IPADDRESS(0) { pIpAddress_U8 = new byte[] { 127, 0, 0, 1 }, IpPort_U16 = 2020 };
            var tc = new Linx.LINX_TIMECODE(0) { Hour_U8 = 14, Minute_U8 = 5, Second_U8 = 59, Frame_U8 = 24, Day_U8 = 13, Month_U8 = 12, Year_U16 = 2026 };
            string text;
            Print("LINX_IdToString", Linx.LINX_IdToString(ref id, out text), text);
            Print("LINX_IpAdressToString", Linx.LINX_IpAdressToString(ref ip, out text), text);
            Print("LINX_TimecodeToString", Linx.LINX_TimecodeToString(ref tc, true, true, false, out text), text);

            uint connection = 0;
            // The handle comes back through ref connection. Every later Linx call in this method
            // uses it.
            Print("LINX_IpConnect", Linx.LINX_IpConnect(ref ip, ref connection), "connection " + connection);

            var table = Linx.LINX_PARAMTABLEID.LINX_PARAMTABLEID_DATABASE;
            uint version = 7, wide = 0;
            string name = "Replay camera 3";
            // Each parameter is written with true and then read back with false further down.
            Print("set integer", Linx.LINX_AccessTableIntegerParam(connection, true, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPVERSION, ref version, out text), text);
            Print("set string", Linx.LINX_AccessTableStringParam(connection, true, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPNAME, ref wide, ref name, out text), text);
            Print("set timecode", Linx.LINX_AccessTableTimeCodeParam(connection, true, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_IN, ref tc, out text), text);
            Print("set clip id", Linx.LINX_AccessTableClipIdParam(connection, true, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPID, ref wide, ref id, out text), text);
            // Clearing the locals before the reads ensures the printed values come from the reads,
            // not from the values written above.
            version = 0;
            name = null;
            tc = new Linx.LINX_TIMECODE(0);
            id = new Linx.LINX_ID(0);
            Print("get integer", Linx.LINX_AccessTableIntegerParam(connection, false, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPVERSION, ref version, out text), version + " / " + text);
            Print("get string", Linx.LINX_AccessTableStringParam(connection, false, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPNAME, ref wide, ref name, out text), name + " / " + text);
            Print("get timecode", Linx.LINX_AccessTableTimeCodeParam(connection, false, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_IN, ref tc, out text), text);
            Print("get clip id", Linx.LINX_AccessTableClipIdParam(connection, false, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_CLIPID, ref wide, ref id, out text), text);
            // Reads a parameter that was never written. The result code is printed together with
            // its text from LINX_GetResCodeString.
            uint notSet = Linx.LINX_AccessTableIntegerParam(connection, false, table, Linx.LINX_PARAMID.LINX_PARAMID_CLIP_STATUS, ref version, out text);
            Print("get never set", notSet, Linx.LINX_GetResCodeString(notSet));

            // count goes in as the capacity of configs and comes back as the number filled. The
            // loop below uses the returned count.
            uint count = Linx.LINX_SERVERCONFIGINFO_CONFIG_MAX;
            var configs = new Linx.LINX_SERVERCONFIGINFO[count];
            Print("LINX_GetListOfConfig", Linx.LINX_GetListOfConfig(connection, ref count, ref configs), count + " configurations");
            for (int i = 0; i < count; i++)
            {
                Console.WriteLine("    {0} {1}", configs[i].ConfigId_U32, configs[i].pConfigName_c);
            }
            // Room for up to 4 servers. As with configs, count returns the number found.
            count = 4;
            var servers = new Linx.LINX_SERVERINFO[count];
            Print("LINX_DiscoverServer", Linx.LINX_DiscoverServer(ref count, ref servers), count + " servers");
            for (int i = 0; i < count; i++)
            {
                Console.WriteLine("    {0} serial {1}", servers[i].pName_c, servers[i].SerialNumber_U32);
            }

            // The same calls run before and after LINX_IpDisconnect, so the two result codes can
            // be compared on an open and a closed handle.
            Print("LINX_KeepAlive", Linx.LINX_KeepAlive(connection), "open connection");
            Print("LINX_IpDisconnect", Linx.LINX_IpDisconnect(connection), "connection " + connection);
            Print("LINX_KeepAlive", Linx.LINX_KeepAlive(connection), "closed connection");
            count = 1;
            Print("LINX_GetListOfConfig", Linx.LINX_GetListOfConfig(connection, ref count, ref configs), "closed connection");
        }

        private static void ModelSection()
        {
            var jobs = XSquareJob.GetInstance();
            var backup = jobs.MakeClipBackupJob("127.0.0.21", "127.0.0.22", "GOAL01/2", "/media/backup/goal.mov", "DNxHD 145 QTMov");
            // The casts follow the job's structure. Source is a MediaSources whose first medium is
            // the clip, and the first Dest is a DestFile.
            var clip = (SourceMediaClip)((MediaSources)backup.Source).Media[0];
            var file = (DestFile)backup.Dests.Dest[0];
            Console.WriteLine("  backup job: clip {0} ({1}) on {2}/{3} -> {4} / {5}, encoder {6}, metadata {7}, agent {8}",
                clip.varId, clip.essence, clip.Server.GigE.IPAddress1, clip.Server.GigE.IPAddress2, file.path, file.filename,
                ((FormatFileEncoderProfileId)file.Format).EVSEncoder, file.MetadataOutputFile.generation, ((JobInitiator)backup.Agents[0]).Name);
            // The format name selects the Format type. "DNxHD 145 QTMov" gave a
            // FormatFileEncoderProfileId, and "QuickTime Movie" gives a
            // FormatFileWrapperProfileId.
            var wrapped = jobs.MakeClipBackupJob("127.0.0.21", "127.0.0.22", "GOAL01/2", "/media/backup/goal.mov", "QuickTime Movie");
            Console.WriteLine("  wrapper QuickTime Movie: " + ((FormatFileWrapperProfileId)((DestFile)wrapped.Dests.Dest[0]).Format).EVSWrapper);
            try
            {
                // An unknown format name is expected to throw ArgumentNullException. Any other
                // exception is not caught here and ends the program.
                jobs.MakeClipBackupJob("127.0.0.21", "127.0.0.22", "GOAL01/2", "/media/backup/goal.mov", "No such format");
            }
            catch (ArgumentNullException e)
            {
                Console.WriteLine("  unknown format: ArgumentNullException " + e.ParamName);
            }
            var restore = jobs.MakeClipRestoreJob("127.0.0.21", "127.0.0.22", "/media/backup/goal.mov", "112A/02");
            Console.WriteLine("  restore job: {0} -> clip {1}", ((SourceMediaFile)((MediaSources)restore.Source).Media[0]).location, ((DestClip)restore.Dests.Dest[0]).location);

            // The transfer service's stand-in, and a JobNotificationObserverServer registered with it.
            var service = new AdvISEService();
            var host = service.Open(LocalAddress("AdvISE"));
            var observerAddress = LocalAddress("JobNotificationObserver");
            var observer = JobNotificationObserverServer.CreateServer(new Logger(), CultureInfo.InvariantCulture, false, observerAddress);
            var notified = new BlockingCollection<string>();
            observer.JobNotified += (s, e) => notified.Add("JobNotified: job " + e.Args.AdviseJobId);
            observer.Start();
            // The client uses the address of the host's first endpoint, so it reaches the port
            // chosen in LocalAddress.
            var client = new AdvISEServiceClient(new BasicHttpBinding(), host.Description.Endpoints[0].Address);
            client.AddObserver(observerAddress.ToString(), Dns.GetHostName(), 60, 60);
            // Transfer returns the job id. Next then waits up to 5 s for the observer's
            // JobNotified for that job.
            long jobId = client.Transfer(backup, Guid.Empty);
            Console.WriteLine("  Transfer: job " + jobId);
            Console.WriteLine("  " + Next(notified));
            Console.WriteLine("  Cancel: job " + client.Cancel(jobs.MakeCancelJob(jobId)));
            try
            {
                // Job 999 was never transferred, so the Cancel call is expected to come back as a
                // FaultException.
                client.Cancel(jobs.MakeCancelJob(999));
            }
            catch (FaultException e)
            {
                Console.WriteLine("  Cancel of job 999: FaultException " + e.Message);
            }
            // Abort closes the client without a closing exchange. The observer and the host are
            // shut down after it.
            client.Abort();
            observer.Stop();
            host.Close();

            var ip = new Linx.LINX_IPADDRESS(0) { pIpAddress_U8 = new byte[] { 127, 0, 0, 1 } };
            uint connection = 0;
            Linx.LINX_IpConnect(ref ip, ref connection);
            var errors = new BlockingCollection<uint>();
            var keepAlive = new CKeepALive(connection) { m_FctCallBackErrorOnConnection = rc => errors.Add(rc) };
            // Waits 2.5 s so the keep-alive can run several times on the open connection before
            // the count is printed.
            Thread.Sleep(2500);
            Console.WriteLine("  CKeepALive on connection {0}: {1} keep-alives", connection, keepAlive.KeepAliveCount);
            // Closing the connection under CKeepALive makes its callback report a result code.
            // TryTake waits up to 5 s, and on timeout error stays 0.
            Linx.LINX_IpDisconnect(connection);
            uint error;
            errors.TryTake(out error, 5000);
            Console.WriteLine("  after LINX_IpDisconnect: error callback rc=0x{0:X8}", error);
            Thread.Sleep(100);

            Log.CLog.AddException("example: an exception line");
            Console.WriteLine("  log file " + Log.CLog.FileName + ", last lines:");
            // Reverse, Take(4), Reverse keeps the last four lines in file order. A shorter file
            // prints all its lines.
            foreach (var line in System.IO.File.ReadAllLines(Log.CLog.FileName).Reverse().Take(4).Reverse())
            {
                Console.WriteLine("    " + line);
            }

            var api = new Api.Clip();
            // Builds one CBackupClip for every BackupStatus value, sharing one Api.Clip, and
            // prints its status text and the four state tests.
            foreach (BackupStatus status in System.Enum.GetValues(typeof(BackupStatus)))
            {
                var entry = new CBackupClip(ref api, status, 1);
                Console.WriteLine("  CBackupClip {0}: waiting {1}, processing {2}, finished {3}, error {4}",
                    entry.getStrSts(), entry.IsWaiting(), entry.IsProcessing(), entry.IsFinished(), entry.IsError());
            }
        }

        private static void Print(string call, uint resCode, string result)
        {
            // The call name is left-aligned in 24 columns and rc is 8 uppercase hex digits, so rc
            // 1 prints as 0x00000001.
            Console.WriteLine("  {0,-24} rc=0x{1:X8}  {2}", call, resCode, result);
        }
    }
}
