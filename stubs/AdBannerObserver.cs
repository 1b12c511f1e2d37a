// Stand-in for the AdMob banner plug-in (an ad service, not rebuilt here): it only keeps the banner
// settings it was given, so the game and its tests can see them.
public static class AdBannerObserver
{
	public static string publisherId, testDevice;
	public static float refreshRate;

	public static void Initialize (string publisherId, string testDevice, float refreshRate)
	{
		AdBannerObserver.publisherId = publisherId;
		AdBannerObserver.testDevice = testDevice;
		AdBannerObserver.refreshRate = refreshRate;
	}
}
