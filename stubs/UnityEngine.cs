// Stand-in for the Unity engine: the members the scripts and the host call; what a player would see is written to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Only prints the name; unlike Unity, the object is not removed.
		/// </summary>
		public static void Destroy (Object obj){
			Console.WriteLine("Destroy " + obj.name);
		}
	}

	public struct Vector3 {
		public float x, y, z;
	}

	public class Transform {
		public Vector3 position, eulerAngles;
	}

	public class Component : Object {
		public GameObject gameObject;
		internal void Call (string method){
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component {
		public void InvokeRepeating (string method, float time, float repeatRate){
			Time.timers.Add(new Time.Timer { at = Time.time + time, rate = repeatRate, call = () => Call(method) });
		}
	}

	public class GameObject : Object {
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();
		public GameObject (string name){
			this.name = name;
		}
		public T AddComponent<T> () where T : Component, new(){
			T component = new T { gameObject = this, name = name };
			components.Add(component);
			return component;
		}
		/// <summary>
		/// A method that no component has is skipped silently, while Unity's SendMessage by default
		/// logs an error when nothing receives it.
		/// </summary>
		public void SendMessage (string method){
			foreach(Component component in components) component.Call(method);
		}
		/// <summary>
		/// Only prints the change; unlike Unity, nothing is disabled, and later messages still
		/// reach its components.
		/// </summary>
		public void SetActive (bool value){
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}
	}

	public class TextMesh : Component {
		public string text {
			get;
			set {
				field = value;
				Console.WriteLine(name + " " + value);
			}
		}
	}

	public static class Time {
		public class Timer {
			public float at, rate;
			public Action call;
		}
		public static float time;
		public static List<Timer> timers = new List<Timer>();
		public static List<Action> frames = new List<Action>();
		public static void Pass (float seconds){
			float end = time + seconds;
			for(Timer next; (next = timers.Where(t => t.at <= end).MinBy(t => t.at)) != null; ){
				time = next.at;
				next.at += next.rate;
				next.call();
			}
			time = end;
			foreach(Action frame in frames) frame();
		}
		public static void Clear (){
			timers.Clear();
			frames.Clear();
		}
	}

	public class Application {
		public static int loadedLevel;
		public static void LoadLevel (int index){
			loadedLevel = index;
			Console.WriteLine("LoadLevel " + index);
		}
		public static void OpenURL (string url){
			Console.WriteLine("OpenURL " + url);
		}
	}

	public class Random {
		static System.Random random = new System.Random();
		public static int Range (int min, int max){
			return random.Next(min, max);
		}
	}

	public class Mathf {
		public static int FloorToInt (float f){
			return (int)Math.Floor(f);
		}
	}

	public class GUILayout {
		public static string clicked;
		public static void Label (string text){
			Console.WriteLine(text);
		}
		public static void BeginHorizontal (){
		}
		public static void EndHorizontal (){
		}
		public static bool Button (string text){
			Console.WriteLine(text);
			return text == clicked;
		}
	}
}
