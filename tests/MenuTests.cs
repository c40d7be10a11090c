/*
 * Drives the menu, help, exit-dialog and level-select scripts through the shared scene helpers.
 * Make builds an object with a box collider, Tap clicks it and runs one frame, and Engine.Frame
 * advances time, so most tests build objects, let a first frame start them and then check loaded
 * scenes, positions, active flags, PlayerPrefs or the recorded Android calls. Several scripts
 * share static flags such as btn_help.help, dialogthoat.dialog, NextPage.i and OnClick_Button.i,
 * which the base constructor resets or a test sets before the first frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest {
	[Theory]
	[InlineData(typeof(btn_play), "SelectLevel")]
	[InlineData(typeof(btn_menuShop), "shop")]
	[InlineData(typeof(btn_exits), "SelectLevel")]
	[InlineData(typeof(btn_next), "Man_7")]
	public void ButtonLoadsItsScene (Type script, string level) {
		// Only btn_next reads the saved level name, so the other cases ignore this value.
		PlayerPrefs.SetString("tenman", "Man_7");
		Tap(Make(script));
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void EscapeGoesBackToLevelSelect () {
		// The first frame starts the script before the key is pressed, and the second lets it see
		// the Escape press.
		Make<btn_exits>();
		Engine.Frame(0f);
		Engine.Press(KeyCode.Escape);
		Engine.Frame(0f);
		Assert.Equal("SelectLevel", Application.loadedLevelName);
	}

	[Fact]
	public void HelpOpensAndCloses () {
		GameObject panel = new GameObject("help panel");
		btn_help help = Make<btn_help>();
		help.TrHelp = panel.transform;
		btn_quit quit = Make<btn_quit>();
		Engine.Frame(0f);
		// After starting, the help panel is expected at y 10 while hidden and at y 0 while shown.
		Assert.Equal(new Vector3(0f, 10f, 0f), panel.transform.position);
		Tap(help);
		Assert.Equal(new Vector3(0f, 0f, 0f), panel.transform.position);
		Tap(quit);
		Assert.Equal(new Vector3(0f, 10f, 0f), panel.transform.position);
	}

	[Fact]
	public void HelpStaysShutUnderExitDialog () {
		// With the exit dialog flagged open, a help tap must leave the panel at y 10.
		dialogthoat.dialog = true;
		btn_help help = Make<btn_help>();
		help.TrHelp = new GameObject("help panel").transform;
		Tap(help);
		Assert.Equal(10f, help.TrHelp.position.y);
	}

	/// <summary>
	/// Shared with the Turn and Shown helpers below.
	/// </summary>
	GameObject[] pages;
	NextPage next;
	PrePage pre;

	[Fact]
	public void HelpPagesSlideAndStayAtTheEnds () {
		pages = new[] { new GameObject("page 0"), new GameObject("page 1"), new GameObject("page 2") };
		// Pages 1 and 2 start inactive and to the right at x 15, and page 0 stays at the origin.
		for (int k = 1; k < 3; k++) {
			pages[k].transform.position = new Vector3(15f, 0f, 0f);
			pages[k].SetActive(false);
		}
		next = Make<NextPage>();
		pre = Make<PrePage>();
		next._Page = pre._Page = pages;
		next.pre = pre.gameObject;
		pre.next = next.gameObject;
		// The last page's index, as left by an earlier visit to the help scene.
		NextPage.i = 2;
		// Since the first turn forward must reach index 1, starting is expected to reset the index
		// to 0 and hide the back button.
		Engine.Frame(0f);
		Assert.False(pre.gameObject.activeSelf);

		// Shown lists pages 0 to 2, then the next and back buttons: one turn forward slides page 0
		// to x -15 and shows page 1 with both buttons.
		Turn(next, 1);
		Assert.Equal(-15f, pages[0].transform.position.x);
		Assert.Equal(new[] { false, true, false, true, true }, Shown());
		Turn(next, 2);
		Assert.Equal(new[] { false, false, true, false, true }, Shown());
		// At the last page the next button is hidden, and a further press must change neither
		// index nor pages.
		Turn(next, 2);
		Assert.Equal(new[] { false, false, true, false, true }, Shown());

		Turn(pre, 1);
		Assert.Equal(15f, pages[2].transform.position.x);
		Assert.Equal(new[] { false, true, false, true, true }, Shown());
		Turn(pre, 0);
		Assert.Equal(new[] { true, false, false, true, false }, Shown());
		// Likewise at page 0 a further back press leaves everything as it was.
		Turn(pre, 0);
		Assert.Equal(new[] { true, false, false, true, false }, Shown());
	}

	// A press, sent even where the button is hidden, then the slide played out.
	void Turn (Component button, int page) {
		button.gameObject.SendMessage("OnMouseDown");
		// Four frames of 0.1 s, 0.4 s in all, let the slide finish so the target page rests at x
		// 0.
		Play(0.1f, 4);
		Assert.Equal(page, NextPage.i);
		Assert.Equal(0f, pages[page].transform.position.x);
	}

	bool[] Shown () {
		return pages.Append(next.gameObject).Append(pre.gameObject).Select(go => go.activeSelf).ToArray();
	}

	[Fact]
	public void ShareCallsTheActivity () {
		Tap(Make<btn_share>());
		// AndroidJavaObject.calls records the names of the Java methods called.
		Assert.Equal(new[] { "shareFaceBook" }, AndroidJavaObject.calls);
	}

	dialogthoat dialog;
	btn_exit_menu exit;
	btn_no no;
	BoxCollider[] colliders;

	/// <summary>
	/// The same four colliders are wired into the exit button, the dialog and the no button, so
	/// each can switch them off or back on.
	/// </summary>
	void BuildExitDialog () {
		exit = Make<btn_exit_menu>();
		dialog = new GameObject("dialog").AddComponent<dialogthoat>();
		no = Make<btn_no>();
		BoxCollider play = Make<btn_play>().GetComponent<BoxCollider>();
		BoxCollider share = Make<btn_share>().GetComponent<BoxCollider>();
		BoxCollider shop = Make<btn_menuShop>().GetComponent<BoxCollider>();
		exit.play = dialog.play = no.play = play;
		exit.share = dialog.share = no.share = share;
		exit.shop = dialog.shop = no.shop = shop;
		exit.exit = dialog.exit = no.exit = exit.GetComponent<BoxCollider>();
		colliders = new[] { play, share, shop, exit.exit };
		Engine.Frame(0f);
	}

	void AssertDialogShown (bool shown) {
		// Shown means the dialog at y 0 with every collider disabled, and hidden means y 10 with
		// all of them enabled.
		Assert.Equal(shown ? 0f : 10f, dialog.transform.position.y);
		Assert.All(colliders, collider => Assert.Equal(!shown, collider.enabled));
	}

	[Fact]
	public void ExitDialogOpensWithAdsAndNoClosesIt () {
		BuildExitDialog();
		AssertDialogShown(false);
		Tap(exit);
		AssertDialogShown(true);
		// Opening the dialog is expected to make both ad calls, in this order.
		Assert.Equal(new[] { "showFullAdsWhenExit", "showQuangCao" }, AndroidJavaObject.calls);
		Tap(no);
		AssertDialogShown(false);
	}

	[Fact]
	public void EscapeOpensExitDialogAndYesQuits () {
		BuildExitDialog();
		Engine.Press(KeyCode.Escape);
		// Two frames give the scripts time to read the Escape press and open the dialog.
		Play(0f, 2);
		AssertDialogShown(true);
		Tap(Make<btn_yes>());
		Assert.True(Engine.quit);
	}

	[Fact]
	public void ExitDialogStaysShutUnderHelp () {
		BuildExitDialog();
		// With help open, neither Escape nor an exit tap may open the dialog or call any ads.
		btn_help.help = true;
		Engine.Press(KeyCode.Escape);
		Tap(exit);
		AssertDialogShown(false);
		Assert.Empty(AndroidJavaObject.calls);
	}
}

public class LevelSelectTests : SceneTest {
	/// <summary>
	/// The khoa object is active exactly when the level is locked, and the button is named Man_
	/// followed by the level number.
	/// </summary>
	static OnClick_Button Level (int level, bool locked) {
		GameObject khoa = new GameObject("khoa");
		khoa.SetActive(locked);
		OnClick_Button button = Make<OnClick_Button>();
		button.gameObject.name = "Man_" + level;
		button.khoa = khoa;
		Engine.Frame(0f);
		return button;
	}

	[Fact]
	public void FirstLevelIsSavedAtStartAndLoads () {
		PlayerPrefs.SetString("tenman", "Man_9");
		// Starting a level button is expected to reset both saved values to level 1, whatever they
		// held before.
		OnClick_Button.i = 9;
		OnClick_Button button = Level(1, true);
		Assert.Equal(("Man_1", 1), (PlayerPrefs.GetString("tenman"), OnClick_Button.i));
		Tap(button);
		Assert.Equal("Man_1", Application.loadedLevelName);
	}

	/// <summary>
	/// Range(2, 23) yields levels 2 through 24.
	/// </summary>
	public static IEnumerable<object[]> Levels = Enumerable.Range(2, 23).Select(level => new object[] { level });

	[Theory]
	[MemberData(nameof(Levels))]
	public void OpenLevelLoads (int level) {
		Tap(Level(level, false));
		Assert.Equal("Man_" + level, Application.loadedLevelName);
		Assert.Equal(("Man_" + level, level), (PlayerPrefs.GetString("tenman"), OnClick_Button.i));
	}

	[Fact]
	public void LockedLevelLoadsNothing () {
		Tap(Level(5, true));
		// An empty loaded level name means no scene was loaded.
		Assert.Equal("", Application.loadedLevelName);
		Assert.Equal(("Man_1", 1), (PlayerPrefs.GetString("tenman"), OnClick_Button.i));
	}
}
