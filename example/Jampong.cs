// Does the Unity player's part: builds each level's objects, feeds keys, runs the frames and delivers the ball's contacts.
using System;
using System.Globalization;
using UnityEngine;

public class Jampong {
	/// <summary>
	/// The level this runner last built. Frame compares it with Application.loadedLevelName to
	/// notice a LoadLevel call made by a script during the frame.
	/// </summary>
	static string level;

	public static void Load (string name) {
		level = Application.loadedLevelName = name;
		// Every new GameObject registers itself in this list, so clearing it drops the previous
		// level's objects before the new ones are made.
		GameObject.all.Clear ();
		if (name == "jampong") {
			GameObject ball = new GameObject ("ball");
			ball.tag = "ball";
			ball.AddComponent<Rigidbody2D> ();
			ball.AddComponent<Ballcontrol> ();
			new GameObject ("Cube 1").AddComponent<Paddlecontrol> ();
			new GameObject ("Cube 2").AddComponent<Paddlecontrol2> ();
			new GameObject ("left wall").AddComponent<leftwalltrig> ();
			new GameObject ("right wall").AddComponent<rightwalltrig> ();
			new GameObject ("GUI Text").AddComponent<GUIText> ();
			new GameObject ("GUI Text 1").AddComponent<GUIText> ();
		}
		if (name == "paddlewin")
			new GameObject (name).AddComponent<reload1> ();
		if (name == "ballwin")
			new GameObject (name).AddComponent<reload2> ();
		// Start goes out only after every object exists, so a script can Find the others in its
		// Start.
		Send ("Start");
	}

	// One frame in Unity's order: physics step, the ball's contact with the object named by hit, then Update.
	public static void Frame (string hit) {
		Send ("FixedUpdate");
		GameObject struck = GameObject.Find (hit);
		// A null or unknown name finds nothing and skips the contact. The collision carries the
		// ball so a script can check its tag.
		if (struck != null)
			struck.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = GameObject.Find ("ball") });
		Send ("Update");
		// Clearing the button after Update keeps GetButtonDown true for one frame only, while axes
		// keep their values.
		Input.button = null;
		// A level asked for during the frame is built here, at its end.
		if (Application.loadedLevelName != level)
			Load (Application.loadedLevelName);
	}

	static void Send (string message) {
		foreach (GameObject o in GameObject.all)
			o.SendMessage (message);
	}

	static void Main () {
		Load ("jampong");
		string line;
		// Each input line runs one frame: "hit NAME" delivers a contact, "AXIS VALUE" such as
		// "Vertical1 1" sets an axis, and any other non-empty line is the button for that frame.
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Split (' ');
			if (words[0] == "hit")
				Frame (line.Substring (4));
			else {
				if (words.Length == 2)
					Input.axes[words[0]] = float.Parse (words[1], CultureInfo.InvariantCulture);
				else if (line != "")
					Input.button = line;
				Frame (null);
			}
			// Outside the match, only the level's name is printed.
			if (level != "jampong") {
				Console.WriteLine (level);
				continue;
			}
			Vector2 v = GameObject.Find ("ball").GetComponent<Rigidbody2D> ().velocity;
			// "0.##" keeps at most two decimals, so 60.5 prints as "60.5" and 8 as "8", with
			// invariant culture keeping "." as the decimal sign.
			Console.WriteLine (string.Format (CultureInfo.InvariantCulture, "jampong ball {0:0.##} {1:0.##} paddles {2:0.##} {3:0.##} | {4} | {5}", v.x, v.y,
				GameObject.Find ("Cube 1").transform.position.y, GameObject.Find ("Cube 2").transform.position.y,
				GameObject.Find ("GUI Text").GetComponent<GUIText> ().text, GameObject.Find ("GUI Text 1").GetComponent<GUIText> ().text));
		}
	}
}
