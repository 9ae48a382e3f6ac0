using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// The main menu's jobs, pressed through the example's runner as a player would.
public class MenuTests
{
    static Runner Menu(params string[] prefs)
    {
        var p = new Dictionary<string, string>();
        foreach (string kv in prefs) p[kv.Split('=')[0]] = kv.Split('=')[1];
        return new Runner(seed: 1, prefs: p);
    }

    static Runner Later(params string[] prefs) { return Menu(new[] { "FirstPLay=1" }.Concat(prefs).ToArray()); }

    static bool Logged(Runner r, string line) { return r.A.Log.Contains(line); }

    [Fact]
    public void MenuStartsOnFirstLaunch()
    {
        var r = Menu();
        var menu = r.Main<ControllerForMainMenu>();
        Assert.True(menu.DailyBonus.activeSelf);
        Assert.False(menu.ObjectsToDisableForDailyBonus[0].activeSelf);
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
        var r = Later("Coins=700", "Diamonds=3", "username=ann", "Music=0", "Sound=1");
        var menu = r.Main<ControllerForMainMenu>();
        Assert.False(menu.DailyBonus.activeSelf);
        Assert.Single(menu.characters, c => c.activeSelf);
        Assert.Equal("ann", menu.UserName.text);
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
        var r = Later();
        var menu = r.Main<ControllerForMainMenu>();
        r.Steps("StartGameVSFriend", board);
        Assert.All(menu.OfflineButtons, b => Assert.False(b.GetComponent<Button>().interactable));
        Assert.False(menu.boardCanvasBackButton.activeSelf);
        Assert.True(menu.BoardAnimations[final].GetCurrentAnimatorStateInfo(0).IsName(state));
        Assert.Equal(ad, Logged(r, "Interstitial shown: menu-interstitial"));
        Assert.Equal(boardtype, r.Pref("boardtype"));
        r.Step("wait:0.1");
        Assert.Equal("Game", r.A.SceneName);
    }
}
