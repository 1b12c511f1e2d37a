/*
 * Hides this object's renderer when Start runs and shows it again one second later, using a
 * coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class BlinkOnceShort : MonoBehaviour
{

	public BlinkOnceShort(){}

	public IEnumerator Start ()
	{
		renderer.enabled = false;
		yield return new WaitForSeconds(  1);
		renderer.enabled = true;
	}
}
