/*
 * A level button that stays locked until PlayerPrefs holds 1 under savedLevel. GetInt returns 0
 * for a missing key, so the button starts out locked.
 */
using UnityEngine;

[System.Serializable]
public class LockedLevelButton : MonoBehaviour
{
	public string savedLevel;
	public string openLevel;
	public string spyna;
	public GameObject spyna0;
	
	public LockedLevelButton()
	{
		spyna = string.Empty;
	}

	public void Start ()
	{
		// When the level is unlocked, removes spyna0 and hides the renderer of the object whose
		// name is in spyna.
		if (PlayerPrefs.GetInt(savedLevel) == 1)
		{
			Destroy(spyna0);
			GameObject.Find(spyna).renderer.enabled = false;
		}
	}

	public void OnMouseEnter () 
	{
		renderer.material.color = Color.grey;
	}

	public void OnMouseExit () 
	{
		renderer.material.color = Color.white;
	}

	public void OnMouseDown ()
	{
		if (PlayerPrefs.GetInt(savedLevel) == 1)
		{
			Application.LoadLevel(openLevel);
		}
	}
}
