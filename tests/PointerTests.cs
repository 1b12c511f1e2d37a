using System;
using UnityEngine;
using Xunit;

public class PointerTests
{
	[Theory]
	[InlineData(typeof(StartGameButton), "zaidimo 00 lygiai scena")]
	[InlineData(typeof(HowToPlayButton), "zaidimo how to play")]
	[InlineData(typeof(OptionsButton), "zaidimo options")]
	[InlineData(typeof(CreditsButton), "zaidimo credits")]
	[InlineData(typeof(QuitButton), null)]
	public void MenuButtonFollowsTheScreenAndLoadsItsScene (Type button, string scene)
	{
		Host.Reset("zaidimo meniu", 1080, 1280);
		var obj = Host.Make("button", x: 0.5f, y: 0.5f);
		var texture = Host.Add<GUITexture>(obj);
		Host.Add(obj, button);
		// At 1080 wide the inset is 900 × 216, which is five sixths and one fifth of the width. At
		// 720 it must become 600 × 144, the same fractions, so both sides follow the width and not
		// the 1280 height.
		Host.Frame();
		Assert.Equal(900, texture.pixelInset.width, 3);
		Assert.Equal(216, texture.pixelInset.height);
		Screen.width = 720;
		Host.Frame();
		Assert.Equal((600f, 144f), (texture.pixelInset.width, texture.pixelInset.height));
		// x 150 is left of the inset: a centre at 492.56 with a width of 600 puts the left edge
		// near 193.
		Host.Click(150, 645);
		Assert.Equal("zaidimo meniu", Application.loadedLevelName);
		Assert.False(Application.quit);
		// The centre of the inset, 167 px left and 71 (or 64) px below the middle, 600 x 144.
		Host.Click(492.56f, 645);
		Assert.Equal(scene ?? "zaidimo meniu", Application.loadedLevelName);
		// QuitButton loads no scene and sets Application.quit, after which Host.Frame does
		// nothing.
		Assert.Equal(scene == null, Application.quit);
	}

	static T Button<T> (string name, float x) where T : Component
	{
		var obj = Host.Make(name, x: x);
		Host.Add<Renderer>(obj);
		Host.Box(obj);
		return Host.Add<T>(obj);
	}

	// At 100 x 100 with the camera's default size of 5, a unit is 10 px and (0, 0) is at (50, 50).
	static void Camera () => Host.Add<Camera>(Host.Make("camera", "MainCamera", z: -10));

	[Fact]
	public void LevelSelectGreysOnHoverAndLoadsTheLevel ()
	{
		// Select calls Reset each time, so it can rebuild the scene after the first click has
		// loaded another level and removed these objects.
		LevelButton Select ()
		{
			Host.Reset("zaidimo 00 lygiai scena", 100, 100);
			Camera();
			Button<StartGameButton2>("first", 2);
			var level = Button<LevelButton>("level", -2);
			level.lygis = "zaidimo 03 scena";
			return level;
		}
		var button = Select();
		var first = GameObject.Find("first").renderer.material;
		// x 30 maps to world x (30 − 50) × 0.1 = −2, where the level button's box is; the
		// following Frame sends it OnMouseEnter.
		Host.Mouse(30, 50);
		Host.Frame();
		Assert.Equal(Color.grey, button.renderer.material.color);
		Host.Mouse(70, 50);
		Host.Frame();
		Assert.Equal((Color.white, Color.grey), (button.renderer.material.color, first.color));
		// x 90 maps to world x 4, past the first button's box (1.5 to 2.5). Nothing is under the
		// pointer, so the first button gets OnMouseExit.
		Host.Mouse(90, 50);
		Host.Frame();
		Assert.Equal(Color.white, first.color);
		Host.Click(70, 50);
		Assert.Equal("zaidimo 01 scena", Application.loadedLevelName);
		Select();
		Host.Click(30, 50);
		Assert.Equal("zaidimo 03 scena", Application.loadedLevelName);
	}

