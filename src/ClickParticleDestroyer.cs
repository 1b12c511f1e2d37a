/*
 * On a left click, casts a ray from the main camera through the cursor. If the first hit is tagged
 * Player, it spawns particleEffect at that object's position, removes the copy after half a second
 * and destroys the hit object.
 */
using UnityEngine;

[System.Serializable]
public class ClickParticleDestroyer : MonoBehaviour
{
	public GameObject particleEffect;

	public ClickParticleDestroyer(){}

	public void Update ()
	{
	  if(Input.GetMouseButtonDown(0)) 
	  {
		var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit = new RaycastHit();
		
		if(Physics.Raycast (ray, out hit) && hit.transform.gameObject.tag == "Player")
		{
		 var clone = (GameObject)Instantiate(particleEffect);
		 clone.transform.position = hit.transform.position;
		 Destroy(clone.transform.gameObject, 0.5f );
		 Destroy(hit.transform.gameObject);
		}
	  }		
	}
}
