// Stand-in for the Unity engine, which is not rebuilt: only what the game's scripts call,
// and what the example's engine part sets or reads. No physics, no rendering, no scenes.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 up { get { return new Vector2(0, 1); } }

		public static Vector2 operator *(Vector2 v, float d) { return new Vector2(v.x * d, v.y * d); }
	}

	public class Component
	{
		public Transform transform;
		public Rigidbody2D rigidbody2D;
		public AudioSource audio;
		public string tag;
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component
	{
		public Vector2 position;

		public Transform() { transform = this; }

		/// <summary>
		/// This is always world up (0, 1) in this stub, unlike Unity, where it follows the object's
		/// rotation.
		/// </summary>
		public Vector2 up { get { return Vector2.up; } }

		public void Translate(Vector2 translation)
		{
			position = new Vector2(position.x + translation.x, position.y + translation.y);
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public class AudioClip {}

	public class AudioSource : Component
	{
		public int oneShots;

		/// <summary>
		/// Only counts the call and plays nothing, unlike Unity.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { oneShots++; }
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class Collider2D : Component {}

	public static class Time
	{
		public static float deltaTime;
		public static float fixedDeltaTime = 0.02f;
	}

	public enum EventType { Layout, Repaint }

	public class Event
	{
		public static Event current;
		public EventType type;
	}

	public enum TouchPhase { Began, Stationary, Ended }

	public struct Touch
	{
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static List<string> keysDown = new List<string>();

		public static bool GetKeyDown(string name) { return keysDown.Contains(name); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, float> floats = new Dictionary<string, float>();

		public static float GetFloat(string key)
		{
			float value;
			return floats.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetFloat(string key, float value) { floats[key] = value; }
	}

	public static class Application
	{
		public static int loadedLevel;
		public static int? levelToLoad;

		/// <summary>
		/// Only records the index for Scene to apply after the frame, unlike Unity, which loads the
		/// level itself.
		/// </summary>
		public static void LoadLevel(int index) { levelToLoad = index; }
	}
}
