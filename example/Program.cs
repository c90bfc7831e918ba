/*
 * Drives the menu from console text: LoadMenu builds a fresh mainmenu with stub objects and runs
 * its Awake then Start, and each later line sets the stub Input state before mainmenu's Update is
 * invoked through reflection. The static menu field holds the current instance, and "menu"
 * replaces it.
 */
using System;
using System.Reflection;
using UnityEngine;

public static class Program {
	static mainmenu menu;

	public static void Main () {
		LoadMenu ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			// Only "back" presses Escape, and any other line clears it, so a press lasts one
			// Update.
			Input.keyDown = line == "back" ? KeyCode.Escape : KeyCode.None;
			Input.mouseButtonDown = line.StartsWith ("tap ");
			if (Input.mouseButtonDown)
				Input.mousePosition.x = float.Parse (line.Substring (4));
			if (line == "menu")
				LoadMenu ();
			else
				Call ("Update");
		}
	}

	static void LoadMenu () {
		Application.loadedLevel = 0;
		GameObject dialogexit = new GameObject (), fb = new GameObject (), play = new GameObject (), moreapps = new GameObject ();
		dialogexit.SetActive (false);
		menu = new mainmenu { dialogexit = dialogexit, fb = fb, play = play, moreapps = moreapps, btnsound = new AudioClip { name = "click" } };
		// Each collider spans x to x+100, so "tap 350" hits "no" and "tap 900" hits nothing.
		Physics.colliders = new [] {
			new Collider { name = "play", x = 0, gameObject = play },
			new Collider { name = "moreapps", x = 100, gameObject = moreapps },
			new Collider { name = "feedback", x = 200, gameObject = fb },
			new Collider { name = "no", x = 300, gameObject = dialogexit },
			new Collider { name = "yes", x = 400, gameObject = dialogexit }
		};
		Call ("Awake");
		Call ("Start");
	}

	static void Call (string method) {
		typeof (mainmenu).GetMethod (method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (menu, null);
	}
}
