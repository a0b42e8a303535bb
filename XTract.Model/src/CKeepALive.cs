/*
 * Runs a background thread that, about once a second, sends a keep-alive call for one connection
 * id through the Linx API and counts each success. The thread starts in the constructor. On the
 * first non-success return code it logs the code, passes it to the optional error callback, and
 * stops. Setting m_MustRun_b to false also ends the loop after the current wait.
 */
using System;
using System.Threading;

namespace XTract.Model
{
    public class CKeepALive
    {
        public uint mpConnectionId;
        public ErrorOnConnection m_FctCallBackErrorOnConnection;

        private Thread _KeepAliveThread;
        private ManualResetEvent _eventKeepALive = new ManualResetEvent(false);
        int WaitAnswerTimeoutKeepALive = 1000; //in ms
        public bool m_MustRun_b = true;
        public uint KeepAliveCount = 0;

        public CKeepALive(uint _mpConnectionId)
        {
            mpConnectionId = _mpConnectionId;
            _KeepAliveThread = new Thread(KeepAliveCommandProc);
            _KeepAliveThread.Priority = ThreadPriority.Normal;
            _KeepAliveThread.IsBackground = true;
            _KeepAliveThread.Name = "Keep alive Linx Thread";
            _KeepAliveThread.Start();
        }

        void KeepAliveCommandProc()
        {
            Log.CLog.AddLog(string.Format("Id:{0} KeepALive started.", mpConnectionId));
            try
            {
                while (m_MustRun_b)
                {
                    // Nothing here sets the event, so each wait times out after
                    // WaitAnswerTimeoutKeepALive ms, which paces the calls.
                    _eventKeepALive.WaitOne(WaitAnswerTimeoutKeepALive, true);
                    // Rechecks the flag after the pause so that a stop requested during the wait
                    // sends no further call.
                    if (!m_MustRun_b) { break; }
                    // send the keepAlive command
                    if (mpConnectionId != 0)
                    {
                        // Reached only for a nonzero id. With id 0 the loop keeps waiting without
                        // calling.
                        uint rc = LinxCsApi.LinxCsApi.LINX_KeepAlive(mpConnectionId);
                        if (rc == LinxCsApi.LinxCsApi.BOFERR_NO_ERROR)
                        {
                            KeepAliveCount++;
                        }
                        else
                        {
                            Log.CLog.AddLog("Keep alive error, rc=" + rc);
                            if (m_FctCallBackErrorOnConnection != null)
                            {
                                m_FctCallBackErrorOnConnection(rc);
                            }

                            break; // exit la boucle en cas d'erreur !
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Clears the flag so that m_MustRun_b reads false after an exception ends the
                // thread.
                m_MustRun_b = false;
                Log.CLog.AddException("Keep alive Exception, " + ex);
            }
            Log.CLog.AddLog(string.Format("Id:{0} KeepALive stoped.", mpConnectionId));
        }
    }
}
