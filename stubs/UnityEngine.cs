// A plain stand-in for the Unity engine: the members that src/ calls, holding plain values.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3 { public float x, y, z; public static readonly Vector3 zero; }
	public struct Quaternion { }
	[System.Flags] public enum RigidbodyConstraints { None, FreezePosition, FreezeRotation }
	public enum TouchPhase { Began, Stationary }
	public struct Touch { public Vector3 position; public TouchPhase phase; }
	public class Collider { }
	public class Rigidbody { public RigidbodyConstraints constraints; public Vector3 velocity; }
	public class Transform { public Vector3 position; public Quaternion rotation; public Rigidbody rigidbody = new(); }
	public class WaitForSeconds(float seconds) { public float seconds = seconds; }

	public class GameObject
	{
		public Transform transform = new();
		public bool active = true;
		public Rigidbody rigidbody => transform.rigidbody;
	}

	public class GUITexture
	{
		public Vector3 min, max;
		public bool HitTest(Vector3 p) => p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y;
	}

	public static class Input
	{
		/// <summary>
		/// A settable field here, where Unity's Input.touches is read-only and filled by the
		/// device.
		/// </summary>
		public static Touch[] touches = { };
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int n) => touches[n];
	}

	public static class Application
	{
		/// <summary>
		/// Only prints the level name, where Unity's Application.LoadLevel loads that scene.
		/// </summary>
		public static void LoadLevel(string name) => System.Console.WriteLine("LoadLevel " + name);
	}

	public class MonoBehaviour
	{
		static List<IEnumerator> routines = new();
		public GUITexture guiTexture;

		public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }

		// The host's call each frame: waits count down; those over run on.
		public static void Advance(float seconds)
		{
			foreach (var routine in routines.ToArray())
				if (!(routine.Current is WaitForSeconds wait && (wait.seconds -= seconds) > 0) && !routine.MoveNext())
					routines.Remove(routine);
		}
	}
}
