using System;
using UnityEngine;
using Xunit;

public class ContactTests
{
	/// <summary>
	/// The ball's box is a trigger, so it gets OnTriggerEnter once on entering a box and no message
	/// while it stays or when it leaves.
	/// </summary>
	static LevelManager Ball (string name, float x, float y)
	{
		var ball = Host.Make(name, "rutuliukas", x, y);
		Host.Box(ball, 1, true);
		var manager = Host.Add<LevelManager>(ball);
		manager.Level = "zaidimo 2 scena";
		return manager;
	}

	[Fact]
	public void BallOnTheFloorFailsAndReloadsTheLevel ()
	{
		Host.Reset("zaidimo meniu");
		Application.LoadLevel("zaidimo 1 scena");
		Host.Frame();
		var ball = Ball("ball", 0, 3);
		Host.Box(Host.Make("floor", "grindys"));
		// At y 3 the gap is |3 − 0| × 2 = 6, which is not below 1 + 1, so the boxes don't meet and
		// this frame only runs Start.
		Host.Frame();
		Assert.Empty(Host.Shown);
		// At y 0.5 the gap is 0.5 × 2 = 1 < 2, so the next frame's contact pass sends
		// OnTriggerEnter to both objects.
		ball.transform.position = new Vector3(0, 0.5f, 0);
		Host.Frame();
		Assert.Equal("LEVEL FAILED", Assert.Single(Host.Shown).text);
		// The contact frame began with the clock at 0.5 s, and Run plays the frames from 0.75 s
		// through 2.25 s, so the reload may not fall due in any of them.
		Host.Run(1.75f);
		Assert.NotNull(GameObject.Find("floor"));
		// The reload comes in the frame that starts at 2.5 s, two seconds after the contact frame;
		// the floor was never kept, so the load removes it.
		Host.Frame();
		Assert.Equal("zaidimo 1 scena", Application.loadedLevelName);
		Assert.Null(GameObject.Find("floor"));
		// Reset cleared PlayerPrefs and GetInt gives 0 for a missing key, so this only shows that
		// nothing nonzero was saved.
		Assert.Equal(0, PlayerPrefs.GetInt("zaidimo 1 scena"));
	}

	[Fact]
	public void LastBallInTheBinCompletesTheLevel ()
	{
		Host.Reset("zaidimo 1 scena");
		var first = Ball("first", -3, 0);
		var last = Ball("last", 3, 0);
		Host.Box(Host.Make("bin", "siuksline", 0, -5), 1, true);
		var hud = Host.Add<LevelStatusHud>(Host.Make("hud"));
		hud.baigtas = Host.Add<GUIText>(Host.Make("completed"));
		hud.failed = Host.Add<GUIText>(Host.Make("failed"));
		hud.baigtas.enabled = false;
		hud.ball = new[] { first.gameObject, last.gameObject };
		Host.Frame();
		first.transform.position = new Vector3(0, -5, 0);
		Host.Frame();
		Assert.Null(GameObject.Find("first"));
		Assert.Empty(Host.Shown);
		Assert.False(hud.baigtas.enabled);
		// While another ball was still listed, the HUD showed nothing; the test narrows the list
		// itself to the ball that is left.
		hud.ball = new[] { last.gameObject };
		last.transform.position = new Vector3(0, -5, 0);
		Host.Frame();
		Assert.Equal("LEVEL COMPLETED", Assert.Single(Host.Shown).text);
		Assert.Equal((true, false), (hud.baigtas.enabled, hud.failed.enabled));
		Assert.Equal(1, PlayerPrefs.GetInt("zaidimo 1 scena"));
		// The timing matches the failure case: these seven frames keep scene 1, and the next frame
		// loads the Level set in Ball.
		Host.Run(1.75f);
		Assert.Equal("zaidimo 1 scena", Application.loadedLevelName);
		Host.Frame();
		Assert.Equal("zaidimo 2 scena", Application.loadedLevelName);
	}

