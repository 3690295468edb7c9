using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Program;
using static UnityEngine.MonoBehaviour;

// One class: the tests share the stand-ins' state.
public class GameTests {
	readonly StringWriter console = new ();

	public GameTests () {
		Console.SetOut (console);
		Application.LoadLevel ("Test");
	}

	/// <summary>
	/// Counts occurrences by splitting: a text printed twice leaves three pieces, so 2; a text
	/// never printed leaves one piece, so 0.
	/// </summary>
	void Printed (string text, int times = 1) => Assert.Equal (times, console.ToString ().Split (text).Length - 1);

	[Fact]
	public void SplashShowsTextAt3sAndLoadsLevelAt7s () {
		var splash = Splash ();
		PassTime (3);
		Assert.True (splash.LoadingText.activeSelf);
		PassTime (3);
		Printed ("Super Shadow", 0);
		PassTime (1);
		Printed ("Super Shadow");
	}

	[Fact]
	public void LoadmainLoadsTheLevel () {
		Started<Loadmain> ();
		Printed ("Super Shadow");
	}

	[Fact]
	public void OnlyThePlayerScores () {
		var manager = ScoreManager ();
		Touch (Tagged ("Player"));
		Assert.Null (GameObject.Find ("Pickup"));
		Assert.Equal ("Score -1 1 1", manager.scoreText.text + " " + manager.scoreText2.text + " " + manager.scoreText3.text);
		Touch (Tagged ("Enemy"));
		Assert.NotNull (GameObject.Find ("Pickup"));
		Assert.Equal ("Score -1", manager.scoreText.text);
	}

	[Fact]
	public void OnlyAHigherScoreIsSaved () {
		// The stored 2 stays shown after one touch and gives way after three.
		PlayerPrefs.SetInt ("HighScore", 2);
		var manager = ScoreManager ();
		Touch (Tagged ("Player"));
		Assert.Equal ("Best -2", manager.HscoreText.text);
		Touch (Tagged ("Player"));
		Touch (Tagged ("Player"));
		Assert.Equal ("Best -3", manager.HscoreText.text);
	}

	[Fact]
	public void BestAboveZeroIsSubmittedAfter2s () {
		PlayerPrefs.SetInt ("HighScore", 0);
		Started<SendScoreToLB> ();
		PassTime (2);
		PlayerPrefs.SetInt ("HighScore", 7000);
		Started<SendScoreToLB> ();
		// The 7000 submit fires 2 seconds after its start, so there is none at 1 second; the
		// earlier best of 0 was never sent either.
		PassTime (1);
		Printed ("Score updated on LB", 0);
		PassTime (1);
		Started<ShowLB> ().ShowUI ();
		Printed ("[LEADERBOARD_ID_PLACEHOLDER, 7000]");
	}

	[Fact]
	public void ShowUIOpensTheLeaderboard () {
		Started<ShowLB> ().ShowUI ();
		Printed ("Leaderboards: ");
	}

	[Fact]
	public void SignInLogsTheResult () {
		Started<SignIN> ();
		Printed ("Connected!");
		// The singleton survives the level load, so the code set here is what the next connection
		// result carries.
		SA_Singleton<GooglePlayConnection>.instance.resultCode = 7;
		Application.LoadLevel ("Test");
		Started<SignIN> ();
		Printed ("failed with code: 7");
	}

	[Fact]
	public void ButtonsShowAfter1s () {
		var spawner = Buttons ();
		PassTime (0.5f);
		Assert.False (spawner.Replay.activeSelf);
		PassTime (0.5f);
		Assert.True (spawner.Replay.activeSelf && spawner.flike.activeSelf && spawner.Quit.activeSelf);
	}

	[Fact]
	public void QuitGameNeedsTheClick () {
		Started<ExitGame> ().QuitGame ();
		Printed ("Quitting", 0);
		Input.mouseButtonUp = 0;
		Started<ExitGame> ().QuitGame ();
		Printed ("Quitting");
	}

	[Fact]
	public void ExitGameNeedsEscape () {
		Started<exitgame> ().ExitGame ();
		Printed ("Quitting", 0);
		Input.keyDown = KeyCode.Escape;
		Started<exitgame> ().ExitGame ();
		Printed ("Quitting");
	}

	[Fact]
	public void LoadandrateOpensTheStore () {
		Started<RateGame> ().loadandrate ();
		Printed ("Opening https://play.google.com/store/apps/details?id=com.example.supershadows");
	}
}
