using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneTests
{
	[Fact]
	public void SplashLoadsTheMenuFourSecondsIn ()
	{
		Host.Reset("splash");
		Host.Add<SplashScreen>(Host.Make("splash"));
		// After Run(4) the splash is still loaded, and only the next Frame switches to the menu,
		// so the load fires on the first frame past four seconds.
		Host.Run(4);
		Assert.Equal("splash", Application.loadedLevelName);
		Host.Frame();
		Assert.Equal("zaidimo meniu", Application.loadedLevelName);
	}

	[Fact]
	public void PlayerMovesWithTheButtonsWithinItsBounds ()
	{
		Host.Reset("zaidimo 1 scena");
		var player = Host.Make("player");
		Host.Add<PlayerMovement>(player);
		Host.Hold("UP", true);
		// The player is ten units up after one second but 21, not 30, after three, so upward
		// motion stops at a bound; x likewise ends at -19 going left and at 19 going right.
		Host.Run(1);
		Assert.Equal(10, player.transform.position.y, 3);
		Host.Run(2);
		Assert.Equal(21, player.transform.position.y, 3);
		Host.Hold("UP", false);
		Host.Hold("LEFT", true);
		Host.Run(3);
		Assert.Equal(-19, player.transform.position.x, 3);
		Host.Hold("LEFT", false);
		Host.Hold("DOWN", true);
		Host.Hold("RIGHT", true);
		Host.Run(4);
		Assert.Equal(19, player.transform.position.x, 3);
		Assert.Equal(-7, player.transform.position.y, 3);
	}

	[Fact]
	public void MoverGoesForwardAndSpinnerTurns ()
	{
		Host.Reset("zaidimo 1 scena");
		var mover = Host.Make("mover");
		Host.Add<ForwardMover>(mover);
		var spinner = Host.Make("spinner");
		Host.Add<Spinner>(spinner);
		Host.Run(1);
		// The mover advances one unit along z per second of running.
		Assert.Equal(1, mover.transform.position.z, 3);
		// 150 degrees about x turns forward to (0, -sin 150, cos 150).
		Assert.Equal(-0.5f, spinner.transform.forward.y, 3);
		Assert.Equal(-0.866f, spinner.transform.forward.z, 3);
	}

	[Fact]
	public void DelayedRenderersShowAfterTheirTime ()
	{
		Host.Reset("zaidimo 1 scena");
		var blinks = new[] { Host.Make("short"), Host.Make("reveal"), Host.Make("long") };
		foreach (var blink in blinks) Host.Add<Renderer>(blink);
		Host.Add<BlinkOnceShort>(blinks[0]);
		Host.Add<DelayedRendererReveal>(blinks[1]);
		Host.Add<BlinkOnceLong>(blinks[2]);
		bool[] Shown () => blinks.Select(b => b.renderer.enabled).ToArray();
		// At exactly one second nothing shows. One more frame shows the short one, the reveal
		// follows by two seconds and the long one by three.
		Host.Run(1);
		Assert.Equal(new[] { false, false, false }, Shown());
		Host.Frame();
		Assert.Equal(new[] { true, false, false }, Shown());
		Host.Run(1);
		Assert.Equal(new[] { true, true, false }, Shown());
		Host.Run(1);
		Assert.Equal(new[] { true, true, true }, Shown());
	}

	[Fact]
	public void InfoScreensAreSizedFromTheScreen ()
	{
		Host.Reset("zaidimo credits");
		Host.Add<CreditsScreen>(Host.Make("credits"));
		Host.Frame();
		Assert.Equal(9, Host.Shown.Count);
		Assert.Equal((40f, 80f, 648.649f, 986.301f), Sized(Host.Shown[0].rect));
		Assert.Equal("Author and creator", Host.Shown[1].text);
		Assert.Equal(66, GUI.skin.label.fontSize);

		Host.Reset("zaidimo how to play");
		var panel = Host.Make("panel");
		var text = Host.Add<GUIText>(panel);
		var picture = new Texture();
		Host.Add<HowToPlayPanel>(panel).textureToDisplay = picture;
		Host.Frame();
		Assert.Equal(("How to play", (40f, 106f, 648.649f, 1028.571f)), (Host.Shown[0].text, Sized(Host.Shown[0].rect)));
		Assert.Equal((picture, (218.182f, 266.667f, 102f, 102f)), (Host.Shown[1].image, Sized(Host.Shown[1].rect)));
		Assert.Equal(58, text.fontSize);

		var title = Layout<TitleTextLayout>();
		var subtitle = Layout<SubtitleLayout>();
		var corner = Layout<TopLeftTextLayout>();
		Host.Frame();
		Assert.Equal(new[] { 109, 58, 44 }, new[] { title.fontSize, subtitle.fontSize, corner.fontSize });
		Assert.Equal((0.75f, 0.85f, 0.98f), (title.transform.position.y, subtitle.transform.position.y, corner.transform.position.y));
		// Reset sets up a 720-wide screen, as the fader's full-screen rect shows. Widening it to
		// 1080 raises each layout's font size by about half, so 109 becomes 163.
		Screen.width = 1080;
		Host.Frame();
		Assert.Equal(new[] { 163, 87, 65 }, new[] { title.fontSize, subtitle.fontSize, corner.fontSize });
	}

	/// <summary>
	/// Makes an object named after T, adds T and a GUIText to it, and returns the text so the test
	/// can read the size and position that T sets.
	/// </summary>
	static GUIText Layout<T> () where T : Component
	{
		var text = Host.Make(typeof(T).Name);
		Host.Add<T>(text);
		return Host.Add<GUIText>(text);
	}

	/// <summary>
	/// Rounds each edge to three decimals so tuple equality is not thrown off by float noise.
	/// </summary>
	static (float, float, float, float) Sized (Rect rect) =>
		((float)System.Math.Round(rect.x, 3), (float)System.Math.Round(rect.y, 3), (float)System.Math.Round(rect.width, 3), (float)System.Math.Round(rect.height, 3));

	[Fact]
	public void FaderClearsAndFadesBack ()
	{
		Host.Reset("splash");
		var fader = Host.Add<ScreenFader>(Host.Make("fader"));
		fader.fadeSpeed = 0.5f;
		Host.Frame();
		var drawn = Host.Shown.Single();
		Assert.Equal((0f, 0f, 720f, 1280f), Sized(drawn.rect));
		// With fadeSpeed 0.5 the overlay has alpha 0.875 after one frame. It is fully clear two
		// seconds later and back at 0.5 one second after fadeOut.
		Assert.Equal(0.875f, drawn.color.a, 3);
		Host.Run(2);
		Assert.Equal(0, Host.Shown.Single().color.a, 3);
		fader.fadeOut();
		Host.Run(1);
		Assert.Equal(0.5f, Host.Shown.Single().color.a, 3);
	}

	[Fact]
	public void EscapeReloadsTheLevelOrLoadsTheMenu ()
	{
		Host.Reset("zaidimo meniu");
		Application.LoadLevel("zaidimo 3 scena");
		// Each LoadLevel is followed by a Frame before the test relies on the new level.
		Host.Frame();
		Host.Add<RestartOnEscape>(Host.Make("level"));
		Host.Frame();
		Assert.NotNull(GameObject.Find("level"));
		Host.Key("escape");
		Host.Frame();
		Assert.Equal("zaidimo 3 scena", Application.loadedLevelName);
		// Restart reloads the same level, and the reload removes the object that held the script.
		Assert.Null(GameObject.Find("level"));
		Host.Add<MenuOnEscape>(Host.Make("level"));
		Host.Key("escape");
		Host.Frame();
		Assert.Equal("zaidimo meniu", Application.loadedLevelName);
	}

	[Fact]
	public void AdsStartWithTheObjectsSettings ()
	{
		Host.Reset("zaidimo meniu");
		// The binding's fields are static and outlive earlier tests, so initialized is cleared and
		// the ad count is read as a baseline rather than assumed to be zero.
		AdBuddizBinding.initialized = false;
		var shown = AdBuddizBinding.adsShown;
		var ads = Host.Make("ads");
		Host.Add<AdBuddizInitializer>(ads);
		Host.Add<AdBuddizShowAd>(ads);
		var banner = Host.Add<AdmobBanner>(ads);
		banner.publisherId = "pub-0000000000000001";
		banner.testDevice = "device-1";
		banner.refreshRate = 30;
		Host.Frame();
		Assert.True(AdBuddizBinding.initialized);
		Assert.Equal(shown + 1, AdBuddizBinding.adsShown);
		Assert.Equal(("pub-0000000000000001", "device-1", 30f), (AdBannerObserver.publisherId, AdBannerObserver.testDevice, AdBannerObserver.refreshRate));
	}

	[Fact]
	public void ScreenStaysAwakeAndPersistentObjectSurvivesLoads ()
	{
		Host.Reset("splash");
		var music = Host.Make("music");
		Host.Add<PersistentObject>(music);
		Host.Add<KeepScreenAwake>(Host.Make("awake"));
		Host.Frame();
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Application.LoadLevel("zaidimo meniu");
		Host.Frame();
		// The same instance is still found after the load, while the object without
		// PersistentObject is gone.
		Assert.Same(music, GameObject.Find("music"));
		Assert.Null(GameObject.Find("awake"));
	}
}
