/*
 * Tests the game's scripts in the example scenes by driving the engine by hand. open loads a
 * level, frames advances it 0.1 s at a time, methods stand in for button presses and
 * Engine.Trigger for contacts. Results are read from objects, PlayerPrefs and the console lines
 * caught in output.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of shared/JOBS.md, through the scenes that example/ builds.
/// </summary>
public class jobs {
	StringWriter output = new StringWriter();

	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before each one; Time.time and the
	/// last scene's objects carry over until the next Load clears them.
	/// </summary>
	public jobs() {
		scenes.Register();
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Console.SetOut(output);
	}

	/// <summary>
	/// The first frame still runs the old scene and builds the level at its end; the second runs
	/// the new scripts' Awake, Start and first Update.
	/// </summary>
	static void open(string level) {
		Application.LoadLevel(level);
		frames(2);
	}

	static void frames(int count) {
		for (int i = 0; i < count; i++) Engine.Frame(0.1f);
	}

	static T find<T>(string name) where T : Component {
		return GameObject.Find(name).GetComponent<T>();
	}

	/// <summary>
	/// The pattern is a regex, and Multiline lets ^ match at each line start.
	/// </summary>
	int lines(string pattern) {
		return Regex.Matches(output.ToString(), "^" + pattern, RegexOptions.Multiline).Count;
	}

	[Fact]
	public void main_menu() {
		Time.timeScale = 0.5f;
		open("menu");
		// The menu's scripts are expected to restore the time scale to 1 within open's two frames.
		Assert.Equal(1, Time.timeScale);
		MainMenu menu = find<MainMenu>("menu");
		menu.soundcloud();
		menu.freegame();
		Assert.Equal(2, lines("url opened: https://"));
		menu.playplay();
		frames(1);
		Assert.Equal("load", Application.loadedLevelName);
	}

	[Fact]
	public void loading() {
		open("load");
		Assert.Equal(0, lines("Loading complete"));
		frames(3);
		Assert.Equal("play", Application.loadedLevelName);
		Assert.Equal(1, lines("Loading complete"));
	}

	[Fact]
	public void coin_pickup() {
		open("play");
		GameObject coin = GameObject.Find("coin");
		CoinPickup pickup = coin.GetComponent<CoinPickup>();
		Engine.Trigger(coin, find<Collider>("player"));
		Assert.Equal(0, ScoreSystem.score);
		Engine.Trigger(coin, find<Collider>("skateboard"));
		Assert.Equal(1, lines("sound: coin"));
		Assert.False(coin.GetComponent<Collider>().enabled || coin.GetComponent<Renderer>().enabled || pickup.CubeOne.activeSelf || pickup.CubeTwo.activeSelf);
		Assert.Equal(1, ScoreSystem.score);
		// With the coin's collider off, Engine.Contact gives null and Trigger returns before any
		// script runs.
		Engine.Trigger(coin, find<Collider>("skateboard"));
		Assert.Equal(1, ScoreSystem.score);
		// 245 frames are 24.5 scaled seconds and the coin is still hidden; after 10 more, at 25.5
		// seconds, it is back.
		frames(245);
		Assert.False(coin.GetComponent<Collider>().enabled);
		frames(10);
		Assert.True(coin.GetComponent<Collider>().enabled && coin.GetComponent<Renderer>().enabled && pickup.CubeOne.activeSelf && pickup.CubeTwo.activeSelf);
	}

	// Collects the coin that many times in one run of the play scene, then goes back to the menu.
	static void run(int coins) {
		for (int i = 0; i < coins; i++) {
			Engine.Trigger(GameObject.Find("coin"), find<Collider>("skateboard"));
			// 260 frames (26 s) outlast the coin's return, so each pass meets an enabled coin.
			frames(260);
		}
		find<play_menu>("settings").change();
		// One frame builds the menu and the next starts its scripts, before the caller reads the
		// highscore text.
		frames(2);
	}

	[Fact]
	public void highscore() {
		open("play");
		run(2);
		Assert.Equal("HIGHSCORE: 2", find<Text>("highscore").text);
		find<MainMenu>("menu").playplay();
		frames(5);
		run(1);
		Assert.Equal("HIGHSCORE: 2", find<Text>("highscore").text);
	}

	[Fact]
	public void board_picker() {
		open("menu");
		truck_buttons buttons = find<truck_buttons>("board picker");
		buttons.Add_board_score();
		frames(1);
		Assert.Equal(1, lines("sound: click"));
		Assert.Equal("2/20", find<Text>("board picker").text);
		Assert.Equal(2, PlayerPrefs.GetInt("board"));
		buttons.Minus_board_score();
		buttons.Minus_board_score();
		frames(2);
		// From 2, two presses down pass 1 and wrap to 20; then one press up from 20 wraps to 1.
		Assert.Equal("20/20", find<Text>("board picker").text);
		Assert.Equal(new[] { "godboard" }, scenes.shown(find<characters>("board")));
		buttons.Add_board_score();
		frames(2);
		Assert.Equal(4, lines("sound: click"));
		Assert.Equal("1/20", find<Text>("board picker").text);
		Assert.Equal(1, PlayerPrefs.GetInt("board"));
	}

	[Fact]
	public void board_shown() {
		PlayerPrefs.SetInt("board", 17);
		open("play");
		characters viewer = find<characters>("skateboard");
		Assert.Equal(new[] { "hover" }, scenes.shown(viewer));
		PlayerPrefs.SetInt("board", 0);
		// The scene is not rebuilt, so these frames only let Update see the new saved value; 0 is
		// stored back as 20.
		frames(2);
		Assert.Equal(20, PlayerPrefs.GetInt("board"));
		Assert.Equal(new[] { "godboard" }, scenes.shown(viewer));
		PlayerPrefs.SetInt("board", 21);
		frames(2);
		Assert.Equal(new[] { "norm" }, scenes.shown(viewer));
	}

	[Fact]
	public void grind_rail() {
		open("play");
		Rigidbody body = find<Rigidbody>("player");
		GameObject rail = GameObject.Find("rail");
		Engine.Trigger(rail, find<Collider>("skateboard"));
		Assert.Equal(RigidbodyConstraints.None, body.constraints);
		Time.timeScale = 0.5f;
		Engine.Trigger(rail, find<Collider>("player"));
		Assert.Equal(RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation, body.constraints);
		frames(9);
		Assert.NotEqual(RigidbodyConstraints.None, body.constraints);
		// Release falls between the 9th and 11th frame, after which the time scale is 1 although
		// the test set 0.5.
		frames(2);
		Assert.Equal(RigidbodyConstraints.None, body.constraints);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void edge_hold() {
		open("play");
		Rigidbody body = find<Rigidbody>("player");
		GameObject edge = GameObject.Find("edge");
		Engine.Trigger(edge, find<Collider>("player"));
		Assert.Equal(0.7f, Time.timeScale);
		Assert.Equal(RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation, body.constraints);
		frames(11);
		Assert.Equal(1, Time.timeScale);
		// 11 frames end the hold and leave the player turned 180 degrees about y.
		Assert.Equal(180, body.transform.eulerAngles.y);
		Engine.Trigger(edge, find<Collider>("player"));
		Assert.Equal(1, Time.timeScale);
		frames(10);
		Assert.Equal(RigidbodyConstraints.None, body.constraints);
		frames(35);
		// Counted from the first contact, one after 56 frames is still ignored and one after 64
		// starts a new hold at 0.7.
		Engine.Trigger(edge, find<Collider>("player"));
		Assert.Equal(1, Time.timeScale);
		frames(8);
		Engine.Trigger(edge, find<Collider>("player"));
		Assert.Equal(0.7f, Time.timeScale);
	}

	[Fact]
	public void sparks() {
		open("play");
		GameObject board = GameObject.Find("skateboard");
		GameObject shown = board.GetComponent<sparks>().sparks1;
		// The coin's collider leaves the sparks hidden; the rail's shows them for 19 frames but
		// not 21.
		Engine.Trigger(board, find<Collider>("coin"));
		Assert.False(shown.activeSelf);
		Engine.Trigger(board, find<Collider>("rail"));
		Assert.True(shown.activeSelf);
		frames(19);
		Assert.True(shown.activeSelf);
		frames(2);
		Assert.False(shown.activeSelf);
	}

	[Fact]
	public void footsteps() {
		open("play");
		GameObject player = GameObject.Find("player");
		player.GetComponent<Rigidbody>().velocity = new Vector3(1, 0, 0);
		// Moving at 1 on x, the first step sounds between the 8th and 11th frame and the second
		// within 6 more.
		frames(8);
		Assert.Equal(0, lines("sound: "));
		frames(3);
		Assert.Equal(1, lines("sound: ground step"));
		frames(6);
		Assert.Equal(2, lines("sound: ground step"));
		player.transform.position = new Vector3(3, 1, 0);
		frames(6);
		Assert.Equal(1, lines("sound: water step"));
		// (0,2,5) is above the coin's box, over neither ground nor water; neither this stretch nor
		// the stop after it may add a sound.
		player.transform.position = new Vector3(0, 2, 5);
		frames(6);
		player.transform.position = new Vector3(0, 1, 0);
		player.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
		frames(6);
		Assert.Equal(3, lines("sound: "));
	}

	[Fact]
	public void scene_start() {
		Time.timeScale = 0.5f;
		Cursor.visible = true;
		Application.targetFrameRate = 0;
		open("play");
		Assert.Equal(300, Application.targetFrameRate);
		Assert.False(Cursor.visible);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void post_run_menu() {
		open("play");
		find<play_menu>("settings").replay();
		frames(1);
		Assert.Equal("load", Application.loadedLevelName);
		frames(3);
		find<play_menu>("settings").change();
		frames(1);
		Assert.Equal("menu", Application.loadedLevelName);
	}
}
