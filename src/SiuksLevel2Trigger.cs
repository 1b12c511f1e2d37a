/*
 * Loads scene zaidimo 2 scena when a collider tagged siuksline enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class SiuksLevel2Trigger : MonoBehaviour
{

	public SiuksLevel2Trigger(){}

	public void Start ()
	{
		
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "siuksline") Application.LoadLevel("zaidimo 2 scena");
	}
}
