/*
 * Stops the device screen from sleeping once this component starts.
 */
using UnityEngine;

public class KeepScreenAwake : MonoBehaviour {

	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

}
