/*
 * Pins a GUIText to the top left corner in viewport units, with a font of 6% of the screen width
 * plus one, so 1000 pixels gives 61.
 */
using UnityEngine;

[System.Serializable]
public class TopLeftTextLayout : MonoBehaviour
{

	public TopLeftTextLayout(){}

	public void Start ()
	{
		transform.position = new Vector3(0.01f, 0.98f, 1f);
	}

	public void Update ()
	{
		guiText.fontSize = (int)(Screen.width * 0.06f + 1);
	}
}
