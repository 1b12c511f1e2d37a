/*
 * Tints this object's material grey while the mouse is over it and white otherwise, and loads the
 * scene named in lygis when clicked.
 */
using UnityEngine;

[System.Serializable]
public class LevelButton : MonoBehaviour
{
	public string lygis;

	public LevelButton(){}

	public void OnMouseEnter ()
	{
		renderer.material.color = Color.grey;
	}
	
	public void OnMouseExit ()
	{
		renderer.material.color = Color.white;
	}
	
	public void OnMouseDown ()
	{
		Application.LoadLevel(lygis);
	}
}
