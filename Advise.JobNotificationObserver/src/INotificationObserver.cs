/*
 * Declares the WCF service contract through which a caller can check that the observer is alive
 * and push named, keyed notification entries.
 */
using System.ServiceModel;
using torbetor.services.notification;

namespace Advise.JobNotificationObserver
{
    [ServiceContract(Namespace = "http://Torbetor.Services.Notification")]
    public interface INotificationObserver
    {
        [OperationContract]
        bool IsAlive();
        [OperationContract]
        void Notify(string _Name, string _Key, string _Sender, Entry[] _Info);
    }
}
