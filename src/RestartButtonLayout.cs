using UnityEngine;

[System.Serializable]
public class RestartButtonLayout : MonoBehaviour
{

	public RestartButtonLayout(){}

	public void Update ()
	{
		// This sits right of the menu button, so 720 wide gives an x of about -131.
		var left = -(Screen.width / 5.5f);
		var insetX = @guiTexture.pixelInset;
		insetX.x = left;
		@guiTexture.pixelInset = insetX;
		var bottom = -(Screen.height / 20);
		var insetY = @guiTexture.pixelInset;
		insetY.y = bottom;
		@guiTexture.pixelInset = insetY;
		var width = Screen.width / 14;
		var insetWidth = @guiTexture.pixelInset;
		insetWidth.width = width;
		@guiTexture.pixelInset = insetWidth;
		var height = Screen.width / 14;
		var insetHeight = @guiTexture.pixelInset;
		insetHeight.height = height;
		@guiTexture.pixelInset = insetHeight;
	}

	public void OnMouseDown ()
	{
		// Reloads the current scene by index, resetting every object in it.
		Application.LoadLevel(Application.loadedLevel);
	}
}
