// Stand-in for the Unity engine: objects, components and behaviours.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
		internal virtual bool alive => true;

		public static implicit operator bool(Object o) => o is not null && o.alive;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var from = ((Component)original).gameObject;
			var copy = new GameObject(from.name + "(Clone)");
			foreach (var c in from.components)
				if (!(c is Transform))
				{
					// Components are copied field by field, so fields pointing at the original's
					// objects still point there. Unity remaps such references to the clone.
					var k = (Component)c.MemberwiseClone();
					k.gameObject = copy;
					copy.components.Add(k);
				}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Watch(copy, false);
			Engine.Log(copy.name, "created at " + position);
			return copy.GetComponent(original.GetType());
		}

		public static void Destroy(Object obj, float t = 0)
		{
			// Only a GameObject can be destroyed here. A component given fails the cast, while
			// Unity removes just that component.
			Engine.destroys.Add((Engine.time + t, (GameObject)obj));
		}
	}

	public class GameObject : Object
	{
		public List<Component> components = new List<Component>();
		public Transform transform;
		internal bool destroyed;
		internal override bool alive => !destroyed;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(System.Type type)
		{
			var c = (Component)System.Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public Component GetComponent(System.Type type) => components.Find(type.IsInstanceOfType);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		internal override bool alive => gameObject.alive;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add((Engine.time + time, this, methodName));
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		Vector3 angles;

		public Vector3 localEulerAngles
		{
			get => angles;
			set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
		}

		public Quaternion rotation
		{
			get => new Quaternion { eulerAngles = angles };
			set => localEulerAngles = value.eulerAngles;
		}

		public Vector3 up => rotation * new Vector3(0, 1, 0);

		public void Rotate(float x, float y, float z)
		{
			localEulerAngles = new Vector3(angles.x + x, angles.y + y, angles.z + z);
		}

		static float Wrap(float a) => (a % 360 + 360) % 360;
	}
}
