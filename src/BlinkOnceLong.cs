/*
 * Hides this object's renderer when Start runs and shows it again three seconds later, using a
 * coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class BlinkOnceLong : MonoBehaviour
{

	public BlinkOnceLong(){}

	public IEnumerator Start ()
	{
		renderer.enabled = false;
		yield return new WaitForSeconds(  3);
		renderer.enabled = true;
	}
}
