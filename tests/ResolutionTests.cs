/*
 * Checks the resolution manager: one instance kept across scene loads, a change event raised when
 * the screen size changes, GUI components rescaled to the screen and dropped once destroyed, and a
 * dummy manager after quitting. Each test starts at 800 x 480, with the instance and the quitting
 * flag cleared by the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ResolutionTests : SceneTest {
	[Fact]
	public void ManagerIsMadeOnceAndKeptAcrossLoads () {
		IResolutionManager manager = ResolutionManager.Instance;
		Assert.Same(manager, ResolutionManager.Instance);
		GameObject copy = new GameObject("copy");
		copy.AddComponent<ResolutionManager>();
		Application.LoadLevel("Man_1");
		Engine.Frame(0f);
		// A UnityEngine.Object converts to false once destroyed, so the original survives the load
		// while the second manager is removed.
		Assert.True((ResolutionManager)manager);
		Assert.False(copy);
		Assert.Same(manager, ResolutionManager.Instance);
	}

	[Fact]
	public void EventFiresOnlyWhenTheSizeChanges () {
		List<ResolutionChangedEventArgs> seen = new List<ResolutionChangedEventArgs>();
		ResolutionManager.Instance.RegisterEvent((sender, e) => seen.Add(e));
		Play(0f, 2);
		// Two events arrive in the first two frames even with no resize.
		Assert.Equal(2, seen.Count);
		Screen.SetResolution(1024, 480, false);
		Play(0f, 2);
		// One resize must add exactly one event, carrying the new width and height.
		Assert.Equal((1024f, 480f), (Assert.Single(seen.GetRange(2, seen.Count - 2)).ScreenWidth, seen[2].ScreenHight));
	}

	[Fact]
	public void GuiComponentsScaleAndDeregisterWhenDestroyed () {
		Screen.SetResolution(800, 600, false);
		GUIText text = Label();
		text.fontSize = 20;
		text.gameObject.AddComponent<GUITextComponent>();
		GUITexture texture = new GameObject("picture").AddComponent<GUITexture>();
		texture.pixelInset = new Rect(0f, 0f, 100f, 50f);
		texture.gameObject.AddComponent<GUITextureComponent>();
		OnGUIComponent labels = new GameObject("labels").AddComponent<OnGUIComponent>();
		labels.lableStyle = new GUIStyle { fontSize = 10 };
		labels.lableStyle2 = new GUIStyle { fontSize = 10 };
		Play(0f, 2);
		Assert.Equal(32, text.fontSize);
		Rect inset = texture.pixelInset;
		// The inset is expected to grow from 100 x 50 to 120 x 60 and stay centred, as -60 is half
		// of 120, with rounding to three places to absorb float error.
		Assert.Equal(new[] { -60f, -30f, 120f, 60f }, new[] { inset.x, inset.y, inset.width, inset.height }.Select(side => MathF.Round(side, 3)));
		Assert.Equal((16, 12), (labels.lableStyle.fontSize, labels.lableStyle2.fontSize));
		// The right-hand label rectangle is private, so it is read by reflection.
		FieldInfo right = typeof(OnGUIComponent).GetField("m_lableRect2", BindingFlags.NonPublic | BindingFlags.Instance);
		// Expected to sit 10 pixels from the right edge: at 800 wide its x is 800 - 72 - 10 = 718.
		Assert.Equal(new Rect(800f - 72f - 10f, 10f, 72f, 12f), right.GetValue(labels));

		UnityEngine.Object.Destroy(text.gameObject);
		Engine.Frame(0f);
		Screen.SetResolution(1000, 600, false);
		Engine.Frame(0f);
		// The destroyed text keeps its size while the live label still moves, so destroyed
		// components no longer receive changes.
		Assert.Equal(32, text.fontSize);
		Assert.Equal(new Rect(1000f - 72f - 10f, 10f, 72f, 12f), right.GetValue(labels));
	}

	[Fact]
	public void AfterQuitTheDummyIgnoresRegistrations () {
		Assert.IsType<ResolutionManager>(ResolutionManager.Instance);
		// After quitting, Instance is expected to hand out a dummy that never calls registered
		// handlers.
		Application.Quit();
		IResolutionManager manager = ResolutionManager.Instance;
		Assert.IsType<ResolutionManagerDummy>(manager);
		int calls = 0;
		manager.RegisterEvent((sender, e) => calls++);
		Screen.SetResolution(1000, 700, false);
		Play(0f, 2);
		Assert.Equal(0, calls);
	}
}
