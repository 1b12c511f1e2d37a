/*
 * Loads scene zaidimo 1 scena when a collider tagged grindys enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level1Trigger : MonoBehaviour
{

	public Level1Trigger(){}

	public void Start ()
	{
		
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "grindys") Application.LoadLevel("zaidimo 1 scena");
	}
}
