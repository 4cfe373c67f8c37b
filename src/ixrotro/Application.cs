using System;
using System.Linq;

using MonoTouch.UIKit;
using MonoTouch.Foundation;

namespace ixrotro
{
	/// <summary>
	/// Holds only the entry point; UIApplication.Main hands control to the delegate registered as
	/// "AppDelegate".
	/// </summary>
	public class Application
	{
		// This is the main entry point of the application.
		static void Main (string[] args)
		{
			// if you want to use a different Application Delegate class from "AppDelegate"
			// you can specify it here.
			UIApplication.Main (args);
		}
	}
}
