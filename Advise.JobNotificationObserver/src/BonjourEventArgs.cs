/*
 * Carries one network discovery result: host name, service type, endpoint and text-record
 * dictionary. The server later writes a computer-name key into that dictionary in place.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace Advise.JobNotificationObserver
{
	public class BonjourEventArgs : EventArgs
	{
		public string HostName { get; private set; }
		public string Type { get; private set; }
		public IPEndPoint EndPoint { get; private set; }
		public IDictionary<string, string> Dictionary { get; private set; }

		public BonjourEventArgs(string hostName, string type, IPEndPoint endPoint, IDictionary<string, string> dict)
		{
			EndPoint = endPoint;
			Dictionary = dict;
			HostName = hostName;
			Type = type;
		}
	}
}
