/*
 * Destroys this object as soon as any collider enters its trigger.
 */
using UnityEngine;

[System.Serializable]
public class DestroyOnTrigger : MonoBehaviour
{

	public DestroyOnTrigger(){}

	public void OnTriggerEnter (Collider other)
	{
		Destroy (gameObject);
	}
}
