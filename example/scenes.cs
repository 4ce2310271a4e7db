using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: builds the scenes "menu", "load" and "play" with the scripts of src/, their
/// fields filled as the Inspector would. Art and sound are blank placeholders.
/// </summary>
public static class scenes {

	public static void Register() {
		Engine.Scenes["menu"] = menu;
		Engine.Scenes["load"] = load;
		Engine.Scenes["play"] = play;
	}

	/// <summary>
	/// The names of the board models that are active.
	/// </summary>
	public static List<string> shown(characters viewer) {
		return boards().FindAll(f => ((GameObject)f.GetValue(viewer)).activeSelf).ConvertAll(f => f.Name);
	}

	static void menu() {
		new GameObject("menu").AddComponent<MainMenu>();
		GameObject picker = new GameObject("board picker");
		picker.AddComponent<truck_score>().txt = picker.AddComponent<Text>();
		GameObject click = new GameObject("click");
		click.AddComponent<AudioSource>();
		picker.AddComponent<truck_buttons>().sound = click;
		models(new GameObject("board").AddComponent<characters>());
		GameObject best = new GameObject("highscore");
		best.AddComponent<highscore>().txt = best.AddComponent<Text>();
	}

	static void load() {
		new GameObject("loader").AddComponent<LevelLoader>();
	}

	static void play() {
		GameObject player = solid("player", "Player", new Vector3(0, 1, 0));
		Rigidbody body = player.AddComponent<Rigidbody>();
		footsteps feet = player.AddComponent<footsteps>();
		feet.Steps = new AudioClip[] { new AudioClip { name = "ground step 1" }, new AudioClip { name = "ground step 2" } };
		feet.Steps2 = new AudioClip[] { new AudioClip { name = "water step 1" }, new AudioClip { name = "water step 2" } };
		// The board rides with the player, so the footstep ray starts inside it and passes through.
		GameObject board = solid("skateboard", "boo", player.transform.position);
		sparks effect = board.AddComponent<sparks>();
		effect.sparks1 = new GameObject("sparks1");
		effect.sparks1.SetActive(false);
		models(board.AddComponent<characters>());
		solid("ground", "ground", new Vector3(0, -1, 0));
		solid("water", "water", new Vector3(3, -1, 0));
		GameObject coin = solid("coin", "Untagged", new Vector3(0, 1, 5));
		coin.AddComponent<AudioSource>();
		coin.AddComponent<Renderer>();
		CoinPickup pickup = coin.AddComponent<CoinPickup>();
		pickup.CubeOne = new GameObject("CubeOne");
		pickup.CubeTwo = new GameObject("CubeTwo");
		new GameObject("score").AddComponent<ScoreSystem>();
		solid("rail", "grind", new Vector3(0, 1, 10)).AddComponent<grind>().Body = body;
		solid("edge", "Untagged", new Vector3(0, 1, 15)).AddComponent<hold_edge>().Body = body;
		GameObject settings = new GameObject("settings");
		settings.AddComponent<play_menu>();
		settings.AddComponent<frame>();
		settings.AddComponent<mouse>();
		settings.AddComponent<TimeScaleReset>();
	}

	static GameObject solid(string name, string tag, Vector3 position) {
		GameObject thing = new GameObject(name);
		thing.tag = tag;
		thing.transform.position = position;
		thing.AddComponent<Collider>();
		return thing;
	}

	static List<FieldInfo> boards() {
		return new List<FieldInfo>(typeof(characters).GetFields()).FindAll(f => f.FieldType == typeof(GameObject));
	}

	// Fills every board field of the viewer with a placeholder model named as the field.
	static void models(characters viewer) {
		foreach (FieldInfo f in boards()) f.SetValue(viewer, new GameObject(f.Name));
	}
}
