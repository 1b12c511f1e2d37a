/*
 * Draws a slider at a fixed position in each GUI pass and applies its 0 to 1 value directly to
 * AudioListener.volume.
 */
using UnityEngine;

[System.Serializable]
public class VolumeSlider : MonoBehaviour
{
	public float finalvolume;
	public float hSliderValue;

	public VolumeSlider(){}

	public void OnGUI ()
	{
		hSliderValue = GUI.HorizontalSlider (new Rect (300, 25, 100, 30), hSliderValue, 0f, 1f);
		AudioListener.volume = hSliderValue;	
	}
}
