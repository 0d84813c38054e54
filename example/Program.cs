/*
 * Builds a wind zone by hand and drives it: Main lists its clouds, passes a fireball in and out of
 * the zone, and prints the fireball's windPower and the sound names.
 */
using UnityEngine;

public static class Program
{
	public static WindCtrl Zone (float winpower, float maxWindSpeed)
	{
		var prefab = new GameObject ();
		prefab.AddComponent<Cloud> ();
		prefab.AddComponent<tk2dSprite> ();
		var zone = new GameObject ();
		zone.AddComponent<Renderer> ();
		zone.AddComponent<EasyLevelNode> ().values = new () { ["winpower"] = winpower, ["maxWindSpeed"] = maxWindSpeed };
		var wind = zone.AddComponent<WindCtrl> ();
		wind.cloud = prefab;
		// Start is sent by hand, after the values and the prefab are set, because nothing else
		// calls it here.
		zone.SendMessage ("Start");
		return wind;
	}

	public static void Main (string[] args)
	{
		// The first argument is winpower and the second is maxWindSpeed; fewer than two arguments
		// throws.
		var zone = Zone (float.Parse (args[0]), float.Parse (args[1])).gameObject;
		// The prefab's own Cloud is listed too.
		foreach (var c in Object.FindObjectsOfType<Cloud> ())
			System.Console.WriteLine ($"cloud {c.transform.position} speed {c.speed}");
		var ball = new GameObject { layer = 8 };
		var fire = ball.AddComponent<FireBallCtrl> ();
		var collider = ball.AddComponent<Collider> ();
		zone.SendMessage ("OnTriggerEnter", collider);
		System.Console.WriteLine ($"inside: windPower {fire.windPower}");
		zone.SendMessage ("OnTriggerExit", collider);
		System.Console.WriteLine ($"after: windPower {fire.windPower}");
		foreach (var a in Object.FindObjectsOfType<AudioSource> ())
			System.Console.WriteLine ($"sound {a.clip.name}");
	}
}
