/*
 * Keeps this game object alive across scene loads by marking it in Awake.
 */
using UnityEngine;

[System.Serializable]
public class PersistentObject : MonoBehaviour
{

	public PersistentObject(){}

	public void Awake ()
	{
		DontDestroyOnLoad (transform.gameObject);
	}
}
