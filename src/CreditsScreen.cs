/*
 * Draws a credits panel in each GUI pass: a box holding headings in skina, with their entries in
 * skinb placed between them. Every position and size is a fraction of the screen size, so the
 * layout scales with resolution.
 */
using UnityEngine;

[System.Serializable]
public class CreditsScreen : MonoBehaviour
{

	public GUISkin skina;
	public GUISkin skinb;

	public CreditsScreen(){}

	public void OnGUI ()
	{
		GUI.skin = skina;
		// The integer division happens before the +1, so a 720-pixel-wide screen gives 720/9+1 =
		// 81. The font size is written into the skin's own label style.
		GUI.skin.label.fontSize = Screen.width / 9 + 1;
		GUI.Box(new Rect(Screen.width / 18, Screen.height / 16, Screen.width / 1.11f, Screen.width / .73f), string.Empty);
		GUI.Label(new Rect(Screen.width / 18, Screen.height / 12, Screen.width / 1.11f, Screen.width / .7f), "Author and creator");
		GUI.Label(new Rect(Screen.width / 18, Screen.height / 5, Screen.width / 1.11f, Screen.width / .7f), "Sounds creator");
		GUI.Label(new Rect(Screen.width / 18, Screen.height / 3.1f, Screen.width / 1.11f, Screen.width  / .7f), "Music");
		GUI.Label(new Rect(Screen.width / 18, Screen.height / 1.9f, Screen.width / 1.11f, Screen.width / .7f), "..............................");

		GUI.skin = skinb;
		GUI.skin.label.fontSize = Screen.width / 11 + 1;
		// Entries sit at height/6.8, /3.7, /2.6 and /1.7, just below the headings at /12, /5, /3.1
		// and /1.9. On a 1280-high screen that puts entries at about 188 under a heading at 107,
		// and 346 under one at 256.
		GUI.Label(new Rect(Screen.width / 18, Screen.height / 6.8f, Screen.width / 1.11f, Screen.width / .7f), "Pritetec Garridex");
		GUI.Label(new Rect(Screen.width / 18, Screen.height / 3.7f, Screen.width / 1.11f, Screen.width / .7f), "Pritetec Garridex");
		GUI.Label(new Rect(Screen.width / 18, Screen.height / 2.6f, Screen.width / 1.11f, Screen.width  / .7f), "'Country road' www.freestockmusic.com");
		GUI.Label(new Rect(Screen.width / 18, Screen.height / 1.7f, Screen.width / 1.11f, Screen.width / .7f), "Do not duplicate or distribute this game without written permission from Pritetec Garridex");
		
	}
}
