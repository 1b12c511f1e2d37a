using UnityEngine;

[System.Serializable]
public class SlideSound : MonoBehaviour
{
	public AudioClip myclip;
	float volume;
	float PlayerSpeed;
	float pitch; 

	public SlideSound(){}

	public void OnCollisionStay (Collision col)
	{
		if (col.gameObject.name == "lenta")
		{ 
			// Volume and pitch follow speed, so 10 units a second gives volume 0.2 and pitch 5.
			PlayerSpeed = rigidbody.velocity.magnitude;
			// Called every physics step while touching lenta; a new copy starts only once the last has ended.
			if (!audio.isPlaying)
				audio.PlayOneShot(myclip);
			audio.volume = PlayerSpeed/50;
			audio.pitch = PlayerSpeed/2;
		}
	}

	public void OnCollisionExit (Collision col)
	{
		if (col.gameObject.name == "lenta")
		{
			PlayerSpeed = rigidbody.velocity.magnitude;
			audio.pitch = 1;
			audio.volume = PlayerSpeed;
			audio.clip = myclip;
			audio.Stop();
		}
	}

}
