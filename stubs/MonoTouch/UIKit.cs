// Stand-in for the iOS host (MonoTouch.UIKit): only the members the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using MonoTouch.Foundation;

namespace MonoTouch.UIKit
{
	public class UIApplication
	{
		// Does the host's part: creates the delegate registered as "AppDelegate", connects its
		// "window" outlet as the main nib would, launches it, then keeps running like the run loop.
		public static void Main (string[] args)
		{
			var type = typeof (UIApplication).Assembly.GetTypes ().First (t => t.GetCustomAttribute<RegisterAttribute> ()?.Name == "AppDelegate");
			var appDelegate = (UIApplicationDelegate)Activator.CreateInstance (type);
			foreach (var outlet in type.GetProperties (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if (outlet.GetCustomAttribute<ConnectAttribute> ()?.Name == "window")
					outlet.SetValue (appDelegate, new UIWindow ());
			var app = new UIApplication ();
			appDelegate.FinishedLaunching (app, new NSDictionary ());
			appDelegate.OnActivated (app);
			Thread.Sleep (Timeout.Infinite);
		}
	}

	public class UIApplicationDelegate
	{
		private readonly Dictionary<string, object> nativeFields = new Dictionary<string, object> ();

		public virtual bool FinishedLaunching (UIApplication application, NSDictionary launchOptions)
		{
			return false;
		}

		public virtual void OnActivated (UIApplication application)
		{
		}

		protected object GetNativeField (string name)
		{
			nativeFields.TryGetValue (name, out var value);
			return value;
		}

		protected void SetNativeField (string name, object value)
		{
			nativeFields [name] = value;
		}
	}

	public class UIWindow
	{
		// There is no screen here to show the window on.
		public void MakeKeyAndVisible ()
		{
		}
	}
}
