// A player's session on the example's scene, with its own save folder and a fixed random seed.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play : IDisposable
{
	public readonly string dir;
	readonly string culture;
	public readonly StringWriter log = new StringWriter();
	public Game game;

	public Play(string culture = "en-US", string dir = null)
	{
		this.culture = culture;
		// A fresh folder per session keeps saves apart. Restart passes the same folder on.
		this.dir = dir ?? Path.Combine(Path.GetTempPath(), "dragon-test-" + Guid.NewGuid().ToString("N"));
		// Both cultures are set, so the system language and number formatting follow the session's
		// culture.
		CultureInfo.CurrentUICulture = CultureInfo.CurrentCulture = new CultureInfo(culture);
		Application.persistentDataPath = this.dir;
		// A fixed seed makes every random choice repeat from run to run.
		UnityEngine.Random.InitState(7);
		Debug.output = log;
		// The game is made last, because it reads the save path and the language as it launches.
		game = new Game();
	}

	// The app closed and started again, on the same saves.
	public Play Restart() { return new Play(culture, dir); }

	public string Do(params string[] commands)
	{
		string screen = null;
		foreach (string c in commands) screen = game.Do(c);
		return screen;
	}

	public static string Label(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }
	public static bool Shown(string name) { return GameObject.Find(name) != null; }
	public static bool SpriteOn(GameObject parent, string child)
	{
		return parent.GetComponentsInChildren<UISprite>().First(s => s.name == child).enabled;
	}

	public void StartLevel() { Do("click Button_play", "wait 3"); Assert.True(Ana.game_b); }

	// A living bird of a level, put on the line of fire of the dragon's head, flying away from it.
	public static GameObject BirdAhead(string prefix, float distance)
	{
		GameObject bird = UnityEngine.Object.FindObjectsOfType<Collider>().First(c => c.enabled && c.name.StartsWith(prefix)).gameObject;
		Ana.aaaa.transform.position = new Vector3(Ana.aaaa.transform.position.x, 18, Ana.aaaa.transform.position.z);
		Transform head = Ana.aaaaBas.transform;
		bird.transform.position = head.position + head.TransformDirection(Vector3.forward * distance);
		bird.transform.rotation = Quaternion.Euler(0, head.rotation.eulerAngles.y, 0);
		return bird;
	}

	public void Dispose()
	{
		// The culture is left as set. The next session sets its own.
		Debug.output = Console.Out;
		if (Directory.Exists(dir)) Directory.Delete(dir, true);
	}
}
