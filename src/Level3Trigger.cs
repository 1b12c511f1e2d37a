/*
 * Loads scene zaidimo 3 scena when a collider tagged grindys enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Level3Trigger : MonoBehaviour
{

	public Level3Trigger(){}

	public void Start ()
	{
		
	}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "grindys") Application.LoadLevel("zaidimo 3 scena");
	}
}
