// A plain stand-in for the Unity engine, which can't run here: only the members that the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { WindowsPlayer, Android }

	public static class Application
	{
		public static RuntimePlatform platform;
	}

	public class Object
	{
		public bool keptOnLoad;

		public static void DontDestroyOnLoad (Object target)
		{
			target.keptOnLoad = true;
		}
	}

	public class GameObject : Object
	{
	}

	public class AudioSource : Object
	{
		public float time;
	}

	public class MonoBehaviour : Object
	{
		public static List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
		public GameObject gameObject = new GameObject ();
		public AudioSource audio = new AudioSource ();

		public MonoBehaviour ()
		{
			scripts.Add (this);
			// Unlike Unity, Awake runs inside this constructor, and a public one is never found.
			MethodInfo awake = GetType ().GetMethod ("Awake", BindingFlags.Instance | BindingFlags.NonPublic);
			if (awake != null) {
				awake.Invoke (this, null);
			}
		}

		public static void print (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class AndroidJavaObject : IDisposable
	{
		public void Call (string methodName, params object[] args)
		{
			Call<object> (methodName, args);
		}

		public T Call<T> (string methodName, params object[] args)
		{
			// Invokes a C# method by reflection, where Unity calls a Java method.
			return (T) GetType ().GetMethod (methodName).Invoke (this, args);
		}

		public void Dispose ()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		private Type type;

		public AndroidJavaClass (string className)
		{
			type = Type.GetType (className);
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			return (T) type.GetMethod (methodName).Invoke (null, args);
		}
	}
}
