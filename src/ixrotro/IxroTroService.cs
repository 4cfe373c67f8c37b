using System;

using Makaretu.Dns;

namespace ixrotro
{
	/// <summary>
	/// A service announced over multicast DNS-SD, like a Bonjour net service. An empty name stands
	/// for this machine's name; multicast DNS only serves the domain "local.", so that is the domain.
	/// </summary>
	public class IxroTroService
	{
		public IxroTroService (string domain, string type, string name, int port)
		{
			profile = new ServiceProfile (name == "" ? Environment.MachineName : name, type, (ushort)port);
		}

		public event EventHandler WillPublish;
		public event EventHandler Published;

		public void Publish ()
		{
			WillPublish?.Invoke (this, EventArgs.Empty);
			discovery.Advertise (profile);
			discovery.Announce (profile);
			Published?.Invoke (this, EventArgs.Empty);
		}

		private readonly ServiceDiscovery discovery = new ServiceDiscovery ();
		private readonly ServiceProfile profile;
	}
}
