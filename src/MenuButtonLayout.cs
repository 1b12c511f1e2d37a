using UnityEngine;

[System.Serializable]
public class MenuButtonLayout : MonoBehaviour
{

	public MenuButtonLayout(){}

	public void Update ()
	{
		// Insets are pixels from the texture's position, so 720 wide gives about -257.
		var left = -(Screen.width / 2.8f);
		var insetX = @guiTexture.pixelInset;
		insetX.x = left;
		@guiTexture.pixelInset = insetX;
		var bottom = -(Screen.height / 20);
		var insetY = @guiTexture.pixelInset;
		insetY.y = bottom;
		@guiTexture.pixelInset = insetY;
		// Width and height both use Screen.width to stay square, 720/14 = 51.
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
		Application.LoadLevel("zaidimo meniu");
	}
}
