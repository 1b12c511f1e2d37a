/*
 * Moves this object with the UP, DOWN, LEFT and RIGHT input buttons, then clamps its world
 * position to a fixed rectangle.
 */
using UnityEngine;

[System.Serializable]
public class PlayerMovement : MonoBehaviour
{
	public int speed;

	public PlayerMovement()
	{
		speed = 10;
	}

	public void Update ()
	{
		if(Input.GetButton("UP"))
		{
			// Translate works in the object's local axes. Speed is in units per second, so 10 at
			// 60 frames per second moves about 0.17 per frame.
			transform.Translate( new Vector3( 0, speed, 0 ) * Time.deltaTime );  
		}
		if(Input.GetButton("DOWN"))
		{
			transform.Translate( new Vector3( 0, -speed, 0 ) * Time.deltaTime );  
		}
		if(Input.GetButton("RIGHT"))
		{
			transform.Translate( new Vector3( speed, 0, 0 ) * Time.deltaTime );  
		}
		if(Input.GetButton("LEFT"))
		{
			transform.Translate( new Vector3( -speed, 0, 0 ) * Time.deltaTime );  
		}
		
		// Clamping runs after all the frame's moves: x stays within -19..19 and y within -7..21,
		// so a y of 21.4 snaps back to 21.
		if (!(transform.position.y<=21)) {
			var position = transform.position;
			position.y = 21;
			transform.position = position;
		}
		
		if (!(transform.position.y>=-7)) {
			var position = transform.position;
			position.y = -7;
			transform.position = position;
		}
		
		if (!(transform.position.x<=19)) {
			var position = transform.position;
			position.x = 19;
			transform.position = position;
		}
		
		if (!(transform.position.x>=-19)) {
			var position = transform.position;
			position.x = -19;
			transform.position = position;
		}
	}
}
