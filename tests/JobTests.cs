/*
 * Drives the scripts through the stub scene and checks what a player sees: the sight word per
 * grade, the chest opening and spawning coins, a coin's push, a tapped coin being counted and
 * saved, and the book's response to contacts. Before each test the constructor empties the scene,
 * zeroes the shared statics and builds a fresh GameScene; gCoinTally and the saved file carry
 * over, so tests compare against a value read before acting.
 */
using System.Linq;
using System.Runtime.Loader;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts share static state, as in the game.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests {
	readonly GameScene scene;

	public JobTests() {
		foreach (GameObject o in Scene.Objects.ToList()) Object.Destroy(o);
		globalCS.gSWGrade = globalCS.gPrePrimerProgress = globalCS.gPrimerProgress = globalCS.gSecondGradeProgress = globalCS.gThirdGradeProgress = 0;
		CPGlobalCS.gchestStatus = 0;
		CS_FCGlobal.gCoinCondition = 0;
		scene = GameScene.Build();
	}

	/// <summary>
	/// Instantiate copies the out-of-scene prefab into the scene, so the copy gets Awake now and
	/// Start on the next frame.
	/// </summary>
	GameObject CoinAt(Vector3 position) => (GameObject)Object.Instantiate(scene.coin, position, default);

	[Theory]
	[InlineData(0, 1, 0, "a")]
	[InlineData(1, 53, 1, "yes")]
	[InlineData(1, 23, 1, "new")]
	[InlineData(3, 46, 2, "your")]
	[InlineData(4, 22, 3, "laugh")]
	public void ShowsTheSightWordOfTheGrade(int grade, int progress, int script, string word) {
		// Grades 0, 1, 3 and 4 select scripts 0 to 3 in Build's order; progress is set on every
		// list, so only the grade decides which Text changes.
		globalCS.gSWGrade = grade;
		globalCS.gPrePrimerProgress = globalCS.gPrimerProgress = globalCS.gSecondGradeProgress = globalCS.gThirdGradeProgress = progress;
		Scene.Frame();
		Assert.Equal(word, scene.words[script].text);
	}

	[Fact]
	public void AnotherGradeOrAProgressOutsideTheListLeavesTheLastWord() {
		// Grade 0 with progress 0 writes nothing; progress 40 gives "you", 41 keeps it, and grade
		// 4 then sets only the third-grade Text while the first keeps "you".
		Scene.Frame();
		Assert.All(scene.words, w => Assert.Null(w.text));
		globalCS.gPrePrimerProgress = 40;
		Scene.Frame();
		Assert.Equal(new[] { "you", null, null, null }, scene.words.Select(w => w.text));
		globalCS.gPrePrimerProgress = 41;
		Scene.Frame();
		Assert.Equal("you", scene.words[0].text);
		globalCS.gSWGrade = 4;
		globalCS.gPrePrimerProgress = globalCS.gThirdGradeProgress = 1;
		Scene.Frame();
		Assert.Equal(new[] { "you", null, null, "about" }, scene.words.Select(w => w.text));
	}

	[Fact]
	public void TheChestOpensAndShoots() {
		CPGlobalCS.gchestStatus = 1;
		Scene.Frame();
		Assert.Equal(new[] { "triggerOpening", "triggerShining" }, scene.chest.GetComponent<Animator>().triggers);
		Assert.Equal(1, scene.chest.GetComponent<AudioSource>().plays);
		Assert.Equal(2, CPGlobalCS.gchestStatus);
	}

	[Fact]
	public void TheChestOpensOnceAndItsCoinsComeOutAtTheSpawnPointAtTheChestsDepth() {
		// With the chest at z 2 and the spawn point at (0, 1, -1), coins are expected at (0, 1,
		// 2).
		scene.chest.transform.position = new Vector3(5, 0, 2);
		CPGlobalCS.gchestStatus = 1;
		GameScene.Frames(60);
		GameObject[] coins = scene.Coins();
		Assert.NotEmpty(coins);
		Assert.All(coins, c => Assert.Equal(new Vector3(0, 1, 2), c.transform.position));
		Assert.Equal(300, CPGlobalCS.gchestStatus);
		GameScene.Frames(60);
		Assert.Equal(coins.Length, scene.Coins().Length);
		Assert.Single(scene.chest.GetComponent<Animator>().triggers, "triggerOpening");
		Assert.Equal(1, scene.chest.GetComponent<AudioSource>().plays);
	}

	[Fact]
	public void ANewCoinPopsOut() {
		Rigidbody2D body = CoinAt(scene.spawn.transform.position).GetComponent<Rigidbody2D>();
		// The first frame runs Start and Update; push is the sum of every AddForce.
		Scene.Frame();
		Assert.InRange(body.push.x, -40f, 40f);
		Assert.InRange(body.push.y, 200f, 350f);
	}

	[Fact]
	public void ATappedCoinFliesIntoTheBookAndIsCountedAndSaved() {
		GameObject coin = CoinAt(scene.spawn.transform.position);
		int before = globalCS.gCoinTally;
		// A frame before the tap lets Start run; 60 frames then give the coin one second to be
		// collected.
		Scene.Frame();
		Scene.Tap(coin);
		GameScene.Frames(60);
		Assert.Equal(before + 1, globalCS.gCoinTally);
		Assert.DoesNotContain(coin, Scene.Objects);
		Assert.Equal(before + 1, PlayerPrefs.GetInt("TotalCoinCollected"));
		// A restart: the scripts loaded anew read the saved total back.
		var restarted = new AssemblyLoadContext("restart").LoadFromAssemblyPath(typeof(globalCS).Assembly.Location);
		Assert.Equal(before + 1, restarted.GetType("globalCS").GetField("gCoinTally").GetValue(null));
	}

	[Fact]
	public void ACoinStaysWhenUntappedTappedDuringAnotherConditionOrOutOfRange() {
		GameObject ignored = CoinAt(scene.spawn.transform.position), far = CoinAt(new Vector3(20, 20, 0));
		Scene.Frame();
		CS_FCGlobal.gCoinCondition = 1;
		Scene.Tap(ignored);
		CS_FCGlobal.gCoinCondition = 0;
		Scene.Tap(far);
		GameScene.Frames(60);
		Assert.Equal(scene.spawn.transform.position, ignored.transform.position);
		Assert.Equal(new Vector3(20, 20, 0), far.transform.position);
	}

	[Fact]
	public void TheBookTakesAnUntappedCoinWithoutCountingIt() {
		// A distinct rotation shows the effect takes the book's rotation as well as its position.
		// The coin starts at distance 0, within the 0.5 contact range, and has a Rigidbody2D, so
		// the first frame reports a contact.
		scene.book.transform.rotation = new Quaternion(0, 0, 1, 0);
		int before = globalCS.gCoinTally;
		GameObject coin = CoinAt(scene.book.transform.position);
		Scene.Frame();
		GameObject effect = Assert.Single(Scene.Objects, o => o.name == "effect");
		Assert.Equal(scene.book.transform.position, effect.transform.position);
		Assert.Equal(scene.book.transform.rotation, effect.transform.rotation);
		Assert.Equal(1, scene.book.GetComponent<AudioSource>().plays);
		Assert.Equal(before, globalCS.gCoinTally);
		Assert.Contains(coin, Scene.Objects);
	}

	[Fact]
	public void TheBookIgnoresAnythingButACoin() {
		// The ball has a Rigidbody2D and sits on the book, so a contact fires, but its tag is null
		// rather than "coin".
		GameObject other = new GameObject("ball");
		other.AddComponent<Rigidbody2D>();
		other.transform.position = scene.book.transform.position;
		Scene.Frame();
		Assert.DoesNotContain(Scene.Objects, o => o.name == "effect");
		Assert.Equal(0, scene.book.GetComponent<AudioSource>().plays);
	}
}
