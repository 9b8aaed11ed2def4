// Stand-in for the Unity engine: input, time, cursor, application and scenes, as the host sets them.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape = 27, P = 112 }

	public enum CursorLockMode { None, Locked, Confined }

	public static class Input
	{
		public static List<KeyCode> keys = new List<KeyCode>();
		public static List<string> buttons = new List<string>();
		public static Dictionary<string, float> axes = new Dictionary<string, float>();

		/// <summary>
		/// An axis that is not defined reads 0 in this stub, unlike Unity, which throws an
		/// ArgumentException.
		/// </summary>
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
		public static bool GetButtonDown(string buttonName) => buttons.Contains(buttonName);
		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime = 0.02f;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Application
	{
		public static void Quit()
		{
			Engine.quit = true;
			Engine.Log(null, "quit");
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex) => Engine.sceneToLoad = sceneBuildIndex.ToString();
		public static void LoadScene(string sceneName) => Engine.sceneToLoad = sceneName;
	}
}
