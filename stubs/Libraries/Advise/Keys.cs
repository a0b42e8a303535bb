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

    public enum EState
    {
        Unknown,
        Running,
        Finished,
        Failed,
        Cancelled,
    }
}
