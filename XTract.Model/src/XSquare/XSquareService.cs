/*
 * Defines a callback signature that takes a job state and the job's numeric id, and returns a
 * bool.
 */
namespace XTract.Model.XSquare
{
    public delegate bool OnXSquareEventdelegate(Advise.JobNotification.EState theState, long jobId);
}
