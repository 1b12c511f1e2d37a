/*
 * Calls AdBuddizBinding.init once, when this component's Start runs.
 */
using UnityEngine;

[System.Serializable]
public class AdBuddizInitializer : MonoBehaviour
{

	public AdBuddizInitializer(){}

	public void Start ()
	{
		AdBuddizBinding.init();
	}
}
