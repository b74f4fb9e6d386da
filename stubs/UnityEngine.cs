// Stands in for the Unity engine: only the members that src/ calls.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity, Vector3.Lerp here leaves t unclamped, and StartCoroutine only queues a routine
	/// rather than running it to its first yield.
	/// </summary>
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t); }
	}
	public class Transform
	{
		public Vector3 position, eulerAngles;
		public void Rotate(float x, float y, float z) { eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z); }
	}
	public class MonoBehaviour
	{
		public Transform transform = new Transform();
		public List<IEnumerator> coroutines = new List<IEnumerator>();
		public void StartCoroutine(IEnumerator routine) { coroutines.Add(routine); }
		public void StopAllCoroutines() { coroutines.Clear(); }
	}
	public static class Input
	{
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static string released;
		public static float GetAxis(string name) { return axes[name]; }
		public static bool GetButtonUp(string name) { return name == released; }
	}
	public static class Time { public static float deltaTime; }
	public static class Cursor { public static bool visible = true; }
}
