// Stand-in for the Unity engine's objects (Unity is not on these machines and is not rebuilt):
// game objects in the loaded level, their components, Instantiate, Destroy and SendMessage.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)", false);
			Dictionary<object, object> own = new Dictionary<object, object>();
			own[source] = copy;
			own[source.transform] = copy.transform;
			foreach (Component c in source.components.Skip(1))
			{
				Component added = (Component)Activator.CreateInstance(c.GetType());
				added.gameObject = copy;
				copy.components.Add(added);
				own[c] = added;
			}
			for (int i = 0; i < source.components.Count; i++)
			{
				for (Type t = source.components[i].GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = f.GetValue(source.components[i]);
						object mine;
						if (value != null && own.TryGetValue(value, out mine))
						{
							value = mine;
						}
						f.SetValue(copy.components[i], value);
					}
				}
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Level.Add(copy);
			foreach (Component c in copy.components.ToList())
			{
				Engine.Call(c, "Awake", null);
			}
			return copy;
		}

		public static void Destroy(Object obj)
		{
			((GameObject)obj).destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).kept = true;
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			Component[] found = Engine.Level.SelectMany(o => o.components).Where(c => type.IsInstanceOfType(c)).ToArray();
			Array result = Array.CreateInstance(type, found.Length);
			Array.Copy(found, result, found.Length);
			return (Object[])result;
		}
	}

	public class GameObject : Object
	{
		public List<Component> components = new List<Component>();
		public bool destroyed;
		public bool kept;

		public GameObject(string name) : this(name, true)
		{
		}

		/// <summary>
		/// A prefab is made with inLevel false: only Instantiate copies it into the level.
		/// </summary>
		public GameObject(string name, bool inLevel)
		{
			this.name = name;
			components.Add(new Transform { gameObject = this });
			if (inLevel)
			{
				Engine.Level.Add(this);
			}
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public Rigidbody rigidbody
		{
			get { return (Rigidbody)GetComponent(typeof(Rigidbody)); }
		}

		public static GameObject Find(string name)
		{
			return Engine.Level.FirstOrDefault(o => o.name == name && !o.destroyed);
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			Engine.Call(c, "Awake", null);
			return c;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(c => type.IsInstanceOfType(c));
		}

		/// <summary>
		/// A message that no component takes is dropped silently; Unity by default logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in components.ToList())
			{
				Engine.Call(c, methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool started;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>
		/// There are no parents, so the local position is the position.
		/// </summary>
		public Vector3 localPosition
		{
			get { return position; }
		}

		public void Translate(float x, float y, float z)
		{
			position = new Vector3(position.x + x, position.y + y, position.z + z);
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		/// <summary>
		/// The force goes straight into velocity; Unity's default force mode divides by mass and
		/// scales by the physics step.
		/// </summary>
		public void AddForce(Vector3 force)
		{
			velocity = velocity + force;
		}
	}

	public class Collider : Component
	{
	}
}
