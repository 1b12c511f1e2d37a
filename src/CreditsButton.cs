/*
 * Fits this object's GUITexture to the screen each frame and loads another scene when clicked.
 */
using UnityEngine;

public class CreditsButton : MonoBehaviour {

	
	// Update is called once per frame
	void Update () {
		Rect inset;
		float posX = -(Screen.width/4.3f);
		// Rect is a struct, so each field is edited on a copy and assigned back.
		inset = guiTexture.pixelInset;
		inset.x =posX ;
		guiTexture.pixelInset = inset;
		int posY = -(Screen.height /18);
		inset = guiTexture.pixelInset;
		inset.y= posY; 
		guiTexture.pixelInset = inset;
		float texturePositionWidth = Screen .width/1.2f;
		inset = guiTexture.pixelInset;
		inset.width = texturePositionWidth; 
		guiTexture.pixelInset = inset;
		// Integer division on width: 1000 wide gives height 200.
		int texturePositionHeight = Screen .width/5;
		inset = guiTexture.pixelInset;
		inset.height = texturePositionHeight; 
		guiTexture.pixelInset = inset;
	
		
	}
	void  OnMouseDown (){
		Application.LoadLevel("zaidimo credits");
	}
}
