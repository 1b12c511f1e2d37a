/*
 * Places a GUIText near the top left in viewport units and sets its font each frame to 8% of the
 * screen width plus one, so 1000 pixels gives 81.
 */
using UnityEngine;

[System.Serializable]
public class SubtitleLayout : MonoBehaviour
{

	public SubtitleLayout(){}

	public void Start ()
	{
		transform.position = new Vector3(0.09f, 0.85f, 1f);
	}

	public void Update ()
	{
		guiText.fontSize = (int)(Screen.width * 0.08f + 1);
	}
}
