/*
 * Loads scene zaidimo 4 scena when a collider tagged siuksline enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class SiuksLevel4Trigger : MonoBehaviour
{

	public SiuksLevel4Trigger(){}

	public void Start ()
	{
		
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "siuksline") Application.LoadLevel("zaidimo 4 scena");
	}
}
