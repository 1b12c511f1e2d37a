/*
 * Each frame, once ball holds exactly one object, enables the baigtas text and disables the failed
 * text.
 */
using UnityEngine;

[System.Serializable]
public class LevelStatusHud : MonoBehaviour
{
	public GUIText baigtas;
	public GUIText failed;
	public GameObject[] ball;

	public LevelStatusHud(){}

	public void Update ()
	{
		if (ball.Length == 1) 
		{
			baigtas.enabled = true;
			failed.enabled = false;
		}
		
	}
}
