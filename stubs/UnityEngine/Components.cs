// Stand-in for the Unity engine: the components that the scripts use. Clips, materials and sounds are names only.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool freezeRotation;

		/// <summary>
		/// Only logs the force here; Unity's AddForce moves the body.
		/// </summary>
		public void AddForce(Vector3 force) => Engine.Log(name, "pushed " + force);
		public void AddRelativeForce(Vector3 force) => AddForce(transform.rotation * force);
	}

	public class Renderer : Component
	{
		public bool enabled;
		public Material sharedMaterial;
	}

	public class Material : Object
	{
	}

	public class Animation : Component
	{
		public void Play(string animation)
		{
			// A clip played in the frame before goes on; playing another clip stops it.
			if (!Engine.played.TryGetValue(this, out var last) || last.clip != animation || last.frame < Engine.frame - 1)
				Engine.Log(name, "plays " + animation);
			Engine.played[this] = (animation, Engine.frame);
		}
	}

	public class AudioSource : Component
	{
		public void Play() => Engine.Log(name, "sound");
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class AddComponentMenu : System.Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
