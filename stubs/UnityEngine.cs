// A plain stand-in for the Unity engine, with only the members called here. It renders and
// plays nothing; it keeps what it was asked.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine {

	public class Object { public string name; }

	public class MonoBehaviour : Object {
		/// <summary>
		/// Runs the whole coroutine at once, before returning, unlike Unity, which advances it once
		/// per frame.
		/// </summary>
		public void StartCoroutine (string methodName) {
			IEnumerator routine = (IEnumerator)SendMessage (methodName);
			while (routine.MoveNext ()) {
			}
		}

		public object SendMessage (string methodName) {
			return GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public class WaitForSeconds {
		/// <summary>
		/// Blocks the thread here, unlike Unity, where it only makes a coroutine wait.
		/// </summary>
		public WaitForSeconds (float seconds) { Thread.Sleep ((int)(seconds * 1000)); }
	}

	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class AudioSource : Object {
		public AudioClip clip;
		public bool isPlaying;
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
		public void PlayOneShot (AudioClip oneShot) { isPlaying = true; }
	}

	public class PlayerPrefs {
		static Dictionary<string, int> values_ = new Dictionary<string, int> ();
		public static int GetInt (string key) { return values_.ContainsKey (key) ? values_[key] : 0; }
		public static void SetInt (string key, int value) { values_[key] = value; }
		public static void DeleteAll () { values_.Clear (); }
	}
}

namespace UnityEngine.UI {
	public class Text : Object { public string text; }
	public class Image : Object { public Sprite overrideSprite; }
	public class Button : Object { }
}

namespace UnityEngine.SceneManagement {
	public class SceneManager {
		public static string loadedScene;
		public static void LoadScene (string sceneName) { loadedScene = sceneName; }
	}
}
