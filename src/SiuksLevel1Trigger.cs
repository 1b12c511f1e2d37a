/*
 * Loads scene zaidimo 1 scena when a collider tagged siuksline enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class SiuksLevel1Trigger : MonoBehaviour
{

	public SiuksLevel1Trigger(){}

	public void Start ()
	{
		
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "siuksline") Application.LoadLevel("zaidimo 1 scena");
	}
}
