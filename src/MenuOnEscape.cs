/*
 * Loads scene zaidimo meniu whenever the Escape key is pressed.
 */
using UnityEngine;

[System.Serializable]
public class MenuOnEscape : MonoBehaviour
{

	public MenuOnEscape(){}
	
	
	public void Update ()
	{
		if (Input.GetKeyDown("escape")) Application.LoadLevel("zaidimo meniu");
	}
}
