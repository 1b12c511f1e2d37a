/*
 * Loads scene zaidimo 2 scena when a collider tagged grindys enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level2Trigger : MonoBehaviour
{

	public Level2Trigger(){}

	public void Start ()
	{
		
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "grindys") Application.LoadLevel("zaidimo 2 scena");
	}
}
