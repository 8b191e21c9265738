/*
 * Swaps a Light's cookie through CookieBatch in order, wrapping back to the first texture,
 * starting after the first frame ends and then once every 1/fps seconds through the AnimateTexture
 * and Loop coroutine cycle.
 */
using UnityEngine;
using System.Collections; 
using System.Collections.Generic;

[System.Serializable]
public class LightCake : MonoBehaviour
{
	public List<Texture> CookieBatch;
	int BatchNr;
	public float fps = 25; 

	public IEnumerator Start()
	{
		// With an empty list, animation never starts.
		if (CookieBatch.Count == 0) yield break; 
		yield return new WaitForEndOfFrame ();
		AnimateTexture ();
	}
	public virtual void AnimateTexture () 
	{
		if (Application.isPlaying)
		{
			if(BatchNr >= CookieBatch.Count)
			{ BatchNr = 0;}
				transform.GetComponent<Light>().cookie = null;
			transform.GetComponent<Light>().cookie = CookieBatch[BatchNr];
			BatchNr++;
			StartCoroutine(Loop());
		}
	}

	public virtual IEnumerator Loop()
	{
		// At the default fps of 25, each texture stays for 0.04 seconds.
		yield return new WaitForSeconds(1/fps);
		AnimateTexture ();
	}
}
