using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh scene, fresh PlayerPrefs and the scripts' statics as at launch.
/// </summary>
public abstract class SceneTest {
	protected SceneTest () {
		Engine.Reset();
		Screen.SetResolution(800, 480, false);
		Until.GAMEOVER = Until.PAUSE = Until.YOUWIN = false;
		Until.soitem = 0;
		SliderBar.values = 1f;
		btn_help.help = dialogthoat.dialog = false;
		ResolutionManager.m_Instance = null;
		typeof(ResolutionManager).GetField("m_Quitting", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
	}

	/// <summary>An object named after the script, with a box collider to tap.</summary>
	protected static Component Make (Type script) {
		GameObject go = new GameObject(script.Name);
		go.AddComponent<BoxCollider>();
		return go.AddComponent(script);
	}

	protected static T Make<T> () where T : Component {
		return (T)Make(typeof(T));
	}

	protected static void Set (object script, string field, object value) {
		script.GetType().GetField(field).SetValue(script, value);
	}

	protected static GUIText Label () {
		return new GameObject("label").AddComponent<GUIText>();
	}

	protected static GameObject MainCamera () {
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		return camera;
	}

	protected static void Play (float seconds, int frames = 1) {
		for (int k = 0; k < frames; k++) {
			Engine.Frame(seconds);
		}
	}

	protected static void Tap (Component button) {
		Engine.Click(button.gameObject);
		Engine.Frame(0f);
	}
}
