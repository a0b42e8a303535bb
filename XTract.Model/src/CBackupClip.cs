/*
 * Pairs a Clip with a backup status and a job number, and reports on that status. Either
 * constructor sets the status; after that, callers read or assign the public fields directly.
 * getStrSts and the Is predicates only read m_Status.
 */
namespace XTract.Model
{
    using System;
    using Api;

    public class CBackupClip
    {
        public Clip m_Clip;
        public BackupStatus m_Status;
        public uint m_Job_U32;
        public uint m_Count_U32;

        public CBackupClip(ref Clip _clip, BackupStatus _sts, uint _job_U32)
        {
            m_Clip = _clip;
            m_Status = _sts;
            m_Job_U32 = _job_U32;
        }

        /// <summary>
        /// Starts in the UNKNOWN state with job 0, so every Is predicate returns false until
        /// m_Status is assigned.
        /// </summary>
        public CBackupClip()
        {
            m_Status = BackupStatus.UNKNOWN;
            m_Job_U32 = 0;
        }

        public String getStrSts()
        {
            switch (this.m_Status)
            {
                case BackupStatus.BACKUP_WAITING:
                    return "BACKUP_WAITING";
                case BackupStatus.BACKUP_PROCESSING:
                    return "BACKUP_PROCESSING";
                case BackupStatus.BACKUP_FINISHED:
                    return "BACKUP_FINISHED";
                case BackupStatus.BACKUP_ERROR:
                    return "BACKUP_ERROR";
                // Any status outside the four backup states, UNKNOWN included, is reported as
                // "UNKNOWN".
                default:
                    return "UNKNOWN";
            }
        }

        public bool IsWaiting()
        {
            return (this.m_Status == BackupStatus.BACKUP_WAITING);
        }

        public bool IsProcessing()
        {
            return (this.m_Status == BackupStatus.BACKUP_PROCESSING);
        }

        public bool IsFinished()
        {
            return (this.m_Status == BackupStatus.BACKUP_FINISHED);
        }

        public bool IsError()
        {
            return (this.m_Status == BackupStatus.BACKUP_ERROR);
        }
    }
}
