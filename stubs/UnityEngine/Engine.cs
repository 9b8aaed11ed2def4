// Stand-in for the Unity engine: the scene, the frames, the collisions and the lines that a player would see.
// Unity has no such class: the host (example/) builds the scenes and runs the frames through it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static TextWriter output = Console.Out;
		public static List<GameObject> scene = new List<GameObject>();
		public static bool quit;
		internal static int frame;
		internal static double time;
		internal static string sceneToLoad;
		internal static List<(double due, MonoBehaviour behaviour, string method)> invokes = new();
		internal static List<(double due, GameObject gameObject)> destroys = new();
		internal static Dictionary<Animation, (string clip, int frame)> played = new();
		static Dictionary<(GameObject, string), string> shown = new();
		static Dictionary<(Type, string), MethodInfo> methods = new();
		static Action<string> build;
		static float shownScale;
		static bool shownCursor;

		public static void Begin(Action<string> builder)
		{
			build = builder;
			quit = false;
			frame = 0;
			time = 0;
			Time.timeScale = shownScale = 1;
			Time.deltaTime = 0.02f;
			Cursor.visible = shownCursor = true;
			Load("0");
		}

		public static void Frame()
		{
			frame++;
			// Unlike Unity, where deltaTime follows the measured frame time, this stub fixes
			// deltaTime at 0.02 times timeScale, so game time gains 0.02 s a frame at scale 1 and
			// stops at scale 0.
			time += Time.deltaTime = 0.02f * Time.timeScale;
			var behaviours = scene.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (var b in behaviours.Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (var b in behaviours)
				Call(b, "Update");
			foreach (var i in invokes.Where(i => i.due <= time + 0.001).OrderBy(i => i.due).ToList())
			{
				invokes.Remove(i);
				Call(i.behaviour, i.method);
			}
			foreach (var g in scene)
				Watch(g, true);
			if (Time.timeScale != shownScale)
				Log(null, "time scale " + Vector3.Plain(shownScale = Time.timeScale));
			if (Cursor.visible != shownCursor)
				Log(null, (shownCursor = Cursor.visible) ? "cursor visible" : "cursor hidden");
			foreach (var d in destroys.Where(d => d.due <= time + 0.001).ToList())
			{
				destroys.Remove(d);
				if (scene.Remove(d.gameObject))
				{
					d.gameObject.destroyed = true;
					invokes.RemoveAll(i => i.behaviour.gameObject == d.gameObject);
					Log(d.gameObject.name, "destroyed");
				}
			}
			Input.keys.Clear();
			Input.buttons.Clear();
			Input.axes.Clear();
			if (sceneToLoad != null)
				Load(sceneToLoad);
		}

		public static void Collide(GameObject a, GameObject b)
		{
			foreach (var (one, other) in new[] { (a, b), (b, a) })
				foreach (var m in one.components.OfType<MonoBehaviour>().ToList())
					Call(m, "OnCollisionEnter", new Collision { gameObject = other });
		}

		internal static void Log(string name, string what)
		{
			output.WriteLine((frame * 0.02).ToString("0.00", CultureInfo.InvariantCulture) + (name == null ? "" : " " + name) + " " + what);
		}

		internal static void Watch(GameObject g, bool print)
		{
			Show(g, "moved to", g.transform.position.ToString(), print);
			Show(g, "turned to", g.transform.localEulerAngles.ToString(), print);
			Show(g, "text", g.GetComponent<UI.Text>()?.text, print);
			Show(g, "material", g.GetComponent<Renderer>()?.sharedMaterial?.name, print);
		}

		static void Show(GameObject g, string what, string value, bool print)
		{
			if (shown.TryGetValue((g, what), out var last) && last == value)
				return;
			shown[(g, what)] = value;
			if (print)
				Log(g.name, what + " " + value);
		}

		static void Call(MonoBehaviour b, string method, params object[] args)
		{
			var type = b.GetType();
			if (!methods.TryGetValue((type, method), out var m))
				methods[(type, method)] = m = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try
			{
				m?.Invoke(b, args);
			}
			catch (TargetInvocationException e)
			{
				Log(b.name, "exception " + e.InnerException.Message);
			}
		}

		static void Load(string name)
		{
			foreach (var g in scene)
				g.destroyed = true;
			scene.Clear();
			invokes.Clear();
			destroys.Clear();
			shown.Clear();
			played.Clear();
			sceneToLoad = null;
			Log(null, "scene " + name + " loaded");
			build(name);
			foreach (var g in scene)
				Watch(g, false);
		}
	}
}
