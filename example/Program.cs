// The start: plays the engine's part for the first scenes. It builds the Menu and SelectLevel
// scenes as the scene files would hold them, plays frames and taps the buttons a player would.
using System;
using UnityEngine;

public static class Program {
	static GameObject helpPanel;

	public static void Main () {
		Application.LoadLevel("Menu");
		// Nothing is built until after this frame.
		Engine.Frame(0f);
		BuildMenu();
		Play();
		Console.WriteLine("Menu: help panel at y=" + helpPanel.transform.position.y);
		Tap("Help");
		Console.WriteLine("Help tapped: help panel at y=" + helpPanel.transform.position.y);
		Tap("Close");
		Console.WriteLine("Close tapped: help panel at y=" + helpPanel.transform.position.y);
		Tap("Play");
		Console.WriteLine("Play tapped: level loaded: " + Application.loadedLevelName);
		// The Play tap is expected to load SelectLevel; the second scene is only built if it did.
		if (Application.loadedLevelName == "SelectLevel") {
			BuildSelectLevel();
			Play();
			Tap("Man_2");
			Console.WriteLine("Man_2 (locked) tapped: level loaded: " + Application.loadedLevelName);
			Tap("Man_1");
			Console.WriteLine("Man_1 tapped: level loaded: " + Application.loadedLevelName + ", saved tenman: " + PlayerPrefs.GetString("tenman"));
		}
	}

	static void BuildMenu () {
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		BoxCollider play = Button<btn_play>("Play").GetComponent<BoxCollider>();
		BoxCollider shop = Button<btn_menuShop>("Shop").GetComponent<BoxCollider>();
		BoxCollider share = Button<btn_share>("Share").GetComponent<BoxCollider>();
		helpPanel = new GameObject("Help panel");
		Button<btn_help>("Help").TrHelp = helpPanel.transform;
		Button<btn_quit>("Close");
		btn_exit_menu exit = Button<btn_exit_menu>("Exit");
		dialogthoat dialog = new GameObject("Exit dialog").AddComponent<dialogthoat>();
		Button<btn_yes>("Yes");
		btn_no no = Button<btn_no>("No");
		// The exit button, the dialog and No share these four colliders, and the dialog switches
		// them off while it is open.
		exit.play = dialog.play = no.play = play;
		exit.share = dialog.share = no.share = share;
		exit.shop = dialog.shop = no.shop = shop;
		exit.exit = dialog.exit = no.exit = exit.GetComponent<BoxCollider>();
	}

	static void BuildSelectLevel () {
		for (int level = 1; level <= 2; level++) {
			GameObject khoa = new GameObject("khoa");
			// Only the second level's lock is active, so tapping Man_2 is expected to leave the
			// loaded level unchanged.
			khoa.SetActive(level == 2);
			Button<OnClick_Button>("Man_" + level).khoa = khoa;
		}
	}

	static T Button<T> (string name) where T : MonoBehaviour {
		GameObject go = new GameObject(name);
		go.AddComponent<BoxCollider>();
		return go.AddComponent<T>();
	}

	/// <summary>
	/// One frame is played after the click so that its effects show before the next line reads
	/// them.
	/// </summary>
	static void Tap (string name) {
		Engine.Click(GameObject.Find(name));
		Play();
	}

	/// <summary>
	/// One frame at 30 frames per second.
	/// </summary>
	static void Play () {
		Engine.Frame(1f / 30f);
	}
}
