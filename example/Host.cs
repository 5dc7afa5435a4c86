// The host: plays the engine's part, building each typed line's scene from the real scripts and sending it the engine's messages.
using System;
using UnityEngine;

/// <summary>
/// Each input line is a scene word plus an optional argument; a first word that no case matches
/// still creates an object, which then does nothing.
/// </summary>
public class Host {
	public static void Main (){
		for(string line; (line = Console.ReadLine()) != null; ){
			string[] words = line.Split(' ');
			string arg = words.Length > 1 ? words[1] : null;
			// Drops the timers and frame callbacks left by the previous line so they cannot fire
			// in this scene; Time.time itself is not reset and keeps counting on.
			Time.Clear();
			// Components added to this object copy its name, so their output is tagged with the
			// first word, as in Destroy click.
			GameObject obj = new GameObject(words[0]);
			switch(words[0]){
			case "click":
				obj.AddComponent<enemyclick>().tipe = int.Parse(arg);
				obj.SendMessage("Start");
				obj.SendMessage("OnMouseDown");
				break;
			case "farm":
				farmscript farm = obj.AddComponent<farmscript>();
				farm.foodpercent = new GameObject("food").AddComponent<TextMesh>();
				farm.toypercent = new GameObject("toy").AddComponent<TextMesh>();
				farm.bathpercent = new GameObject("bath").AddComponent<TextMesh>();
				farm.sleeppercent = new GameObject("sleep").AddComponent<TextMesh>();
				farm.dog0 = new GameObject("dog0");
				farm.dog1 = new GameObject("dog1");
				farm.dog2 = new GameObject("dog2");
				farm.dog3 = new GameObject("dog3");
				farm.dog4 = new GameObject("dog4");
				Play(obj, arg);
				break;
			case "banner":
				obj.AddComponent<mobilecoreinit>();
				obj.SendMessage("Start");
				break;
			case "move":
				obj.AddComponent<MoveSample>();
				Play(obj, arg);
				Console.WriteLine("position x " + obj.transform.position.x);
				break;
			case "rotate":
				obj.AddComponent<RotateSample>();
				Play(obj, arg);
				Console.WriteLine("rotation x " + obj.transform.eulerAngles.x);
				break;
			case "info":
				// Button returns true only for a label equal to this argument.
				GUILayout.clicked = arg;
				obj.AddComponent<SampleInfo>();
				obj.SendMessage("OnGUI");
				break;
			}
		}
	}
	/// <summary>
	/// Start is sent first so that the timers and frames it registers run during Time.Pass; a line
	/// with no seconds argument makes float.Parse throw.
	/// </summary>
	static void Play (GameObject obj, string seconds){
		obj.SendMessage("Start");
		Time.Pass(float.Parse(seconds));
	}
}
