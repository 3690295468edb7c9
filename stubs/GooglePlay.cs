// Plain stand-in for the Google Play games plugin (sign-in and leaderboards; not rebuilt).
using System;
using System.Collections.Generic;

public static class SA_Singleton<T> where T : new () {
	public static readonly T instance = new T ();
}

public class GooglePlayConnectionResult {
	public int code;
	public bool IsSuccess => code == 0;
}

public class GooglePlayConnection {
	public static event Action<GooglePlayConnectionResult> ActionConnectionResultReceived;
	public int resultCode;

	public void connect () => ActionConnectionResultReceived?.Invoke (new GooglePlayConnectionResult { code = resultCode });
}

public class GooglePlayManager {
	Dictionary<string, int> best = new ();

	public void SubmitScoreById (string id, int score) => best [id] = Math.Max (score, best.GetValueOrDefault (id));

	public void ShowLeaderBoardsUI () => Console.WriteLine ("Leaderboards: " + string.Join (", ", best));
}
