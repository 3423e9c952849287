// Stand-ins for the outside services the scripts call: analytics, the interstitial ad and push
// messages. None of them reaches a server; each prints one line of what it was asked.
using System;

public class GoogleAnalytics
{
	public static readonly GoogleAnalytics Instance = new GoogleAnalytics();

	public void LogScreen(string title) { Console.WriteLine("analytics: screen " + title); }
}

public static class C_StartGoogle
{
	public static void f_StartInter() { Console.WriteLine("ad: an interstitial was asked for, none is shown"); }
}

public class PsvPushService
{
	public static readonly PsvPushService Instance = new PsvPushService();

	public void PSInit(string icon, string title, string text)
	{
		Console.WriteLine("push: set up with icon " + icon + ", title " + title + ", text " + text);
	}
}
