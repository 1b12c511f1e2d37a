/*
 * Resizes this object's GUITexture to the screen every frame and loads another scene when clicked.
 */
using UnityEngine;

public class StartGameButton : MonoBehaviour {

	
	// Update is called once per frame
	void Update () {
		Rect inset;
		float posX = -(Screen.width/4.3f);
		// Rect is a struct, so the edited copy is assigned back.
		inset = guiTexture.pixelInset;
		inset.x =posX ;
		guiTexture.pixelInset = inset;
		// Integer division: 720 pixels high gives a y offset of -40.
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
	void OnMouseDown (){
		Application.LoadLevel ("zaidimo 00 lygiai scena");
	}
}
