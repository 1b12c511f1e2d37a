/*
 * Rotates this object about its x axis at 150 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class Spinner : MonoBehaviour
{

	public Spinner(){}

	public void Update ()
	{
		transform.Rotate(150 * Time.deltaTime,0,0);
	}
}
