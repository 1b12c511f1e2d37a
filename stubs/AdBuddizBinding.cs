// Stand-in for the AdBuddiz ad plug-in's binding (an ad service, not rebuilt here): it only keeps
// what it was asked, so the game and its tests can see it.
public static class AdBuddizBinding
{
	public static bool initialized;
	public static int adsShown;

	public static void init () => initialized = true;

	public static void showAd () => adsShown++;
}
