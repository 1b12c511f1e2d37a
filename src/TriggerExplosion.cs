/*
 * When anything enters this trigger, spawns particleEffect at this object's collider position and
 * removes both the copy and this object one second later. Each extra hit within that second spawns
 * another copy.
 */
using UnityEngine;

[System.Serializable]
public class TriggerExplosion : MonoBehaviour
{
	public GameObject particleEffect;
	public TriggerExplosion(){}

	public void OnTriggerEnter (Collider other)
	{
		var clone = (GameObject)Instantiate(particleEffect);
		clone.transform.position = collider.transform.position;
		Destroy (clone.transform.gameObject, 1f);
		Destroy(gameObject, 1f );
	}


}
