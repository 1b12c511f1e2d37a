/*
 * Plays myclip once on this object's AudioSource when it starts touching an object named kubas,
 * kibiras medinis or lenta.
 */
using UnityEngine;

[System.Serializable]
public class CollisionSoundPlayer : MonoBehaviour
{
	public AudioClip myclip;

	public CollisionSoundPlayer(){}

	public void OnCollisionEnter (Collision col)
	{
		if (col.gameObject.name == "kubas") audio.PlayOneShot(myclip);
		if (col.gameObject.name == "kibiras medinis") audio.PlayOneShot(myclip);
		if (col.gameObject.name == "lenta") audio.PlayOneShot(myclip);
	}
}
