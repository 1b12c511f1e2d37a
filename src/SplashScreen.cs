/*
 * Waits four seconds after Start, using a coroutine, then loads scene zaidimo meniu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class SplashScreen : MonoBehaviour
{

	public SplashScreen(){}

	public IEnumerator Start ()
	{
		yield return new WaitForSeconds (  4);

		Application.LoadLevel("zaidimo meniu");
	}
}
