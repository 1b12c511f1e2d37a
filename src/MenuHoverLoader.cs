/*
 * Loads scene zaidimo meniu as soon as the mouse pointer enters this object.
 */
using UnityEngine;

[System.Serializable]
public class MenuHoverLoader : MonoBehaviour
{

	public MenuHoverLoader(){}

	public void OnMouseEnter ()
	{
		Application.LoadLevel("zaidimo meniu");
	}
}
