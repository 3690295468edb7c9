// The start: does the engine's part, playing the game's scenes with the real scripts.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Starts inactive, so a later activeSelf check shows whether a script switched it on.
/// </summary>
public static class Program {
	static GameObject Hidden (string name) => new GameObject (name) { activeSelf = false };

	/// <summary>
	/// Runs set before sending Start, so fields are filled when Start reads them; a script without
	/// Start gets no call.
	/// </summary>
	public static T Started<T> (string name = "Script", Action<T> set = null) where T : MonoBehaviour, new () {
		var script = new GameObject (name).AddComponent<T> ();
		set?.Invoke (script);
		script.gameObject.SendMessage ("Start");
		return script;
	}

	public static managerScript Splash () => Started<managerScript> (set: s => s.LoadingText = Hidden ("LoadingText"));

	public static Scoremanager ScoreManager () => Started<Scoremanager> ("ScoreManager", m => {
		m.scoreText = new Text ();
		m.HscoreText = new Text ();
		m.scoreText2 = new Text ();
		m.scoreText3 = new Text ();
		m.IncrementValue = 1;
	});

	public static Collider2D Tagged (string tag) => new GameObject (tag) { tag = tag }.AddComponent<Collider2D> ();

	/// <summary>
	/// A fresh pickup per call, so each touch is a separate trigger for the collider.
	/// </summary>
	public static void Touch (Collider2D other) => Started<ScoreGen> ("Pickup").gameObject.SendMessage ("OnTriggerEnter2D", other);

	public static SpawnBut Buttons () => Started<SpawnBut> (set: s => {
		s.Replay = Hidden ("Replay");
		s.flike = Hidden ("like");
		s.Quit = Hidden ("Quit");
	});

	public static void Main (string [] args) {
		var splash = Splash ();
		MonoBehaviour.PassTime (7);
		Console.WriteLine ("Loading text shown: " + splash.LoadingText.activeSelf);
		Started<Loadmain> ();
		Started<SignIN> ();
		var manager = ScoreManager ();
		var player = Tagged ("Player");
		// Touches: first argument, default 3; a non-number makes int.Parse throw, and 0 or less
		// skips the loop.
		for (int i = args.Length > 0 ? int.Parse (args [0]) : 3; i > 0; i--) Touch (player);
		Console.WriteLine (manager.scoreText.text + " " + manager.HscoreText.text);
		var spawner = Buttons ();
		Started<SendScoreToLB> ();
		// Both scripts above are started first, so their timed steps fall inside these 2 seconds.
		MonoBehaviour.PassTime (2);
		Console.WriteLine ("Buttons shown: " + (spawner.Replay.activeSelf && spawner.flike.activeSelf && spawner.Quit.activeSelf));
		Started<ShowLB> ().ShowUI ();
		Started<RateGame> ().loadandrate ();
		var quit = Started<ExitGame> ();
		quit.QuitGame ();
		// Input fields are static and stay set, so only the second QuitGame call sees button 0
		// released.
		Input.mouseButtonUp = 0;
		quit.QuitGame ();
		Input.keyDown = KeyCode.Escape;
		Started<exitgame> ().ExitGame ();
	}
}
