/*
 * Fits this object's GUITexture to the screen every frame and quits the application when clicked.
 */
using UnityEngine;

public class QuitButton : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		Rect inset;
		float posX = -(Screen.width/4.3f);
		// pixelInset returns a Rect copy, so each change is assigned back.
		inset = guiTexture.pixelInset;
		inset.x =posX ;
		guiTexture.pixelInset = inset;
		int posY = -(Screen.height /18);
		inset = guiTexture.pixelInset;
		inset.y= posY; 
		guiTexture.pixelInset = inset;
		// Width is screen width divided by 1.2: 1200 gives 1000.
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
		Application.Quit();
	}
}
