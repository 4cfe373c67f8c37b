/*
 * Runs the whole app against multicast DNS-SD and checks that a browser reports only services of
 * its own type, polling or waiting with time limits because discovery arrives on other threads.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using ixrotro;
using MonoTouch.UIKit;
using Xunit;

public class AppTests
{
	[Fact]
	public void AppPublishesAndFindsItsOwnService ()
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		// Main never returns, so it gets its own long-running thread.
		var run = Task.Factory.StartNew (() => UIApplication.Main (new string [0]), TaskCreationOptions.LongRunning);
		// Polls at most 100 times every 100 ms, about 10 seconds in all.
		for (var i = 0; i < 100 && !output.ToString ().Contains ("Found service"); i++)
			Thread.Sleep (100);
		var text = output.ToString ();
		Assert.False (run.IsFaulted, run.Exception?.ToString ());
		// Passes only if both strings appear and the first comes before "Published".
		Assert.InRange (text.IndexOf ("Will pblish"), 0, text.IndexOf ("Published"));
		Assert.Contains ("Search started", text);
		Assert.Contains ("Found service", text);
	}

	[Fact]
	public void BrowserReportsOnlyTheTypeItSearchesFor ()
	{
		var other = new IxroTroServiceBrowser ();
		var senk = new IxroTroServiceBrowser ();
		var otherFound = false;
		var senkFound = new ManualResetEventSlim ();
		other.FoundService += delegate { otherFound = true; };
		senk.FoundService += delegate { senkFound.Set (); };
		other.SearchForServices ("_other._tcp", "");
		new IxroTroService ("", "_senk._tcp", "", 2000).Publish ();
		senk.SearchForServices ("_senk._tcp", "");
		Assert.True (senkFound.Wait (10000));
		// Gives any wrong-type report one more second to arrive.
		Thread.Sleep (1000);
		Assert.False (otherFound);
	}
}
