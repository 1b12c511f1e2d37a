/*
 * On Start, stores 1 in PlayerPrefs under the current scene's name.
 */
using UnityEngine;

[System.Serializable]
public class LevelCompletionMarker : MonoBehaviour
{

	public LevelCompletionMarker(){}

	public void Start ()
	{
		PlayerPrefs.SetInt(Application.loadedLevelName, 1);
	}
}
