/*
 * Draws a slider in the given skin, sized from the screen width, and writes its 0 to 1 value to
 * AudioListener.volume in each GUI pass. At 1200 pixels wide, it spans 800 pixels starting at x
 * 200, y 600.
 */
using UnityEngine;

[System.Serializable]
public class VolumeSliderSkinned : MonoBehaviour
{
	public float finalvolume;
	public float hSliderValue;
	public GUISkin skin;

	public VolumeSliderSkinned(){}

	public void OnGUI ()
	{
		GUI.skin = skin;
		hSliderValue = GUI.HorizontalSlider (new Rect (Screen.width / 6, Screen.width / 2, Screen.width / 1.5f, 100), hSliderValue, 0f, 1f);
		AudioListener.volume = hSliderValue;	
	}
}
