/*
 * Thin static wrappers that forward event and screen hits to the GoogleAnalytics Client.
 */
using GoogleAnalytics;

public class ZombieGoogleAnalyticsEvent {

	public static void GoogleAnalyticsEventHit(string category, string label)
	{
		Client.SendEventHit(category, label, "", -1);
	}

	public static void GoogleAnalyticsScreenHit(string screenName)
	{
		Client.SendScreenHit(screenName);
	}
}
