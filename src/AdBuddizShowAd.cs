/*
 * Asks AdBuddizBinding to show an ad once, when Start runs.
 */
using UnityEngine;

[System.Serializable]
public class AdBuddizShowAd : MonoBehaviour
{

	public AdBuddizShowAd(){}

	public void Start ()
	{
		AdBuddizBinding.showAd();
	}
}
