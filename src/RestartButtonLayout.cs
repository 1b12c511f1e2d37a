/*
 * Sizes and places a GUITexture button from the screen size every frame, and reloads the current
 * scene when clicked.
 */
using UnityEngine;

[System.Serializable]
public class RestartButtonLayout : MonoBehaviour
{

	public RestartButtonLayout(){}

	public void Update ()
	{
		// Each field is copied, edited and written back because Rect is a struct. A 1100x800
		// screen gives x -200, y -40 and a 78-pixel square (1100/14 in integer division).
		var insetX = guiTexture.pixelInset;
		insetX.x = -(Screen.width / 5.5f);
		guiTexture.pixelInset = insetX;
		var insetY = guiTexture.pixelInset;
		insetY.y = -(Screen.height / 20);
		guiTexture.pixelInset = insetY;
		var insetWidth = guiTexture.pixelInset;
		insetWidth.width = Screen.width / 14;
		guiTexture.pixelInset = insetWidth;
		var insetHeight = guiTexture.pixelInset;
		insetHeight.height = Screen.width / 14;
		guiTexture.pixelInset = insetHeight;
	}

	public void OnMouseDown ()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
}
