/*
 * Each frame this object's GUITexture is fitted to the screen; a click loads another scene.
 */
using UnityEngine;

public class OptionsButton : MonoBehaviour {

	
	// Update is called once per frame
	void Update () {
		Rect inset;
		// Offset left by a fraction of width: 860 pixels gives -200.
		float posX = -(Screen.width/4.3f);
		// Copy, set, write back, as Rect is a struct.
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
		int texturePositionHeight = Screen .width/5;
		inset = guiTexture.pixelInset;
		inset.height = texturePositionHeight; 
		guiTexture.pixelInset = inset;
	
		
	}
	void  OnMouseDown (){
		Application.LoadLevel ("zaidimo options");
	}
}
