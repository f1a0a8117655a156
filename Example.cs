// Example: plays the engine's part: lays out the scene, runs a frame a line.
using System;
using static System.Globalization.CultureInfo;
using ControlFreak2;
using UnityEngine;

static class Example {
	static void Main (string[] args) {
		// Invariant culture makes parsing and printing use a dot for decimals on any machine.
		CurrentCulture = InvariantCulture;
		MenuMain.currentLevel = int.Parse (args[0]);
		var cam = new GameObject { tag = "MainCamera" }.AddComponent<Camera> ();
		cam.transform.position = new Vector3 (0, 2, -10);
		var car = new GameObject { tag = "Player" }.AddComponent<Collider> ();
		cam.gameObject.AddComponent<rotateCar> ().player_lookat = car.transform;
		var area = new GameObject ();
		var stop = area.AddComponent<playerstop> ();
		stop.bridg1 = new GameObject ();
		stop.bridg2 = new GameObject ();
		stop.PickupSniper = new GameObject ();
		stop.eria = new GameObject ();
		stop.PickupSniper.SetActive (false);
		stop.eria.SetActive (false);
		// Start runs once, after every field above is set, before the first input line.
		cam.gameObject.SendMessage ("Start");
		area.SendMessage ("Start");
		while (Console.ReadLine ()?.Split (' ') is string[] w) {
			float F (int i) => float.Parse (w[i]);
			// press both presses and holds the pointer, drag only holds it, and any other word
			// releases it.
			CF2Input.mousePressed = w[0] == "press";
			CF2Input.mouseHeld = CF2Input.mousePressed || w[0] == "drag";
			if (CF2Input.mouseHeld) CF2Input.mousePosition = new Vector3 (F (1), F (2), 0);
			// For example, pinch 100 130 gives a second touch at x 130 with a delta of 30; other
			// lines clear the touches.
			Input.touches = w[0] == "pinch" ? [default, new Touch { position = new Vector2 { x = F (2) }, deltaPosition = new Vector2 { x = F (2) - F (1) } }] : [];
			// Trigger events reach the area's scripts with the car's collider as argument.
			if (w[0].StartsWith ("OnTrigger")) area.SendMessage (w[0], car);
			cam.gameObject.SendMessage ("Update");
			area.SendMessage ("Update");
			var p = cam.transform.position;
			Console.WriteLine ($"camera {p.x:0.00} {p.z:0.00} fov {cam.fieldOfView} bridges {stop.bridg1.activeSelf} {stop.bridg2.activeSelf} sniper {stop.PickupSniper.activeSelf} area {stop.eria.activeSelf}");
		}
	}
}
