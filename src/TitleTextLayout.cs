/*
 * Places a GUIText three quarters of the way across and up in viewport units, with a font of 15%
 * of the screen width plus one, so 1000 pixels gives 151.
 */
using UnityEngine;

[System.Serializable]
public class TitleTextLayout : MonoBehaviour
{

	public TitleTextLayout(){}

	public void Start ()
	{
		transform.position = new Vector3(0.75f, 0.75f, 1f);
	}

	public void Update ()
	{
		guiText.fontSize = (int)(Screen.width * 0.15f + 1);
	}
}
