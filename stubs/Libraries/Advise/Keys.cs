// Replaces Advise.JobNotification's enums: the entry keys of each kind of notification, the kinds
// of Bonjour notification, and the states of a job.
namespace Advise.JobNotification
{
    public enum EJobKey
    {
        AdviseJobId,
    }

    public enum EJobProcessorKey
    {
        ComputerName,
        Type,
    }

    public enum EBonjourNotificationType
    {
        ServiceFound,
        ServiceRemoved,
    }

    /// <summary>
    /// The states of a job; the parts name none of them.
    /// </summary>
    public enum EState
    {
    }
}
