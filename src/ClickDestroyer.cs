/*
 * On each left click, casts a ray from the main camera through the cursor and destroys the first
 * object hit if it is tagged Player.
 */
using UnityEngine;

[System.Serializable]
public class ClickDestroyer : MonoBehaviour
{

	public ClickDestroyer(){}

	public void Update ()
	{
	  if(Input.GetMouseButtonDown(0)) 
	  {
		var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit = new RaycastHit();
		
		if(Physics.Raycast (ray, out hit) && hit.transform.gameObject.tag == "Player")
		{
		 Destroy(hit.transform.gameObject);
		}
	  }		
	}
}
