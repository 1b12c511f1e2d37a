/*
 * Loads scene zaidimo 4 scena when a collider tagged grindys enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level4Trigger : MonoBehaviour
{

	public Level4Trigger(){}

	public void Start ()
	{
		
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "grindys") Application.LoadLevel("zaidimo 4 scena");
	}
}
