/*
 * Keeps this object's GUITexture sized to the screen every frame and opens another scene on click.
 */
using UnityEngine;

public class HowToPlayButton : MonoBehaviour {

	
	// Update is called once per frame
	void Update () {
		Rect inset;
		float posX = -(Screen.width/4.3f);
		// Rect is a value type, so edits need writing back.
		inset = guiTexture.pixelInset;
		inset.x =posX ;
		guiTexture.pixelInset = inset;
		// Integer division: a 720-pixel-high screen gives a y offset of -36.
		int posY = -(Screen.height /20);
		inset = guiTexture.pixelInset;
		inset.y= posY; 
		guiTexture.pixelInset = inset;
		float texturePositionWidth = Screen .width/1.2f;
		inset = guiTexture.pixelInset;
		inset.width = texturePositionWidth; 
		guiTexture.pixelInset = inset;
		int texturePositionHeight = Screen .width/5;
		inset = guiTexture.pixelInset;
		inset.height = texturePositionHeight; 
		guiTexture.pixelInset = inset;


	}
	void  OnMouseDown (){
		Application.LoadLevel ("zaidimo how to play");
	}

}
