using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest {
	[Fact]
	public void LevelGoalTypesThenGoes () {
		string goal = "Destroy the enemy's target\nto pass the level";
		GUIText text = Label();
		Make<WallNen>().text = text.gameObject;
		// One character is added per 0.05 s frame from the second frame on, so two frames show "D"
		// and the rest need goal.Length - 1 more.
		Play(0.05f, 2);
		Assert.Equal("D", text.text);
		Play(0.05f, goal.Length - 1);
		Assert.Equal(goal, text.text);
		// The finished text stays 10 s: it is still there after 9.9 s and gone after 0.1 s more.
		Play(9.9f);
		Assert.True(text.gameObject);
		Play(0.1f);
		Assert.False(text.gameObject);
	}

	[Theory]
	[InlineData(true, 1f)]
	[InlineData(false, -1f)]
	public void StarFliesTheWayThePlayerFaces (bool facingRight, float way) {
		MainCamera();
		CharacterControllerPlayer.facingRight = facingRight;
		Bullets star = Make<Bullets>();
		// The star moves 10 units a second: after 0.1 s it is one unit out on the facing side,
		// with its scale flipped to match.
		Play(0.1f);
		Assert.Equal(way, star.transform.position.x, 4);
		Assert.Equal(way, star.transform.localScale.x);
		// It lives more than 0.7 s and less than 0.8 s.
		Play(0.1f, 6);
		Assert.True(star);
		Play(0.1f);
		Assert.False(star);
	}

	Bullets star;

	void ThrowStarAt (GameObject target) {
		MainCamera();
		star = Make<Bullets>();
		star.gameObject.AddComponent<AudioSource>();
		// Exactly one of these three is dropped, at the enemy's position.
		star.VatPham = new[] { new GameObject("item0"), new GameObject("item1"), new GameObject("item2") };
		star.no = new GameObject("no");
		target.transform.position = new Vector3(3f, 1f, 0f);
		// The first frame starts the star; the second lets the hit and its destroys take effect.
		Engine.Frame(0f);
		star.gameObject.SendMessage("OnTriggerEnter2D", target.AddComponent<Collider2D>());
		Engine.Frame(0f);
	}

	[Fact]
	public void StarDefeatsTheEnemyAndDropsAnItem () {
		// The name "dich" is what makes this an enemy; StarLeavesOtherObjects shows any other name
		// is left alone.
		GameObject enemy = new GameObject("dich");
		ThrowStarAt(enemy);
		Assert.False(enemy);
		Assert.Equal(enemy.transform.position, GameObject.Find("no(Clone)").transform.position);
		GameObject[] drops = star.VatPham.Select(item => GameObject.Find(item.name + "(Clone)")).Where(drop => drop).ToArray();
		Assert.Equal(enemy.transform.position, Assert.Single(drops).transform.position);
		// After a hit the star lasts one more 0.1 s frame, not its full flight.
		Play(0.1f);
		Assert.True(star);
		Play(0.1f);
		Assert.False(star);
	}

	[Fact]
	public void StarLeavesOtherObjects () {
		GameObject wall = new GameObject("wall");
		ThrowStarAt(wall);
		Play(0.2f);
		Assert.True(wall);
		Assert.True(star);
		Assert.Null(GameObject.Find("no(Clone)"));
	}

	ControllDam enemy;
	Animator animator;

	void EnemyAndPlayerAt (Vector3 player) {
		GameObject target = new GameObject("player");
		target.tag = "Player";
		target.layer = LayerMask.NameToLayer("player");
		target.AddComponent<Collider2D>();
		target.transform.position = player;
		enemy = Make<ControllDam>();
		animator = enemy.gameObject.AddComponent<Animator>();
		(enemy.start = new GameObject("start")).transform.position = new Vector3(-3f, 0f, 0f);
		(enemy.end = new GameObject("end")).transform.position = new Vector3(3f, 0f, 0f);
		Engine.Frame(0f);
	}

	[Fact]
	public void EnemyFacesAndAttacksThePlayerOnItsLine () {
		EnemyAndPlayerAt(new Vector3(2f, 0f, 0f));
		// A player at x = 2 on the line turns the enemy to scale -1 and starts the "dam" attack.
		Assert.Equal(-1f, enemy.transform.localScale.x);
		Assert.True(animator.GetBool("dam"));
		// Health drops only here, when NotDam ends the attack: to 0.92.
		enemy.gameObject.SendMessage("NotDam");
		Assert.False(animator.GetBool("dam"));
		Assert.Equal(0.92f, SliderBar.values, 5);
	}

	[Fact]
	public void EnemyDoesNotAttackWithNoPlayerOnItsLine () {
		// Off the line at y = 5, the enemy keeps scale 1 and does not attack.
		EnemyAndPlayerAt(new Vector3(-2f, 5f, 0f));
		Assert.Equal(1f, enemy.transform.localScale.x);
		Assert.False(animator.GetBool("dam"));
	}

	[Theory]
	[InlineData(true, -1f)]
	[InlineData(false, 1f)]
	public void EnemyThrowFliesAwayFromTheThrower (bool right, float way) {
		ControllThrow.right = right;
		Throw1 thrown = Make<Throw1>();
		Play(0.1f);
		// The throw flies away from the way the thrower faces: right gives -1.
		Assert.Equal(way, thrown.transform.position.x, 4);
		Assert.Equal(way, thrown.transform.localScale.x);
		// It lives more than 0.3 s and less than 0.4 s.
		Play(0.1f, 2);
		Assert.True(thrown);
		Play(0.1f);
		Assert.False(thrown);
	}

	Component item;
	EasyButton attack;
	Animator player;
	Texture2D texture = new Texture2D();
	/// <summary>
	/// A colour no equip step sets, so the test can tell whether the sprite was recoloured.
	/// </summary>
	static readonly Color grey = new Color(0.5f, 0.5f, 0.5f);

	void EquipItem (Type script, string key) {
		item = Make(script);
		item.gameObject.AddComponent<AudioSource>();
		item.gameObject.AddComponent<SpriteRenderer>().color = grey;
		Set(item, "attack", (attack = new GameObject("attack").AddComponent<EasyButton>()).gameObject);
		Set(item, "player", player = new GameObject("player").AddComponent<Animator>());
		Set(item, key, texture);
		Engine.Frame(0f);
		Tap(item);
	}

	[Theory]
	[InlineData(typeof(Item_Gay), "gay", 1)]
	[InlineData(typeof(Item_Kiem), "kiem", 2)]
	[InlineData(typeof(Item_Sung), "sung", 3)]
	public void EquipSetsItemAnimationAndAttackButton (Type script, string key, int soitem) {
		// The "bought" key marks a weapon as owned; WeaponNotBoughtDoesNothing covers kiem and
		// sung without it.
		PlayerPrefs.SetString(key, "bought");
		EquipItem(script, key);
		Assert.Equal(soitem, Until.soitem);
		Assert.True(player.GetBool(key));
		Assert.Same(texture, attack.NormalTexture);
		Assert.Same(texture, attack.ActiveTexture);
		// Only the weapons, items 2 and 3, change their sprite colour; item 1 keeps grey.
		Assert.Equal(soitem == 1 ? grey : new Color(255f, 255f, 255f), item.GetComponent<SpriteRenderer>().color);
	}

	[Theory]
	[InlineData(typeof(Item_Kiem), "kiem")]
	[InlineData(typeof(Item_Sung), "sung")]
	public void WeaponNotBoughtDoesNothing (Type script, string key) {
		EquipItem(script, key);
		Assert.Equal(0, Until.soitem);
		Assert.False(player.GetBool(key));
		Assert.Null(attack.NormalTexture);
		Assert.Equal(grey, item.GetComponent<SpriteRenderer>().color);
	}

	GUIText count;

	void DrinkPotion (float health, int potions) {
		SliderBar.values = health;
		PlayerPrefs.SetInt("somau", potions);
		Item_Mau potion = Make<Item_Mau>();
		potion.gameObject.AddComponent<AudioSource>();
		potion.gameObject.AddComponent<SpriteRenderer>();
		potion.somauX_0 = (count = Label()).gameObject;
		Engine.Frame(0f);
		Tap(potion);
	}

	[Theory]
	[InlineData(0.5f, 0.7f)]
	[InlineData(0.9f, 1f)]
	public void PotionHealsUpToFull (float health, float healed) {
		DrinkPotion(health, 2);
		Assert.Equal(healed, SliderBar.values, 5);
		Assert.Equal(1, PlayerPrefs.GetInt("somau"));
		// The counter shows "x" and the count left after drinking.
		Assert.Equal("x1", count.text);
	}

	[Theory]
	[InlineData(1f, 2)]
	[InlineData(0.5f, 0)]
	public void PotionUnusedAtFullHealthOrWithNoneLeft (float health, int potions) {
		DrinkPotion(health, potions);
		Assert.Equal(health, SliderBar.values);
		Assert.Equal(potions, PlayerPrefs.GetInt("somau"));
	}

	EasyButton[] controls;

	void Restore (Type script, int level) {
		PlayerPrefs.SetString("tenman", "Man_" + level);
		OnClick_Button.i = level;
		// Every flag set and time stopped, so each button is shown to undo them.
		Time.timeScale = 0f;
		Until.PAUSE = Until.GAMEOVER = Until.YOUWIN = true;
		SliderBar.values = 0.3f;
		Component button = Make(script);
		string[] names = { "left", "right", "jump", "phitieu", "attack" };
		controls = names.Select(name => new GameObject(name).AddComponent<EasyButton>()).ToArray();
		for (int k = 0; k < names.Length; k++) {
			// All five controls start off; every panel button must turn them all back on.
			controls[k].isActivated = false;
			Set(button, names[k], controls[k].gameObject);
		}
		Tap(button);
		Assert.Equal(1f, Time.timeScale);
		Assert.All(controls, control => Assert.True(control.isActivated));
	}

	[Theory]
	[InlineData(typeof(Pause_resume), "PAUSE", "")]
	[InlineData(typeof(Pause_newgame), "PAUSE", "Man_5")]
	[InlineData(typeof(Pause_exit), "PAUSE", "Menu")]
	[InlineData(typeof(Gameover_newgame), "GAMEOVER", "Man_5")]
	[InlineData(typeof(Gameover_exit), "GAMEOVER", "Menu")]
	[InlineData(typeof(Win_Next), "YOUWIN", "Man_6")]
	[InlineData(typeof(Win_Reset), "YOUWIN", "Man_5")]
	[InlineData(typeof(Win_Exit), "YOUWIN", "Menu")]
	[InlineData(typeof(Win_Shop), "YOUWIN", "shop")]
	public void PanelButtonResumesPlay (Type script, string flag, string level) {
		Restore(script, 5);
		Assert.Equal(level, Application.loadedLevelName);
		// Each button clears only its own panel's flag; the other two stay set.
		Assert.Equal(flag != "PAUSE", Until.PAUSE);
		Assert.Equal(flag != "GAMEOVER", Until.GAMEOVER);
		Assert.Equal(flag != "YOUWIN", Until.YOUWIN);
		// Only the game-over buttons refill health, to 1.
		Assert.Equal(flag == "GAMEOVER" ? 1f : 0.3f, SliderBar.values);
		Assert.Equal("Man_" + OnClick_Button.i, PlayerPrefs.GetString("tenman"));
	}

	[Fact]
	public void NextOnTheLastLevelGoesToTheMenu () {
		// Level 24 is the last: Next goes to the menu and leaves the index at 24.
		Restore(typeof(Win_Next), 24);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(24, OnClick_Button.i);
	}

	[Fact]
	public void PauseShopBringsTheShopInFront () {
		MainCamera().transform.position = new Vector3(5f, 2f, -10f);
		Pause_shop button = Make<Pause_shop>();
		button.shop = new GameObject("shop");
		button.text = new GameObject("text");
		button.newgame = Make<Pause_newgame>().GetComponent<BoxCollider>();
		button.resume = Make<Pause_resume>().GetComponent<BoxCollider>();
		button.exit = Make<Pause_exit>().GetComponent<BoxCollider>();
		Tap(button);
		// The shop takes the camera's x and y, with z = -1.
		Assert.Equal(new Vector3(5f, 2f, -1f), button.shop.transform.position);
		Assert.False(button.text.activeSelf);
		Assert.All(new[] { button.newgame, button.resume, button.exit }, collider => Assert.False(collider.enabled));
	}

	[Fact]
	public void TextOrderIsSetOnAwake () {
		GameObject text = new GameObject("text");
		MeshRenderer renderer = text.AddComponent<MeshRenderer>();
		text.AddComponent<TextMeshOrder>();
		// Set on Awake, so adding the component is enough; no frame is played.
		Assert.Equal(("tree", 1), (renderer.sortingLayerName, renderer.sortingOrder));
	}
}
