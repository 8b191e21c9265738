/*
 * Builds a LightCake from the texture count and fps arguments, starts its coroutine, then prints
 * the light's cookie index in the batch (-1 if absent) after each of six 0.04-second simulated
 * steps.
 */
using System.Linq;
using UnityEngine;

var cake = new LightCake { CookieBatch = Enumerable.Range(0, int.Parse(args[0])).Select(i => new Texture()).ToList(), fps = float.Parse(args[1]) };
cake.transform.Add(new Light());
cake.StartCoroutine(cake.Start());
for (int i = 0; i < 6; i++)
{
	MonoBehaviour.Play(0.04f);
	System.Console.WriteLine(cake.CookieBatch.IndexOf(cake.transform.GetComponent<Light>().cookie));
}
