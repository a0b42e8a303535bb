// Replaces Advise.JobNotification's information types: each holds the entries of one notification.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ProjectBase.Tools.Logging;
using torbetor.services.notification;

namespace Advise.JobNotification
{
    public class Info
    {
        private readonly List<Entry> _entries;

        protected Info(Entry[] entries, Logger logger)
        {
            _entries = new List<Entry>(entries ?? new Entry[0]);
        }

        public Entry[] Entries
        {
            get { return _entries.ToArray(); }
        }

        /// <summary>
        /// The value of the entry with that key, or null.
        /// </summary>
        public string this[string key]
        {
            get
            {
                var entry = _entries.FirstOrDefault(e => e.Key == key);
                return entry == null ? null : entry.Value;
            }
        }

        /// <summary>
        /// The entry with that key, added when there is none.
        /// </summary>
        protected Entry EntryOf(string key)
        {
            var entry = _entries.FirstOrDefault(e => e.Key == key);
            if (entry == null)
            {
                entry = new Entry { Key = key };
                _entries.Add(entry);
            }
            return entry;
        }

        /// <summary>
        /// True when there are entries and each key is a name of the key enum.
        /// </summary>
        public static bool IsType(Entry[] entries, Type keyType)
        {
            return entries != null && entries.Length > 0
                   && entries.All(e => e != null && e.Key != null && Enum.IsDefined(keyType, e.Key));
        }
    }

    public class JobInfo : Info
    {
        public JobInfo(Entry[] entries, Logger logger) : base(entries, logger)
        {
        }

        public long AdviseJobId
        {
            get { return long.Parse(this[EJobKey.AdviseJobId.ToString()], CultureInfo.InvariantCulture); }
        }
    }

    public class JobProcessorInfo : Info
    {
        public JobProcessorInfo(Entry[] entries, Logger logger) : base(entries, logger)
        {
            Type = EntryOf(EJobProcessorKey.Type.ToString());
        }

        public Entry Type { get; private set; }
    }

    public class DictionaryInfo : Info
    {
        public DictionaryInfo(Entry[] entries, Logger logger) : base(entries, logger)
        {
        }
    }
}
