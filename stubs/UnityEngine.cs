// Stand-in for the Unity engine and its ad service.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public class HideInInspector : Attribute {}

	public class Transform
	{
		public Vector3 position, forward;
		public void LookAt (Transform target) => forward = Vector3.Normalize (target.position - position);
	}
	public class GameObject
	{
		static List<GameObject> scene = new ();
		List<MonoBehaviour> components = new ();
		public string name, tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform = new ();
		public GameObject (string name) { this.name = name; scene.Add (this); }
		/// <summary>
		/// Unity's Find skips inactive objects, but this stub also matches inactive ones and
		/// returns the most recently created object with that name.
		/// </summary>
		public static GameObject Find (string name) => scene.FindLast (o => o.name == name);
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : MonoBehaviour, new () { T component = new T { gameObject = this }; components.Add (component); return component; }
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public void SendMessage (string method, object value = null) {
			foreach (var component in components)
				component.GetType ().GetMethod (method, Instance | Public | NonPublic)?.Invoke (component, value == null ? null : [value]);
		}
	}
	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		/// <summary>
		/// Runs the whole coroutine during this call, whereas Unity resumes it a frame after each
		/// yield.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) { while (routine.MoveNext ()) {} }
	}
	public class Rigidbody : MonoBehaviour { public bool isKinematic = true; }
	public class AudioSource : MonoBehaviour { public bool isPlaying; public void Play () => isPlaying = true; }
	public class Collider { public GameObject gameObject; }
	public class Collision { public GameObject gameObject; }
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
	public static class Time { public static float timeScale = 1; }
	public static class Application { public static float GetStreamProgressForLevel (int level) => 1; }
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager { public static int loadedScene; public static void LoadScene (int index) => loadedScene = index; }
}

namespace UnityEngine.UI {}

namespace UnityEngine.Advertisements {
	public static class Advertisement { public static bool IsReady () => false; }
}
