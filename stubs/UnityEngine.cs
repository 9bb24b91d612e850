// A plain stand-in for the Unity engine, which is not to be had here: only the members that src/B uses,
// and what a host needs to set a scene up. Whoever plays the engine's part sets Time's values.
using System;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height) { }
	}

	public static class GUI
	{
		public static void Label(Rect position, string text) { Console.WriteLine(text); }
	}

	public class Transform
	{
		public Vector3 eulerAngles;
		/// <summary>
		/// Angles just add up here, while Unity keeps eulerAngles within 0 to 360.
		/// </summary>
		public void Rotate(Vector3 angles) { eulerAngles = new Vector3(eulerAngles.x + angles.x, eulerAngles.y + angles.y, eulerAngles.z + angles.z); }
	}

	public class AnimationClip { public string name; }
	public class AudioClip { public string name; }
	public class GameObject { }
	public class Collider { }

	public class Animation
	{
		public AnimationClip clip;
		public void Play() { Console.WriteLine("animation: " + clip.name); }
	}

	public class AudioSource
	{
		public void PlayOneShot(AudioClip clip) { Console.WriteLine("sound: " + clip.name); }
	}

	public class MonoBehaviour
	{
		public Transform transform = new Transform();
		public Animation animation = new Animation();
		public AudioSource audio = new AudioSource();
	}
}
