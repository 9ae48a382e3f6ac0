/*
 * Tests the main menu by building a runner from "key=value" preference strings, pressing named
 * steps, then checking stored preferences, label texts, which objects are active, and device A's
 * log. Menu gives a fresh first launch. Later adds FirstPLay=1 so the launch counts as a later one
 * with the daily bonus already handled. Logged looks for one exact line in device A's log. Each
 * test builds its own runner with seed 1, so no state carries from one test to the next.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// The main menu's jobs, pressed through the example's runner as a player would.
public class MenuTests
{
    /// <summary>
    /// Splits each argument on '=' into key and value, and a later duplicate key overwrites an
    /// earlier one. An argument with no '=' throws IndexOutOfRangeException on [1]. A value with a
    /// second '=' is cut off at that second '='.
    /// </summary>
    static Runner Menu(params string[] prefs)
    {
        var p = new Dictionary<string, string>();
        foreach (string kv in prefs) p[kv.Split('=')[0]] = kv.Split('=')[1];
        return new Runner(seed: 1, prefs: p);
    }

    /// <summary>
    /// FirstPLay=1 goes in first, so a caller's own FirstPLay wins. For example, Later("Coins=700")
    /// yields {FirstPLay:1, Coins:700}.
    /// </summary>
    static Runner Later(params string[] prefs) { return Menu(new[] { "FirstPLay=1" }.Concat(prefs).ToArray()); }

    /// <summary>
    /// Log is a sequence of lines, so Contains needs a whole-line match and not a substring.
    /// </summary>
    static bool Logged(Runner r, string line) { return r.A.Log.Contains(line); }

    [Fact]
    public void MenuStartsOnFirstLaunch()
    {
        // On a first launch the daily bonus is shown and the first object it hides is inactive.
        var r = Menu();
        var menu = r.Main<ControllerForMainMenu>();
        Assert.True(menu.DailyBonus.activeSelf);
        Assert.False(menu.ObjectsToDisableForDailyBonus[0].activeSelf);
        // These are the defaults the menu stores on a first launch: two shields and two enemies,
        // no coins or gems, and music and sound both on.
        foreach (var kv in new[] { ("FirstPLay", 1), ("Coins", 0), ("Diamonds", 0), ("Shields", 2), ("Enemies", 2), ("Music", 1), ("Sound", 1) })
            Assert.Equal(kv.Item2, r.A.Prefs[kv.Item1]);
        Assert.Equal("2", r.Text("ShieldsText"));
        Assert.Equal("2", r.Text("EnemiesAmountText"));
        Assert.Empty(r.A.Errors);
    }

    [Fact]
    public void CloseDailyBonusAdds500AndShowsTheMenu()
    {
        var r = Menu();
        // Closing the bonus grants 500 coins, and both the main label and the shop label show the
        // new total.
        r.Step("CloseDailyBonus");
        Assert.Equal(500, r.Pref("Coins"));
        Assert.Equal("500", r.Text("MainCoins"));
        Assert.Equal("500", r.Text("CoinsTextShop"));
        Assert.False(r.Main<ControllerForMainMenu>().DailyBonus.activeSelf);
        Assert.NotNull(r.A.Find("MainPanel"));
    }

    [Fact]
    public void LaterLaunchShowsStoredStateWithMusicOff()
    {
        // With Music=0, the music label reads "Music Off" in white and the music volume is 0.
        // Sound=1 leaves the beep at full volume.
        var r = Later("Coins=700", "Diamonds=3", "Music=0", "Sound=1");
        var menu = r.Main<ControllerForMainMenu>();
        Assert.False(menu.DailyBonus.activeSelf);
        Assert.Single(menu.characters, c => c.activeSelf);
        Assert.Equal("700", r.Text("MainCoins"));
        Assert.Equal("3", r.Text("MainGems"));
        Assert.Equal("Music Off", r.Text("MusicLabel"));
        Assert.Equal(Color.white, r.A.Find("MusicLabel").GetComponent<Text>().color);
        Assert.Equal(0f, menu.backgroundMusic.volume);
        Assert.Equal("Sound On", r.Text("SoundLabel"));
        Assert.Equal(1f, menu.backgroundBeep.volume);
    }

    [Theory]
    [InlineData("StartGameVSComputer", 0)]
    [InlineData("StartGameVSFriend", 1)]
    [InlineData("StartGameVSOnline", 0)]
    public void ModesOpenTheBoardScreenAndBackReturns(string mode, int playtype)
    {
        // playtype starts at 5 so each case can see its own value written. Computer and online
        // both store 0, and friend stores 1.
        var r = Later("playtype=5");
        var menu = r.Main<ControllerForMainMenu>();
        r.Step(mode);
        Assert.Equal(playtype, r.Pref("playtype"));
        Assert.True(menu.BoardSelectCanvas.enabled);
        Assert.False(menu.mainCanvas.enabled);
        Assert.True(menu.BoardAnimations[0].GetCurrentAnimatorStateInfo(0).IsName("Board 1 animation"));
        r.Step("BackBoard");
        Assert.True(menu.mainCanvas.enabled);
        Assert.False(menu.BoardSelectCanvas.enabled);
    }

    [Theory]
    [InlineData("boardOneSelect", 0, 0, "Board 1 animation final", true)]
    [InlineData("boardTwoSelect", 2, 1, "Board 3 animation final", true)]
    [InlineData("boardThreeSelect", 1, 2, "Board 2 animation final", false)]
    public void BoardsLockButtonsShowAdStoreTypeAndLoadGame(string board, int boardtype, int final, string state, bool ad)
    {
        // The animator index follows button order, but the stored boardtype does not. The second
        // button stores 2 and plays "Board 3 animation final", and the third stores 1 and plays
        // "Board 2 animation final". Only the third button shows no interstitial.
        var r = Later();
        var menu = r.Main<ControllerForMainMenu>();
        r.Steps("StartGameVSFriend", board);
        Assert.All(menu.OfflineButtons, b => Assert.False(b.GetComponent<Button>().interactable));
        Assert.False(menu.boardCanvasBackButton.activeSelf);
        Assert.True(menu.BoardAnimations[final].GetCurrentAnimatorStateInfo(0).IsName(state));
        Assert.Equal(ad, Logged(r, "Interstitial shown: menu-interstitial"));
        Assert.Equal(boardtype, r.Pref("boardtype"));
        // One second of waiting is enough for the Game scene to load, and the load raises no
        // errors.
        r.Step("wait:1");
        Assert.Equal("Game", r.A.SceneName);
        Assert.Empty(r.A.Errors);
    }

    [Fact]
    public void HeroBoughtAndSelected()
    {
        // The first hero costs 5000, so 6000 leaves 1000. Selecting it stores whichplayer=1.
        var r = Later("Coins=6000");
        var menu = r.Main<ControllerForMainMenu>();
        r.Step("Shop");
        Assert.True(menu.ShopCanvas.enabled && menu.Heros[0].activeSelf);
        r.Steps("HeroBuyButtonShop", "CharacterSelectButton");
        Assert.Equal(1000, r.Pref("Coins"));
        Assert.Equal(1, r.Pref("hero1"));
        Assert.Equal("Owned", r.Text("ShopHeroAmount"));
        Assert.Equal(1, r.Pref("whichplayer"));
        Assert.Equal("Selected", r.Text("SelectCharacterLabel"));
    }

    [Fact]
    public void SelectedHeroIsPlayerOneInTheGame()
    {
        var r = Later("hero3=1");
        // Two Next presses move from index 0 to index 2, the hero owned through hero3. After the
        // board loads, that index becomes PlayerOne, and the default index-0 piece stays hidden.
        r.Steps("Shop", "shopheroNextButton", "shopheroNextButton", "CharacterSelectButton", "ShopBack", "StartGameVSComputer", "boardThreeSelect", "wait:0.1");
        var game = r.Main<DiceSwipeControl>();
        Assert.Same(game.TotalPLayerOne[2], game.PlayerOne);
        Assert.True(game.PlayerOne.activeSelf);
        Assert.False(game.TotalPLayerOne[0].activeSelf);
    }

    [Fact]
    public void HeroShortOfCoinsShowsShortfallUntilClosed()
    {
        // A first launch plus the bonus gives 500 coins. The shortfall against the 5000 price is
        // 5000 - 500 = 4500.
        var r = Menu();
        var menu = r.Main<ControllerForMainMenu>();
        r.Steps("CloseDailyBonus", "Shop", "HeroBuyButtonShop");
        Assert.Equal(500, r.Pref("Coins"));
        Assert.Equal(0, r.Pref("hero1"));
        Assert.StartsWith("NOT ENOUGH COINS. YOU NEED <color=red>4500 MORE COINS </color>", r.Text("ErrorText"));
        Assert.False(menu.Heros[0].activeSelf);
        // The error hides the hero preview. Closing the error brings back the preview and the shop
        // arrows.
        r.Step("CloseHeroError");
        Assert.True(menu.Heros[0].activeSelf);
        Assert.False(menu.ShopHeroError.activeSelf);
        Assert.NotNull(r.A.Find("ShopArrows"));
    }

    [Fact]
    public void HeroCarouselShowsPricesOrOwnedAndWraps()
    {
        // whichplayer=3 marks index 2 as the selected hero, which matches hero3 owning that index.
        var r = Later("hero3=1", "whichplayer=3");
        var menu = r.Main<ControllerForMainMenu>();
        r.Step("Shop");
        var shown = new List<string>();
        for (int i = 0; i < 5; i++)
        {
            r.Step("shopheroNextButton");
            // Each entry records the visible hero index, the amount label, and the select label,
            // or "-" when the select button is hidden.
            shown.Add(System.Array.FindIndex(menu.Heros, h => h.activeSelf) + ":" + r.Text("ShopHeroAmount") + ":" + (menu.SelectCharacterButton.activeSelf ? r.Text("SelectCharacterLabel") : "-"));
        }
        // Unowned heroes show a price and no select button. The fifth Next wraps from index 4 back
        // to 0, and Previous from 0 wraps to 4.
        Assert.Equal(new[] { "1:3000:-", "2:Owned:Selected", "3:Owned:Select", "4:Owned:-", "0:5000:-" }, shown);
        r.Step("Shopheropreviousbutton");
        Assert.True(menu.Heros[4].activeSelf);
    }

    [Fact]
    public void SecondHeroBoughtAndSelected()
    {
        // The second hero costs exactly 3000, so the balance drops to 0.
        var r = Later("Coins=3000");
        r.Steps("Shop", "shopheroNextButton", "HeroBuyButtonShop", "CharacterSelectButton");
        Assert.Equal(0, r.Pref("Coins"));
        Assert.Equal(1, r.Pref("hero2"));
        Assert.Equal(2, r.Pref("whichplayer"));
    }

    [Fact]
    public void ShieldBoughtThenEnemyShortOfGems()
    {
        var r = Later("Diamonds=6", "Shields=1", "Enemies=1");
        var menu = r.Main<ControllerForMainMenu>();
        // ShopNextItem moves from the hero page to the power-up page, where CoinsTextShop shows
        // gems rather than coins.
        r.Steps("Shop", "ShopNextItem");
        Assert.Equal("6", r.Text("CoinsTextShop"));
        // A shield costs 2 gems: 6 becomes 4, and shields go from 1 to 2.
        r.Step("PowerUpBuyBUtton");
        Assert.Equal(4, r.Pref("Diamonds"));
        Assert.Equal(2, r.Pref("Shields"));
        Assert.Equal("2", r.Text("ShieldsText"));
        r.Steps("ShopPowerUpNext", "PowerUpBuyBUtton");
        Assert.Equal(4, r.Pref("Diamonds"));
        Assert.Equal(1, r.Pref("Enemies"));
        // The enemy costs 5 gems, so 4 gems leaves a 1-gem shortfall and nothing is bought.
        Assert.StartsWith("NOT ENOUGH GEMS. YOU NEED <color=red>1 MORE GEMS </color>", r.Text("ErrorTextGems"));
        r.Step("ClosePowerUpError");
        Assert.True(menu.Shield.activeSelf);
        Assert.False(menu.PowerUpError.activeSelf);
    }

    [Fact]
    public void EnemyBoughtWithFiveGems()
    {
        // Five gems is exactly the enemy price, so gems reach 0 and enemies go from 1 to 2.
        var r = Later("Diamonds=5", "Enemies=1");
        r.Steps("Shop", "ShopNextItem", "ShopPowerUpNext", "PowerUpBuyBUtton");
        Assert.Equal(0, r.Pref("Diamonds"));
        Assert.Equal(2, r.Pref("Enemies"));
        Assert.Equal("2", r.Text("EnemiesAmountText"));
    }

    [Fact]
    public void PackPageShowsTotalsAndPrices()
    {
        var r = Later("Coins=40", "Diamonds=7");
        var menu = r.Main<ControllerForMainMenu>();
        // Page order runs hero, power-ups, packs. The pack page shows the current totals and the
        // first pack's price.
        r.Steps("Shop", "DirectBuyButton");
        Assert.Equal("40", r.Text("CoinsOnBuyScreen"));
        Assert.Equal("7", r.Text("GemsOnBuyScreen"));
        Assert.Equal("$0.99", r.Text("ShopBuyAmount"));
        r.Step("ShopBuyNext");
        Assert.Equal("$2.99", r.Text("ShopBuyAmount"));
        Assert.True(menu.buyPack2.activeSelf);
        // From the pack page, two Previous presses step back through power-ups to heroes. One more
        // wraps around to the packs.
        r.Steps("ShopPreviousItem", "ShopPreviousItem");
        Assert.True(menu.HolderHero.activeSelf);
        r.Step("ShopPreviousItem");
        Assert.True(menu.HolderBuyItems.activeSelf);
    }

    [Fact]
    public void PackUnpaidGrantsNothing()
    {
        var r = Later("Coins=40", "Diamonds=7");
        // With no approval set, the store declines the payment and both balances stay unchanged.
        r.Steps("Shop", "ShopNextItem", "ShopNextItem", "InAppPurch");
        Assert.Equal(40, r.Pref("Coins"));
        Assert.Equal(7, r.Pref("Diamonds"));
        Assert.True(Logged(r, "OnPurchaseFailed: minipack, PaymentDeclined"));
    }

    [Theory]
    [InlineData(false, 5040, 27)]
    [InlineData(true, 20040, 107)]
    public void PackApprovedAddsCoinsAndGems(bool large, int coins, int gems)
    {
        var r = Later("Coins=40", "Diamonds=7");
        r.Steps("Shop", "ShopNextItem", "ShopNextItem");
        if (large) r.Step("ShopBuyNext");
        // ApproveNext covers only the next purchase, so the second InAppPurch below grants nothing
        // more. The small pack adds 5000 coins and 20 gems (40→5040, 7→27). The large pack adds
        // 20000 coins and 100 gems (20040, 107).
        PurchasingStore.ApproveNext(r.A);
        r.Step("InAppPurch");
        Assert.Equal(coins, r.Pref("Coins"));
        Assert.Equal(gems, r.Pref("Diamonds"));
        Assert.Equal(coins.ToString(), r.Text("CoinsOnBuyScreen"));
        Assert.Equal(gems.ToString(), r.Text("GemsOnBuyScreen"));
        Assert.True(Logged(r, "hurrah bought222 :"));
        r.Step("InAppPurch");
        Assert.Equal(coins, r.Pref("Coins"));
    }

    [Fact]
    public void PurchasesObjectKeptAndReusedBackFromAGame()
    {
        // The menu's purchase object outlives the move to the Game scene. Loading MainMenu again
        // reuses that same instance rather than adding a second one.
        var r = Later();
        var first = r.Main<ControllerForMainMenu>().inappurchase;
        r.Steps("StartGameVSComputer", "boardThreeSelect", "wait:0.1");
        Assert.Equal("Game", r.A.SceneName);
        Assert.NotNull(r.A.Find("Inapppurchases(Clone)"));
        r.A.LoadScene("MainMenu");
        Assert.Same(first, r.Main<ControllerForMainMenu>().inappurchase);
        Assert.Single(r.A.Objects, g => g.GetComponent<InAppPurchase>() != null);
    }

    [Fact]
    public void MusicAndSoundSwitchOffAndOn()
    {
        var r = Later("Music=1", "Sound=1");
        var menu = r.Main<ControllerForMainMenu>();
        // Both toggles turn their setting off. The off state sets the preference to 0, the label
        // to "Off", the volume to 0, and the off sprite on the music button.
        r.Steps("Settings", "MusicButtonmethod", "SoundButtonmethod");
        Assert.True(menu.SettingCanvas.enabled);
        Assert.Equal((0, 0), (r.Pref("Music"), r.Pref("Sound")));
        Assert.Equal(("Music Off", "Sound Off"), (r.Text("MusicLabel"), r.Text("SoundLabel")));
        Assert.Equal((0f, 0f), (menu.backgroundMusic.volume, menu.backgroundBeep.volume));
        Assert.Same(menu.ButtonOffSprite, menu.MusicButton.GetComponent<Image>().sprite);
        // Toggling again restores value 1, full volume, and a red label. SettingBack brings back
        // the main canvas.
        r.Steps("MusicButtonmethod", "SoundButtonmethod", "SettingBack");
        Assert.Equal((1, 1), (r.Pref("Music"), r.Pref("Sound")));
        Assert.Equal(Color.red, r.A.Find("SoundLabel").GetComponent<Text>().color);
        Assert.Equal((1f, 1f), (menu.backgroundMusic.volume, menu.backgroundBeep.volume));
        Assert.True(menu.mainCanvas.enabled);
        Assert.False(menu.SettingCanvas.enabled);
    }

    [Fact]
    public void FreeRewardsThroughInterstitialThenButtonsHideAfterFive()
    {
        // With interstitial ads, one gem press grants 1 diamond and one coin press grants 100
        // coins.
        var r = Later();
        var menu = r.Main<ControllerForMainMenu>();
        Assert.True(menu.AddCoins.activeSelf && menu.AddDiamonds.activeSelf);
        r.Steps("freeGems", "freeCoins");
        Assert.Equal(1, r.Pref("Diamonds"));
        Assert.Equal(100, r.Pref("Coins"));
        Assert.Equal(("100", "1"), (r.Text("MainCoins"), r.Text("MainGems")));
        // The press count is shared by both buttons. After four presses the coin button still
        // shows, and the fifth press, on gems, hides both.
        r.Steps("freeGems", "freeCoins");
        Assert.True(menu.freecoinbutton.activeSelf);
        r.Step("freeGems");
        Assert.False(menu.freecoinbutton.activeSelf || menu.freeGembutton.activeSelf);
    }

    [Fact]
    public void FreeRewardsThroughRewardedVideo()
    {
        var r = Later();
        // Turning ShowAdmobAds off sends rewards through rewarded video. Each press logs one ad
        // and grants 1 of its currency instead of 100 coins.
        r.Main<ControllerForMainMenu>().ShowAdmobAds = false;
        r.Steps("freeGems", "freeCoins");
        Assert.Equal(1, r.Pref("Diamonds"));
        Assert.Equal(1, r.Pref("Coins"));
        Assert.Equal(2, r.A.Log.Count(l => l == "Ad shown: rewardedVideo"));
    }

    [Theory]
    [InlineData("key:escape")]
    [InlineData("QuitApplication")]
    public void QuitEndsTheApp(string step)
    {
        // Both the escape key and the quit button end the app.
        var r = Later();
        r.Step(step);
        Assert.True(r.A.Quit);
    }
}
