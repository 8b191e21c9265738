// Stand-in for the Unity engine (not rebuilt): coroutines on a simulated clock.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;
public class Texture { }
public class Light { public Texture cookie; }
public class Transform : List<object> { public T GetComponent<T>() => (T)Find(c => c is T); }
public static class Application { public static bool isPlaying => true; }
public class WaitForEndOfFrame { }
public record WaitForSeconds(float seconds);
public class MonoBehaviour
{
	static float time;
	static PriorityQueue<IEnumerator, float> waiting = new();
	public Transform transform = new();
	public void StartCoroutine(IEnumerator routine) => Run(routine);
	static void Run(IEnumerator routine)
	{
		// Yields other than WaitForSeconds resume at once here; Unity waits at least until frame
		// end.
		if (routine.MoveNext())
			waiting.Enqueue(routine, time + (routine.Current is WaitForSeconds w ? w.seconds : 0));
	}
	public static void Play(float seconds)
	{
		float end = time + seconds;
		while (waiting.TryPeek(out _, out time) && time <= end)
			Run(waiting.Dequeue());
		time = end;
	}
}
