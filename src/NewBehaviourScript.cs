/*
 * The Start and Update bodies are empty, so this component does nothing at runtime.
 */
using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour
{

	public NewBehaviourScript(){}

	public void Start ()
	{
	
	}

	public void Update ()
	{
	
	}
}
