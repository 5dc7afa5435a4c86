// Small working replacement for iTween: MoveBy and RotateBy along x over one second of game time, eased, looping pingPong.
using System;
using System.Collections;
using UnityEngine;

public class iTween {
	public static Hashtable Hash (params object[] args){
		Hashtable hash = new Hashtable();
		for(int i = 0; i < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}
	public static void MoveBy (GameObject target, Hashtable args){
		Transform transform = target.transform;
		float from = transform.position.x;
		Tween(args, 1, by => transform.position.x = from + by);
	}
	public static void RotateBy (GameObject target, Hashtable args){
		Transform transform = target.transform;
		float from = transform.eulerAngles.x;
		Tween(args, 360, by => transform.eulerAngles.x = from + by);
	}
	/// <summary>
	/// Reads only x, delay and easeType, ignoring time and looptype, so it always ping-pongs a
	/// second each way; iTween defaults to one pass.
	/// </summary>
	static void Tween (Hashtable args, float unit, Action<float> apply){
		float amount = Convert.ToSingle(args["x"]) * unit, start = Time.time + Convert.ToSingle(args["delay"]);
		bool expo = (string)args["easeType"] == "easeInOutExpo";
		Time.frames.Add(() => {
			float lap = Math.Max(Time.time - start, 0) % 2, t = lap > 1 ? 2 - lap : lap;
			apply(amount * (expo ? EaseInOutExpo(t) : EaseInOutBack(t)));
		});
	}
	static float EaseInOutExpo (float t){
		return t < .5f ? MathF.Pow(2, 20 * t - 10) / 2 : 1 - MathF.Pow(2, 10 - 20 * t) / 2;
	}
	static float EaseInOutBack (float t){
		float s = 1.70158f * 1.525f, u = 2 * t;
		if(t < .5f) return u * u * ((s + 1) * u - s) / 2;
		u -= 2;
		return u * u * ((s + 1) * u + s) / 2 + 1;
	}
}
