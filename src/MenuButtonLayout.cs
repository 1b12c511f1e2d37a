/*
 * Sizes and places a GUITexture button from the screen size every frame, and loads zaidimo meniu
 * when clicked.
 */
using UnityEngine;

[System.Serializable]
public class MenuButtonLayout : MonoBehaviour
{

	public MenuButtonLayout(){}

	public void Update ()
	{
		// Rect is a struct, so each field is changed by copying pixelInset, editing the copy and
		// writing it back. A 1120x800 screen gives x -400, y -40 (integer division) and an
		// 80-pixel square.
		var insetX = guiTexture.pixelInset;
		insetX.x = -(Screen.width / 2.8f);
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
		Application.LoadLevel("zaidimo meniu");
	}
}
