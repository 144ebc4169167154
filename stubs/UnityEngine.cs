// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
	}

	public class GameObject (string name) {
		public string name = name;
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Only public methods are reached, and a message with no receiver passes silently here,
		/// unlike Unity, which also calls non-public methods and logs an error when nothing
		/// receives it.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour component in components)
				component.GetType().GetMethod(methodName)?.Invoke(component, null);
		}
	}

	public struct Rect (float x, float y, float width, float height) {
		public float x = x, y = y, width = width, height = height;
	}

	public static class GUI {
		// Where the player clicks in this OnGUI pass, set by the host.
		public static (float x, float y)? click;

		public static bool Button (Rect position, string text) {
			return click is { } point && point.x >= position.x && point.x < position.x + position.width
				&& point.y >= position.y && point.y < position.y + position.height;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static string loadedLevelName;

		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> saved = new Dictionary<string, int>();

		public static void SetInt (string key, int value) {
			saved[key] = value;
		}

		public static int GetInt (string key) {
			saved.TryGetValue(key, out int value);
			return value;
		}
	}
}
