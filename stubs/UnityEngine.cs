// Stand-in for the Unity engine: only the members that src/ calls.
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine {
    public class Object {
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object { }

    public class MonoBehaviour : Object {
        public GameObject gameObject = new GameObject();

        /// <summary>
        /// Runs the whole coroutine synchronously before returning, sleeping for each
        /// WaitForSeconds, unlike Unity, which resumes it over later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) {
            while (routine.MoveNext()) {
                if (routine.Current is WaitForSeconds wait) Thread.Sleep((int)(wait.seconds * 1000));
            }
        }
    }

    public class WaitForSeconds {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class PlayerPrefs {
        static Dictionary<string, string> prefs = new Dictionary<string, string>();
        public static void SetString(string key, string value) { prefs[key] = value; }
        public static string GetString(string key, string defaultValue) { return prefs.TryGetValue(key, out var value) ? value : defaultValue; }
    }

    public static class Application {
        public static string loadedLevelName;
        public static void LoadLevel(string name) { loadedLevelName = name; }
    }
}
