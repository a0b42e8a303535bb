// Replaces torbetor.services.notification.Entry: one key and value of a notification.
using System.Runtime.Serialization;

namespace torbetor.services.notification
{
    [DataContract(Namespace = "http://Torbetor.Services.Notification")]
    public class Entry
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
