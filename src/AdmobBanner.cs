using UnityEngine;

/// <summary>
/// Serialized inspector values replace these constructor defaults before Start, so the scene's
/// settings win.
/// </summary>
[System.Serializable]
public class AdmobBanner : MonoBehaviour {

	public string publisherId;	// You admob publisher id
	public float refreshRate;	// The banner refresh rate in seconds
	public string testDevice;
	
	public AdmobBanner()
	{
		// Initializing with constructor
		publisherId = "pub-XXXXXXXXXXXXXXXX";
		refreshRate = 60f;
		testDevice = "test_device_code_here";
	}
	
	public void Start()
	{
		AdBannerObserver.Initialize(publisherId, testDevice, refreshRate);
	}
	
}