	/// <summary>
	/// Each trigger type is paired with the tag it answers to and a tag it must ignore. The Level
	/// triggers answer to the floor tag and the Siuks ones to the bin tag.
	/// </summary>
	[Theory]
	[InlineData(typeof(Level1Trigger), "grindys", "siuksline", 1)]
	[InlineData(typeof(Level2Trigger), "grindys", "siuksline", 2)]
	[InlineData(typeof(Level3Trigger), "grindys", "siuksline", 3)]
	[InlineData(typeof(Level4Trigger), "grindys", "siuksline", 4)]
	[InlineData(typeof(SiuksLevel1Trigger), "siuksline", "grindys", 1)]
	[InlineData(typeof(SiuksLevel2Trigger), "siuksline", "grindys", 2)]
	[InlineData(typeof(SiuksLevel3Trigger), "siuksline", "grindys", 3)]
	[InlineData(typeof(SiuksLevel4Trigger), "siuksline", "grindys", 4)]
	public void LevelTriggerJumpsToItsLevel (Type trigger, string tag, string otherTag, int level)
	{
		Host.Reset("zaidimo 00 lygiai scena");
		var ball = Host.Make("ball", x: 5);
		Host.Box(ball, 1, true);
		Host.Add(ball, trigger);
		Host.Box(Host.Make("other", otherTag));
		Host.Box(Host.Make("target", tag, 10));
		Host.Frame();
		ball.transform.position = new Vector3(0, 0, 0);
		Host.Frame();
		Assert.Equal("zaidimo 00 lygiai scena", Application.loadedLevelName);
		// Moving from 0 to 10 takes the ball out of the first box before it meets the second; both
		// boxes are triggers, so leaving sends nothing.
		ball.transform.position = new Vector3(10, 0, 0);
		Host.Frame();
		Assert.Equal($"zaidimo {level} scena", Application.loadedLevelName);
	}

	[Fact]
	public void TriggersRemoveObjectsAndExplode ()
	{
		Host.Reset("zaidimo 3 scena");
		var zone = Host.Make("zone");
		Host.Box(zone, 1, true);
		var destroyer = Host.Add<TriggerDestroyer>(zone);
		(destroyer.objektas, destroyer.objektas1, destroyer.objektas2) = (Host.Make("a"), Host.Make("b"), Host.Make("c"));
		var mine = Host.Make("mine", x: 10);
		Host.Box(mine, 1, true);
		Host.Add<TriggerExplosion>(mine).particleEffect = Host.Make("fire", x: 50);
		var bubble = Host.Make("bubble", x: 20);
		Host.Box(bubble, 1, true);
		Host.Add<DestroyOnTrigger>(bubble);
		var rock = Host.Make("rock", x: 5);
		Host.Box(rock);
		var ball = Host.Make("ball", "rutuliukas", -5);
		Host.Box(ball);
		Host.Frame();
		rock.transform.position = new Vector3(0, 0, 0);
		Host.Frame();
		Assert.NotNull(GameObject.Find("a"));
		ball.transform.position = new Vector3(0, 0, 0);
		Host.Frame();
		Assert.Equal(new GameObject[] { null, null, null }, new[] { GameObject.Find("a"), GameObject.Find("b"), GameObject.Find("c") });

		ball.transform.position = new Vector3(10, 0, 0);
		Host.Frame();
		// Instantiate appends "(Clone)" to the name. The original stays at x 50, so x 10 shows
		// that the copy was placed at the mine.
		Assert.Equal(10, GameObject.Find("fire(Clone)").transform.position.x);
		// The contact frame began at 0.75 s, and these frames run from 1.0 s to 1.5 s. Because the
		// removal lands in the frame at 1.75 s, it falls due more than 0.75 s and at most 1 s
		// after the contact.
		Host.Run(0.75f);
		Assert.NotNull(GameObject.Find("mine"));
		Host.Frame();
		Assert.Null(GameObject.Find("mine"));
		Assert.Null(GameObject.Find("fire(Clone)"));

		rock.transform.position = new Vector3(20, 0, 0);
		Host.Frame();
		Assert.Null(GameObject.Find("bubble"));
	}

	[Fact]
	public void CollisionsPlayTheirSounds ()
	{
		Host.Reset("zaidimo 2 scena");
		var ball = Host.Make("ball", y: 5);
		Host.Box(ball);
		var sound = Host.Add<AudioSource>(ball);
		Host.Add<CollisionSoundPlayer>(ball);
		var names = new[] { "akmuo", "kubas", "kibiras medinis", "lenta" };
		for (var i = 0; i < names.Length; i++) Host.Box(Host.Make(names[i], x: 10 * i));
		for (var i = 0; i < names.Length; i++)
		{
			sound.Stop();
			ball.transform.position = new Vector3(10 * i, 0, 0);
			Host.Frame();
			Assert.Equal(i > 0, sound.isPlaying);
		}

		var slider = Host.Make("slider", y: 105);
		Host.Box(slider);
		var slide = Host.Add<AudioSource>(slider);
		Host.Add<Rigidbody>(slider).velocity = new Vector3(10, 0, 0);
		Host.Add<SlideSound>(slider);
		Host.Box(Host.Make("lenta", y: 100));
		Host.Frame();
		slider.transform.position = new Vector3(0, 100.5f, 0);
		// These four frames in contact send one OnCollisionEnter and then three OnCollisionStay. A
		// copy count of 1 means the stays start no further sound.
		Host.Run(1);
		Assert.Equal((1, 0.2f, 5f), (slide.copies, slide.volume, slide.pitch));
		slider.transform.position = new Vector3(0, 105, 0);
		Host.Frame();
		Assert.Equal((false, 1f), (slide.isPlaying, slide.pitch));
	}
}
