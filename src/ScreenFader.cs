/*
 * Draws a full-screen texture whose alpha fades from opaque to clear on start; fadeOut reverses
 * the direction.
 */
using UnityEngine;

public class ScreenFader : MonoBehaviour {
	public Texture2D fadeOutTexture;
	public float fadeSpeed = 0.2f;
	public int drawDepth = -1000;


	private float alpha = 1.0f;
	private int fadeDir = -1;


	void OnGUI(){
		// OnGUI runs more than once per frame; alpha advances only on its repaint.
		if (Event.current.type == EventType.Repaint)
			alpha += fadeDir * fadeSpeed * Time.deltaTime;
		// With fadeSpeed 0.2 a full fade takes five seconds; clamping stops alpha at 0 or 1.
		alpha = Mathf.Clamp01(alpha);

		GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, alpha); 
		GUI.depth = drawDepth; 
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), fadeOutTexture);
	}
	public void fadeIn(){
		fadeDir = -1;

	}
	public void  fadeOut(){
		fadeDir = 1;

	}

	void Start () {
		alpha = 1;
		fadeIn ();
	}
	
}
