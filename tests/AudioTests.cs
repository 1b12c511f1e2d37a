using UnityEngine;
using Xunit;

public class AudioTests
{
	[Fact]
	public void ToggleAndSlidersSetTheListener ()
	{
		// At 720 x 1280 the toggle's button (10, 10, 60, 20) from the top left holds (40, 1260) from the bottom left.
		Host.Reset("zaidimo options");
		Host.Add<AudioToggle>(Host.Make("toggle"));
		Host.Frame();
		Host.Click(40, 1260);
		Assert.True(AudioListener.pause);
		Host.Frame();
		Assert.True(AudioListener.pause);
		Host.Click(40, 1260);
		Assert.False(AudioListener.pause);

		// Three quarters along (300, 25, 100, 30), then a press below it.
		Host.Reset("zaidimo options");
		Host.Add<VolumeSlider>(Host.Make("slider"));
		Host.Click(375, 1240);
		Assert.Equal(0.75f, AudioListener.volume, 3);
		Host.Click(375, 1200);
		Assert.Equal(0.75f, AudioListener.volume, 3);

		// A quarter along (120, 360, 480, 100).
		Host.Reset("zaidimo options");
		Host.Add<VolumeSliderSkinned>(Host.Make("slider"));
		Host.Click(240, 870);
		Assert.Equal(0.25f, AudioListener.volume, 3);
	}
}
