/*
 * Loads scene zaidimo 3 scena when a collider tagged siuksline enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class SiuksLevel3Trigger : MonoBehaviour
{

	public SiuksLevel3Trigger(){}

	public void Start ()
	{
		
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "siuksline") Application.LoadLevel("zaidimo 3 scena");
	}
}
