// Stand-in for the parts of Unity that the scripts call, and the engine's part that src/Jogo.cs needs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		bool destruido;
		/// <summary>
		/// Removes the object at once, unlike Unity, which destroys at the end of the frame.
		/// </summary>
		public static void Destroy (Object o) { o.destruido = true; GameObject.cena.Remove (o as GameObject); }
		public static implicit operator bool (Object o) => o is not null && !o.destruido;
	}

	public class GameObject : Object {
		public static List<GameObject> cena = new ();
		List<Component> componentes = new ();
		public string name, tag;
		public Transform transform = new ();
		public bool activeSelf = true;

		public GameObject (string nome) { name = nome; cena.Add (this); }
		public void SetActive (bool ativo) => activeSelf = ativo;
		public bool CompareTag (string t) => tag == t;
		public T GetComponent<T> () where T : Component => componentes.Find (c => c is T) as T;
		public T AddComponent<T> () where T : Component, new() { var c = new T { gameObject = this }; componentes.Add (c); return c; }
		public static GameObject Find (string nome) => cena.Find (o => o.activeSelf && o.name == nome);

		/// <summary>
		/// A method no component has is silently skipped here, unlike Unity, which by default logs
		/// an error.
		/// </summary>
		public void SendMessage (string metodo, object valor) {
			foreach (var c in componentes)
				if (c is MonoBehaviour && c.GetType ().GetMethod (metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) is MethodInfo m)
					m.Invoke (c, m.GetParameters ().Length == 0 ? null : new[] { valor });
		}
	}

	public class Component : Object { public GameObject gameObject; public Transform transform => gameObject.transform; }
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Collider : Component { }
	public class Animator : Behaviour { public List<string> gatilhos = new (); public void SetTrigger (string nome) => gatilhos.Add (nome); }

	public class Transform {
		public Vector3 eulerAngles;
		public void Rotate (Vector3 v) { eulerAngles.x += v.x; eulerAngles.y += v.y; eulerAngles.z += v.z; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up => new (0, 1, 0);
		public static Vector3 operator * (Vector3 v, float f) => new (v.x * f, v.y * f, v.z * f);
	}

	public enum KeyCode { E, G, P, Escape }
	public static class Input { public static KeyCode? tecla; public static bool GetKeyDown (KeyCode k) => tecla == k; }
	public enum CursorLockMode { None, Locked }
	public static class Cursor { public static CursorLockMode lockState; public static bool visible; }
	/// <summary>
	/// Fixed at one second per frame, unlike Unity, where it is the measured frame time.
	/// </summary>
	public static class Time { public static float deltaTime = 1; }
	public static class Mathf { public static float Floor (float f) => MathF.Floor (f); }
	public static class Debug { public static void Log (object m) => Console.WriteLine (m); }
	public static class Application { public static bool fechou; public static void Quit () => fechou = true; }
}

namespace UnityEngine.UI {
	public class Text : Component { public string text; }
	public class InputField : Component { public string text = ""; public void ActivateInputField () { } }
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager { public static int? pedida; public static void LoadScene (int cena) => pedida = cena; }
}
