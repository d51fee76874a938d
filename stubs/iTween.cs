// Stand-in for the iTween tween plug-in: a tween lands on its end value after delay plus time.
using System;
using System.Collections;
using UnityEngine;

public class iTween {
	public static Hashtable Hash(params object[] args) {
		Hashtable hash = new();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	static float Get(Hashtable args, string key, float value = 0) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : value;

	/// <summary>
	/// Jumps to the end value once delay plus time pass, where iTween moves step by step over time.
	/// </summary>
	public static void MoveTo(GameObject target, Hashtable args) => World.After(Get(args, "delay") + Get(args, "time"), () => {
		Transform t = target.transform;
		bool local = Equals(args["islocal"], true);
		Vector3 p = local ? t.localPosition : t.position;
		p = new Vector3(Get(args, "x", p.x), Get(args, "y", p.y), Get(args, "z", p.z));
		if (local) t.localPosition = p; else t.position = p;
	});

	public static void FadeTo(GameObject target, Hashtable args) => World.After(Get(args, "delay") + Get(args, "time"), () => {
		Renderer r = target.GetComponent<Renderer>();
		if (r) r.alpha = Get(args, "a", r.alpha);
	});
}
