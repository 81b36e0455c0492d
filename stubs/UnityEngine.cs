// A stand-in for Unity and its Android bridge, which don't run here: only the members called.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;

		public static void print (object message) {
			Console.WriteLine (message);
		}

		/// <summary>
		/// Empty here, unlike Unity, which keeps the object through scene loads.
		/// </summary>
		public static void DontDestroyOnLoad (object target) { }
	}

	public class GameObject {
		static List<GameObject> scene = new List<GameObject> ();
		List<MonoBehaviour> components = new List<MonoBehaviour> ();
		public string tag;

		public GameObject () {
			scene.Add (this);
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return scene.Find (gameObject => gameObject.tag == tag);
		}

		public T AddComponent<T> () where T : MonoBehaviour, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : MonoBehaviour {
			return (T)components.Find (component => component is T);
		}

		public void SendMessage (string methodName, object value = null) {
			foreach (MonoBehaviour component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke (component, value == null ? null : new object[] { value });
		}
	}

	public static class AndroidJNI {
		public static void AttachCurrentThread () { }
	}

	public class AndroidJavaObject : IDisposable {
		public void Dispose () { }
	}

	// Each call is kept and printed as the line that would reach the plugin.
	public class AndroidJavaClass : AndroidJavaObject {
		public static List<string> calls = new List<string> ();
		string className;

		public AndroidJavaClass (string className) {
			this.className = className;
		}

		/// <summary>
		/// Ignores the field name and returns a new T, unlike Unity, which reads that static Java
		/// field.
		/// </summary>
		public T GetStatic<T> (string fieldName) where T : new () {
			return new T ();
		}

		public void CallStatic (string methodName, params object[] args) {
			string call = className + "." + methodName + "(" + string.Join (",", args) + ")";
			calls.Add (call);
			Console.WriteLine (call);
		}
	}
}
