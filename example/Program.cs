/*
 * Drives one session from the menu through loading into play and prints what each step leaves
 * behind. Every action is followed by run, so the engine's frames let scripts react before
 * anything is read. Objects are found by name only once their scene is built, so the order of
 * calls matters.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays one short run as a person would: buttons are pressed by calling their methods, contacts
/// come from Engine.Trigger and time from Engine.Frame.
/// </summary>
public static class Program {

	public static void Main() {
		// Load calls Scenes[level], so the builders must be registered before the first frame.
		scenes.Register();
		Application.LoadLevel("menu");
		// Two frames: the first only builds the menu at its end, and the second runs its scripts'
		// Awake, Start and Update.
		run(0.2f);
		menu();
		truck_buttons buttons = GameObject.Find("board picker").GetComponent<truck_buttons>();
		buttons.Add_board_score();
		buttons.Add_board_score();
		run(0.1f);
		menu();
		buttons.Minus_board_score();
		run(0.1f);
		menu();
		GameObject.Find("menu").GetComponent<MainMenu>().playplay();
		run(0.5f);
		GameObject board = GameObject.Find("skateboard");
		Console.WriteLine("board shown: " + string.Join(", ", scenes.shown(board.GetComponent<characters>())));

		GameObject player = GameObject.Find("player");
		Rigidbody body = player.GetComponent<Rigidbody>();
		body.velocity = new Vector3(2, 0, 0);
		Console.WriteLine("riding over the ground");
		run(2);
		Console.WriteLine("riding over the water");
		// At x 3, player and board sit above the water's box and clear of the ground's, which
		// spans x -0.5 to 0.5.
		player.transform.position = board.transform.position = new Vector3(3, 1, 0);
		run(1.2f);
		body.velocity = new Vector3(0, 0, 0);

		Console.WriteLine("collecting the coin");
		Engine.Trigger(GameObject.Find("coin"), board.GetComponent<Collider>());
		run(0.1f);
		Console.WriteLine("score: " + ScoreSystem.score);

		Console.WriteLine("grinding the rail");
		Engine.Trigger(GameObject.Find("rail"), player.GetComponent<Collider>());
		Engine.Trigger(board, GameObject.Find("rail").GetComponent<Collider>());
		// Trigger runs OnTriggerEnter, and a coroutine's first step, at once, so this prints the
		// state before any frame.
		Console.WriteLine("constraints: " + body.constraints + ", sparks shown: " + board.GetComponent<sparks>().sparks1.activeSelf);
		// 21 frames, as many as the sparks test needs to find the sparks hidden again.
		run(2.1f);
		Console.WriteLine("constraints: " + body.constraints + ", sparks shown: " + board.GetComponent<sparks>().sparks1.activeSelf);

		Console.WriteLine("holding the edge");
		Engine.Trigger(GameObject.Find("edge"), player.GetComponent<Collider>());
		Console.WriteLine("time scale: " + Time.timeScale + ", constraints: " + body.constraints);
		run(2);
		Console.WriteLine("time scale: " + Time.timeScale + ", turned to: " + player.transform.eulerAngles.y + ", constraints: " + body.constraints);

		GameObject.Find("settings").GetComponent<play_menu>().change();
		run(0.2f);
		menu();
	}

	// Runs frames of a tenth of a second for that many real seconds.
	static void run(float seconds) {
		// Rounding stops float error in seconds * 10 from adding a frame; 0.2 gives exactly 2
		// frames.
		for (int i = 0; i < Math.Round(seconds * 10); i++) Engine.Frame(0.1f);
	}

	static void menu() {
		Console.WriteLine("text: " + GameObject.Find("board picker").GetComponent<Text>().text);
		Console.WriteLine("board shown: " + string.Join(", ", scenes.shown(GameObject.Find("board").GetComponent<characters>())));
		Console.WriteLine("text: " + GameObject.Find("highscore").GetComponent<Text>().text);
	}
}
