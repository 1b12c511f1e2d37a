/*
 * Ends a level from trigger hits and shows the result on screen. A grindys hit flags failure and
 * reloads the scene after two seconds. A siuksline hit recounts the objects tagged rutuliukas: if
 * more than one is left it destroys this object, and if exactly one is left it saves 1 under the
 * scene name and loads Level after two seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class LevelManager : MonoBehaviour
{
	public string Level;
	public bool baigtas;
	public bool failed;
	public GameObject[] ball;
	public GUISkin skinf;
	public GUISkin skinc;

	public LevelManager(){}

	public void Start ()
	{
		baigtas = false;
		failed = false;
	}

	public void OnGUI ()
	{
		GUI.skin = skinc;
		if (baigtas) GUI.Box (new Rect (Screen.width / 18, Screen.height / 5, Screen.width / 1.11f, Screen.width / 1.1f), "LEVEL COMPLETED");

		GUI.skin = skinf;
		if (failed) GUI.Box (new Rect (Screen.width / 18, Screen.height / 5, Screen.width / 1.11f, Screen.width / 1.1f), "LEVEL FAILED");
	}

	public IEnumerator OnTriggerEnter (Collider other)
	{
		if (other.tag == "grindys") 
		{
			baigtas = false;
			failed = true;
			yield return new WaitForSeconds(2);
			Application.LoadLevel(Application.loadedLevel);
		}

		if (other.tag == "siuksline") ball = GameObject.FindGameObjectsWithTag("rutuliukas");
		// These length checks run for a hit with any tag, using the array from the last refresh or
		// from the inspector.
		if (ball.Length > 1) Destroy(gameObject);
		
		if (ball.Length == 1) 
		{
			baigtas = true;
			failed = false;
			PlayerPrefs.SetInt(Application.loadedLevelName, 1);
			yield return new WaitForSeconds(2);
			Application.LoadLevel(Level);
		}
	}
}