	[Fact]
	public void LockedLevelOpensOnceItsLevelIsFinished ()
	{
		Host.Reset("zaidimo 00 lygiai scena", 100, 100);
		void Select ()
		{
			Camera();
			var lockIcon = Host.Make("lock");
			Host.Add<Renderer>(Host.Make("spyna"));
			var button = Button<LockedLevelButton>("level 2", 0);
			(button.savedLevel, button.openLevel, button.spyna, button.spyna0) = ("zaidimo 1 scena", "zaidimo 2 scena", "spyna", lockIcon);
			Host.Frame();
		}
		Select();
		Host.Click(50, 50);
		Assert.Equal("zaidimo 00 lygiai scena", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("lock"));
		Assert.True(GameObject.Find("spyna").renderer.enabled);

		// This load removes the first set of objects. In scene 1 the marker's Awake runs when it
		// is added, and its Start runs in the next frame, before that frame switches back to level
		// select.
		Application.LoadLevel("zaidimo 1 scena");
		Host.Frame();
		Host.Add<LevelCompletionMarker>(Host.Make("marker"));
		Application.LoadLevel("zaidimo 00 lygiai scena");
		Host.Frame();
		Select();
		Assert.Null(GameObject.Find("lock"));
		Assert.False(GameObject.Find("spyna").renderer.enabled);
		Host.Click(50, 50);
		Assert.Equal("zaidimo 2 scena", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(ClickDestroyer))]
	[InlineData(typeof(ClickRemover))]
	[InlineData(typeof(ClickParticleDestroyer))]
	public void ClickRemovesOnlyPlayerObjects (Type script)
	{
		Host.Reset("zaidimo 1 scena", 100, 100);
		Camera();
		var clicker = Host.Add(GameObject.Find("camera"), script);
		var spark = Host.Make("spark", x: 40);
		var particles = clicker as ClickParticleDestroyer;
		if (particles != null) particles.particleEffect = spark;
		Host.Box(Host.Make("box", x: 2));
		Host.Box(Host.Make("player", "Player", -2, 1));
		Host.Click(70, 50);
		Assert.NotNull(GameObject.Find("box"));
		// (30, 60) maps to world ((30 − 50) × 0.1, (60 − 50) × 0.1) = (−2, 1), the Player-tagged
		// box.
		Host.Click(30, 60);
		Assert.Null(GameObject.Find("player"));
		if (particles == null) return;
		var clone = GameObject.Find("spark(Clone)");
		Assert.Equal((-2f, 1f), (clone.transform.position.x, clone.transform.position.y));
		Host.Frame();
		Assert.NotNull(GameObject.Find("spark(Clone)"));
		Host.Frame();
		Assert.Null(GameObject.Find("spark(Clone)"));
	}

	[Fact]
	public void CornerButtonsAndHoverLoaderLeaveTheLevel ()
	{
		Host.Reset("zaidimo meniu");
		Application.LoadLevel("zaidimo 2 scena");
		Host.Frame();
		void Corners ()
		{
			foreach (var layout in new[] { typeof(MenuButtonLayout), typeof(RestartButtonLayout) })
			{
				var corner = Host.Make(layout.Name, x: 0.5f, y: 0.5f);
				Host.Add<GUITexture>(corner);
				Host.Add(corner, layout);
			}
			Host.Frame();
		}
		// At 720 x 1280 the restart button spans x 229..280 and the menu button 103..154, both y 576..627.
		Corners();
		Host.Click(255, 600);
		Assert.Equal("zaidimo 2 scena", Application.loadedLevelName);
		// A restart keeps the same scene name, so the missing menu object is what shows that the
		// level was reloaded.
		Assert.Null(GameObject.Find("MenuButtonLayout"));
		Corners();
		Host.Click(128, 600);
		Assert.Equal("zaidimo meniu", Application.loadedLevelName);

		Application.LoadLevel("zaidimo 2 scena");
		Host.Frame();
		Camera();
		var loader = Host.Make("loader");
		Host.Box(loader);
		Host.Add<MenuHoverLoader>(loader);
		// The mouse is still at (128, 600) from the last click. One pixel is 10/1280 of a unit, so
		// that is about world x −1.8, outside the loader's box at 0.
		Host.Frame();
		Assert.Equal("zaidimo 2 scena", Application.loadedLevelName);
		Host.Mouse(360, 640);
		Host.Frame();
		Assert.Equal("zaidimo meniu", Application.loadedLevelName);
	}
}
