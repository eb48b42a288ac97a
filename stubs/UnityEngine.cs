// Stand-in for the Unity engine (not rebuilt): only the members that the scripts, the example
// and the other stand-ins call, with a frame loop (Time.RunFrames) in place of Unity's player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute {}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static Color Lerp(Color from, Color to, float t)
		{
			return new Color(from.r * (1 - t) + to.r * t, from.g * (1 - t) + to.g * t,
				from.b * (1 - t) + to.b * t, from.a * (1 - t) + to.a * t);
		}

		public override string ToString()
		{
			return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public class GameObject
	{
		private readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Collider2D : Behaviour {}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return new Coroutine(routine);
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// A started coroutine: it runs to its first yield at once, then on each frame whose wait is over
	/// (null: the next frame; WaitForSeconds: once that time has passed; Coroutine: once it has ended).
	/// </summary>
	public sealed class Coroutine
	{
		internal static readonly List<Coroutine> running = new List<Coroutine>();
		private readonly IEnumerator routine;
		private Coroutine awaited;
		private float resumeAt;
		private bool done;

		internal Coroutine(IEnumerator routine)
		{
			this.routine = routine;
			Step();
			if(!done)
				running.Add(this);
		}

		private bool Ready
		{
			get
			{
				return (awaited == null || awaited.done) && Time.time >= resumeAt;
			}
		}

		private void Step()
		{
			if(!routine.MoveNext())
			{
				done = true;
				return;
			}
			awaited = routine.Current as Coroutine;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			resumeAt = Time.time + (wait != null ? wait.seconds : 0f);
		}

		internal static void StepReady()
		{
			foreach(Coroutine coroutine in running.ToArray())
				if(coroutine.Ready)
					coroutine.Step();
			running.RemoveAll(c => c.done);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }

		/// <summary>
		/// Unity's part: runs frames of <paramref name="step"/> seconds until every started coroutine has ended.
		/// </summary>
		public static void RunFrames(float step)
		{
			deltaTime = step;
			while(Coroutine.running.Count > 0)
			{
				time += step;
				Coroutine.StepReady();
			}
		}
	}

	public static class JsonUtility
	{
		/// <summary>
		/// Fills a [Serializable] class, private fields too, as Unity's serializer does.
		/// </summary>
		public static T FromJson<T>(string json)
		{
			using(MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
				return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Color color;
	}
}
