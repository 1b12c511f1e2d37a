// You can use yield statements to pause the co-routine and 
// return control to the main program loop.

using UnityEngine;
using System.Collections;

public class DelayedRendererReveal : MonoBehaviour
{
	
  /// <summary>
  /// Unity runs this Start as a coroutine.
  /// </summary>
  public IEnumerator Start()
    {
        renderer.enabled = false;
        // Scaled time, so timeScale zero postpones the reveal.
        yield return new WaitForSeconds(2);
        renderer.enabled = true;
    }
	
}
