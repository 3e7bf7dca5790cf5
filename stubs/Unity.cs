// Stand-in for the Unity engine and NGUI's tweens.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;
using UnityEngine;

namespace UnityEngine {
	public record struct Keyframe(float time, float value, float inTangent, float outTangent);
	public record AnimationCurve(params Keyframe[] keys);
	public record TextAsset(string text);

	public class Transform { public Vector3 localScale = Vector3.One; }

	public class MonoBehaviour { public GameObject gameObject; public bool enabled = true; }

	public class GameObject {
		public Transform transform = new();
		List<MonoBehaviour> components = new();

		/// <summary>
		/// Only Awake runs here, while Unity also calls OnEnable when a component is added.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string name) => components.ToList().ForEach(component => Call(component, name));

		static void Call(MonoBehaviour component, string name) =>
			component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}

	public static class Resources {
		/// <summary>
		/// The type argument is ignored, while Unity loads only an asset of that type.
		/// </summary>
		public static object Load(string path, Type type) =>
			Directory.GetFiles(AppContext.BaseDirectory + "src/Assets/Resources", path + ".*").Select(file => new TextAsset(File.ReadAllText(file))).FirstOrDefault();
	}
}

public class UITweener : MonoBehaviour {
	public enum Style { Once, PingPong }
	public enum Method { Linear }

	public float duration;
	public string tweenName;
	public Style style;
	public AnimationCurve animationCurve;
	public Method method;
}

public class TweenScale : UITweener { public Vector3 from, to; }
