/*
 * Draws one button at the top left that flips AudioListener.pause. The pause check runs before
 * GUI.Button, so each GUI pass shows only the Off or the On button.
 */
using UnityEngine;

[System.Serializable]
public class AudioToggle : MonoBehaviour
{

	public AudioToggle(){}

	public void OnGUI ()
	{
		if (!AudioListener.pause  && GUI.Button (new Rect (10, 10, 60, 20), "Off"))
		{
			AudioListener.pause = true;
		}
		else if (AudioListener.pause && GUI.Button (new Rect (10, 10, 60, 20), "On"))
		{
			AudioListener.pause = false;
		}
	}
}
