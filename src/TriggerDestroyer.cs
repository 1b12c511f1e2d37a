/*
 * When a collider tagged rutuliukas enters this trigger, destroys the three objects assigned to
 * objektas, objektas1 and objektas2.
 */
using UnityEngine;

[System.Serializable]
public class TriggerDestroyer : MonoBehaviour
{
	
	public GameObject objektas;
	public GameObject objektas1;
	public GameObject objektas2;

	public TriggerDestroyer(){}

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "rutuliukas") 
		{
			Destroy(objektas);
			Destroy(objektas1);
			Destroy(objektas2);
		}
	}
}
