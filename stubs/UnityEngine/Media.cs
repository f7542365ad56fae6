// Stands in for Unity: sounds, sprites, particles, UI, scene loading, the log and the browser.
// Nothing here plays, draws or opens anything: what would be heard or opened is printed.
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + clip.name);
		}
	}

	public class Sprite : Object
	{
	}

	public class EllipsoidParticleEmitter : Component
	{
		public bool emit;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("open: " + url);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}

	public class Text : Component
	{
		public string text;

		public int fontSize;
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>
	/// Scenes are not in the repo: loading one prints its name.
	/// </summary>
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Console.WriteLine("scene: " + sceneName);
		}
	}
}

namespace UnityScript.Lang
{
	public class Array
	{
	}
}
