/*
 * Tints this object grey while the mouse is over it and white otherwise, and loads scene zaidimo
 * 01 scena when clicked.
 */
using UnityEngine;

[System.Serializable]
public class StartGameButton2 : MonoBehaviour
{

	public StartGameButton2(){}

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
		Application.LoadLevel("zaidimo 01 scena");
	}
}
