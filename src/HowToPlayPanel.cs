/*
 * Each GUI pass draws a skinned box with a texture and sizes this object's GUIText font to the
 * screen.
 */
using UnityEngine;

public class HowToPlayPanel : MonoBehaviour {
	public GUISkin skin;

	public Texture textureToDisplay;
	public GUIText Text;
	void OnGUI(){
		GUI.skin = skin;
		GUI.Box ( new Rect (Screen.width/18,Screen.height/12,Screen.width/1.11f,Screen .width /0.7f),"How to play");
		GUI.Label (new Rect (Screen.width/3.3f,Screen.height/4.8f,Screen .width /7,Screen .width /7),textureToDisplay);
		// 800 pixels wide gives font size 65.
		guiText.fontSize =(int) (Screen .width *0.08f+1);
	
	}
	
}
