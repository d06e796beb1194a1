// The start: plays the Unity engine's part with the stand-in in stubs/UnityEngine.
// Usage: dotnet run --project example -- GRADE PROGRESS
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

GameScene scene = GameScene.Build();
// args[0] is the grade; args[1] goes to every grade's progress, so whichever script the grade
// selects has a value. Missing or non-numeric arguments throw here.
globalCS.gSWGrade = int.Parse(args[0]);
globalCS.gPrePrimerProgress = globalCS.gPrimerProgress = globalCS.gSecondGradeProgress = globalCS.gThirdGradeProgress = int.Parse(args[1]);
// The first frame sends Start then Update to each component, which lets the word scripts fill
// their Text.
Scene.Frame();
// A script that did not write its Text leaves it null, printed as (none).
foreach (Text word in scene.words) Console.WriteLine($"{word.gameObject.name}: {word.text ?? "(none)"}");

CPGlobalCS.gchestStatus = 1;
// Sixty frames are one second at the stub's 1/60 s, so Invoke calls due within it run.
GameScene.Frames(60);
GameObject[] coins = scene.Coins();
// Repeats are counted, e.g. one opening trigger prints triggerOpening x1.
Console.WriteLine("chest triggers: " + string.Join(", ", scene.chest.GetComponent<Animator>().triggers.GroupBy(t => t).Select(t => $"{t.Key} x{t.Count()}")));
Console.WriteLine($"chest sound played: {scene.chest.GetComponent<AudioSource>().plays}");
// coins[0] needs at least one coin; it is still where it was spawned, since the stub records
// pushes without moving.
Console.WriteLine($"coins out: {coins.Length}, first at {coins[0].transform.position}, pushed {coins[0].GetComponent<Rigidbody2D>().push}");
Console.WriteLine($"chest status: {CPGlobalCS.gchestStatus}");

int before = globalCS.gCoinTally;
foreach (GameObject coin in coins) Scene.Tap(coin);
GameScene.Frames(120);
Console.WriteLine($"coin tally: {before} -> {globalCS.gCoinTally}, coins left: {scene.Coins().Length}");
// Only effect copies count, because the prefab was built out of the scene.
Console.WriteLine($"effects in the scene: {Scene.Objects.Count(o => o.name == "effect")}, book sound played: {scene.book.GetComponent<AudioSource>().plays}");
Console.WriteLine($"saved TotalCoinCollected: {PlayerPrefs.GetInt("TotalCoinCollected")}");

// The objects that the game's scene would hold, with the real scripts on them.
public class GameScene {
	public Text[] words;
	public GameObject chest, spawn, coin, book, effect;

	/// <summary>
	/// The book comes first because the coin's script takes its transform, and the coin comes
	/// before the chest, which takes the coin as its prefab.
	/// </summary>
	public static GameScene Build() {
		GameScene s = new GameScene();
		s.words = new[] { Word<CS_UpdatePreprimerSW>(), Word<CS_UpdatePrimerSW>(), Word<CS_UpdateSecondGradeSW>(), Word<CS_UpdateThirdGardeSW>() };

		s.book = new GameObject("book") { tag = "book" };
		s.book.transform.position = new Vector3(3, 3, 0);
		s.book.AddComponent<AudioSource>();
		CS_coinHitBook hit = s.book.AddComponent<CS_coinHitBook>();
		s.effect = new GameObject("effect", false);
		hit.effect = s.effect;
		hit.effectsp = s.book.transform;

		// Kept out of the scene so Coins() finds only copies; Instantiate carries the tag over.
		s.coin = new GameObject("coin", false) { tag = "coin" };
		s.coin.AddComponent<Rigidbody2D>();
		s.coin.AddComponent<CS_addForcetoCoin>();
		s.coin.AddComponent<CS_coinGotoCoinBar>().bookPosition = s.book.transform;

		s.spawn = new GameObject("CoinSp");
		s.spawn.transform.position = new Vector3(0, 1, -1);
		s.chest = new GameObject("chest");
		s.chest.AddComponent<Animator>();
		s.chest.AddComponent<AudioSource>();
		ChestBehaviourCS chest = s.chest.AddComponent<ChestBehaviourCS>();
		chest.Coins = s.coin;
		chest.CoinSp = s.spawn.transform;
		return s;
	}

	static Text Word<T>() where T : Component, new() {
		GameObject o = new GameObject(typeof(T).Name);
		o.AddComponent<T>();
		return o.AddComponent<Text>();
	}

	public GameObject[] Coins() => Scene.Objects.Where(o => o.tag == "coin").ToArray();

	public static void Frames(int count) {
		for (int i = 0; i < count; i++) Scene.Frame();
	}
}
