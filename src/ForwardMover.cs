/*
 * Moves this object along its own forward axis at one unit per second.
 */
using UnityEngine;

[System.Serializable]
public class ForwardMover : MonoBehaviour
{

	public ForwardMover(){}

	public void Update ()
	{
		transform.Translate(0,0,Time.deltaTime);
	}
}
