/*
 * Reloads the current scene, by its index, whenever the Escape key is pressed.
 */
using UnityEngine;

[System.Serializable]
public class RestartOnEscape : MonoBehaviour
{
	public RestartOnEscape(){}


	public void Update ()
	{
		
		if (Input.GetKeyDown("escape")) Application.LoadLevel(Application.loadedLevel);
	}
}
