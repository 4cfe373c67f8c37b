// Stand-in for the iOS host (MonoTouch.Foundation): only the members the app calls.
using System;

namespace MonoTouch.Foundation
{
	public class NSDictionary
	{
	}

	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public class ConnectAttribute : Attribute
	{
		public ConnectAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}
}
