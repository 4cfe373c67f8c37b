using System;
using System.Collections.Generic;

using Makaretu.Dns;

namespace ixrotro
{
	/// <summary>
	/// Browses multicast DNS-SD for instances of one service type in the domain "local.", and
	/// reports each instance once.
	/// </summary>
	public class IxroTroServiceBrowser
	{
		public event EventHandler SearchStarted;
		public event EventHandler FoundService;

		public void SearchForServices (string type, string domain)
		{
			discovery = new ServiceDiscovery ();
			discovery.ServiceInstanceDiscovered += (sender, e) => {
				bool isNew;
				lock (found)
					isNew = e.ServiceInstanceName.IsSubdomainOf (type + ".local") && found.Add (e.ServiceInstanceName);
				if (isNew)
					FoundService?.Invoke (this, EventArgs.Empty);
			};
			SearchStarted?.Invoke (this, EventArgs.Empty);
			discovery.QueryServiceInstances (type);
		}

		private readonly HashSet<DomainName> found = new HashSet<DomainName> ();
		private ServiceDiscovery discovery;
	}
}
