namespace XTract.Model
{
    /// <summary>
    /// This is a enum regrouping all possibilities for the Backup Status.
    /// </summary>
    public enum BackupStatus
    {
        ///<summary>Unknown/unset value</summary>
        UNKNOWN,
        ///<summary>The program is generating list of clips to be backuped</summary>
        BACKUP_WAITING,
        ///<summary>Copy onto targets have started</summary>
        BACKUP_PROCESSING,
        ///<summary>All enqueued copies has finished</summary>
        BACKUP_FINISHED,
        ///<summary>An error occured while copying</summary>
        BACKUP_ERROR
    }
}
