/*
 * Checks the shop scripts: each item button records the chosen item in Until.soitem, types its
 * description one character per frame and shows the buy button unless the item is already owned,
 * and btn_buy takes the price from the saved coins and adds the item. Owned state lives in
 * PlayerPrefs: a string for the two single items and a count for the throwing items and health
 * bottles. The fields hold the labels and buy object that the helpers create, so the assertions
 * can read them back.
 */
using System;
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest {
	GUIText text;
	GameObject buy;

	/// <summary>
	/// Each item script gets a fresh text label and an inactive buy object through its public
	/// fields.
	/// </summary>
	Component Item (Type script) {
		Component item = Make(script);
		Set(item, "text", (text = Label()).gameObject);
		Set(item, "buy", buy = new GameObject("buy"));
		buy.SetActive(false);
		return item;
	}

	// Types the text one character each 0.01 s.
	void AssertTyped (string message) {
		// The first 0.01 s frame shows one character, and a frame per character afterwards
		// completes the message.
		Play(0.01f);
		Assert.Equal(message.Substring(0, 1), text.text);
		Play(0.01f, message.Length);
		Assert.Equal(message, text.text);
	}

	[Theory]
	[InlineData(typeof(btn_kiem), 1, "Coins: 100$\nAttack objects\nExplosive power: Destroy")]
	[InlineData(typeof(btn_sung), 2, "Coins: 500$\nShooting objects\nExplosive power: 100")]
	[InlineData(typeof(btn_phitieu), 3, "Coins: 20$\nThrow objects\nExplosive power: 50")]
	[InlineData(typeof(btn_mau), 4, "Coins: 10$(5 health bottle)")]
	public void ItemInfoTypesThePriceAndShowsBuy (Type script, int item, string info) {
		// These counts are one below those OwnedItemHidesBuy uses to mark the item as owned, so
		// buy is shown.
		PlayerPrefs.SetInt("sotieu", 14);
		PlayerPrefs.SetInt("somau", 4);
		// A click without a frame of its own; AssertTyped then plays the frames that type the
		// text.
		Engine.Click(Item(script).gameObject);
		Assert.Equal(item, Until.soitem);
		Assert.True(buy.activeSelf);
		AssertTyped(info);
	}

	[Theory]
	[InlineData(typeof(btn_kiem), "kiem", 0)]
	[InlineData(typeof(btn_sung), "sung", 0)]
	[InlineData(typeof(btn_phitieu), "sotieu", 15)]
	[InlineData(typeof(btn_mau), "somau", 5)]
	public void OwnedItemHidesBuy (Type script, string key, int count) {
		// A count of 0 selects the string-keyed items, where any saved text marks the item as
		// owned.
		if (count == 0) {
			PlayerPrefs.SetString(key, "bought");
		} else {
			PlayerPrefs.SetInt(key, count);
		}
		Component item = Item(script);
		buy.SetActive(true);
		Engine.Click(item.gameObject);
		Assert.False(buy.activeSelf);
		AssertTyped("You have purchased");
	}

	btn_buy buyButton;
	GUIText coins;

	/// <summary>
	/// A main camera is created because the buy button's start is checked against Camera.main, and
	/// the counts 3 and 2 are the baseline that Owned reports.
	/// </summary>
	void BuildBuy (int money) {
		PlayerPrefs.SetInt("money", money);
		PlayerPrefs.SetInt("sotieu", 3);
		PlayerPrefs.SetInt("somau", 2);
		MainCamera();
		buyButton = Make<btn_buy>();
		buyButton.text = (text = Label()).gameObject;
		buyButton.money = (coins = Label()).gameObject;
		Engine.Frame(0f);
	}

	static string Owned () {
		// Unset keys read as an empty string or 0, giving for example ",,3,2" when nothing was
		// bought.
		return PlayerPrefs.GetString("kiem") + "," + PlayerPrefs.GetString("sung") + "," + PlayerPrefs.GetInt("sotieu") + "," + PlayerPrefs.GetInt("somau");
	}

	[Fact]
	public void BuyStartsHiddenShowingCoins () {
		BuildBuy(130);
		Assert.False(buyButton.gameObject.activeSelf);
		// 800 / 480 gives an aspect of about 1.6667.
		Assert.Equal(1.6666666f, Camera.main.aspect);
		Assert.Equal("Coins: 130$", coins.text);
	}

	[Theory]
	[InlineData(1, 100, "bought,,3,2")]
	[InlineData(2, 500, ",bought,3,2")]
	[InlineData(3, 20, ",,13,2")]
	[InlineData(4, 10, ",,3,5")]
	public void BuyTakesCoinsAndGivesTheItem (int item, int price, string owned) {
		BuildBuy(600);
		Until.soitem = item;
		buyButton.gameObject.SetActive(true);
		Tap(buyButton);
		Assert.Equal(600 - price, PlayerPrefs.GetInt("money"));
		Assert.Equal("Coins: " + (600 - price) + "$", coins.text);
		Assert.Equal(owned, Owned());
		Assert.Equal("\nThank you for bought.", text.text);
		Assert.False(buyButton.gameObject.activeSelf);
	}

	[Theory]
	[InlineData(1, 100)]
	[InlineData(2, 500)]
	[InlineData(3, 20)]
	[InlineData(4, 10)]
	public void BuyWithTooFewCoinsChangesNothing (int item, int price) {
		// One coin below the price must refuse the purchase and leave coins, items and the buy
		// button as they were.
		BuildBuy(price - 1);
		Until.soitem = item;
		buyButton.gameObject.SetActive(true);
		Engine.Click(buyButton.gameObject);
		AssertTyped("\nnot enough money.");
		Assert.Equal(price - 1, PlayerPrefs.GetInt("money"));
		Assert.Equal(",,3,2", Owned());
		Assert.True(buyButton.gameObject.activeSelf);
	}
}
