/*
 * Starts the app: at launch it builds a service object and a browser, both given the "_senk._tcp"
 * string, logs each of their events to the console, publishes, starts searching, then shows the
 * window.
 */
using System;

using MonoTouch.UIKit;
using MonoTouch.Foundation;

namespace ixrotro
{
	[Register ("AppDelegate")]
	public class AppDelegate : UIApplicationDelegate
	{
		#region -= UIApplicationDelegate members =-

		public override bool FinishedLaunching (UIApplication app, NSDictionary options)
		{
			service = new IxroTroService ("", "_senk._tcp", "", 2000);
			service.WillPublish += delegate {
				Console.WriteLine ("Will pblish");
			};

			browser = new IxroTroServiceBrowser ();
			browser.FoundService += delegate {
				Console.WriteLine ("Found service");
			};
			browser.SearchStarted += delegate {
				Console.WriteLine ("Search started");
			};
			service.Published += delegate {
				Console.WriteLine ("Published");
			};
			// All handlers are attached before Publish and SearchForServices run, so events raised
			// by those calls are logged.
			service.Publish();
			browser.SearchForServices("_senk._tcp", "");
			
			window.MakeKeyAndVisible ();
			
			return true;
		}
		
		public override void OnActivated (UIApplication application)
		{
			
		}
		#endregion

		#region -= UIKit.UIApplicationDelegate members =-

		[Connect ("window")]
		private UIWindow window {
			// Read from the native "window" outlet field, which MakeKeyAndVisible above depends
			// on.
			get { return (UIWindow)GetNativeField ("window"); }
			set { SetNativeField ("window", value); }
		}
		#endregion

		private IxroTroService 	   service;
		private IxroTroServiceBrowser browser;
	}
}
