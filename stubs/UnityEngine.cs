// Stand-in for the Unity engine: only the members called here.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class MonoBehaviour {
		public GameObject		gameObject;

		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class GameObject {
		List<MonoBehaviour>		components = new ();
		public bool				activeSelf = true;

		public GameObject () => AddComponent<Transform> ();
		public void SetActive (bool value) => activeSelf = value;
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public T AddComponent<T> () where T : MonoBehaviour, new () {
			T c = new T { gameObject = this };
			components.Add (c);
			// Start runs here right after Awake, but Unity calls only Awake during AddComponent
			// and runs Start later, before the first frame update.
			foreach (string step in new[] { "Awake", "Start" })
				typeof (T).GetMethod (step, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (c, null);
			return c;
		}
	}

	public class Transform : MonoBehaviour {
		public Vector3			position;
	}

	public record struct Vector3 (float x, float y, float z) {
		public static Vector3	zero;
	}

	public class Animation : MonoBehaviour {
		public AnimationClip	clip;
		public bool				isPlaying;

		public AnimationClip GetClip (string name) => clip.name == name ? clip : null;
		public void Play () => isPlaying = true;
	}

	public class AnimationClip { public string name; }

	public class AudioSource : MonoBehaviour {
		public AudioClip		lastPlayed;

		public void PlayOneShot (AudioClip clip) => lastPlayed = clip;
	}

	public class AudioClip { }

	public static class Random {
		public static int Range (int min, int max) => System.Random.Shared.Next (min, max);
	}
}
