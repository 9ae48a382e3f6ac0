/*
 * Runs two devices in one runner: steps prefixed "b:" go to device B, all others go to A, and
 * "wait:" advances time. Paired puts both devices into a quick game with A at a 500 stake and B at
 * 100. Because A's steps run first, A becomes player one. Online finds the one GPCDemo on a
 * device. Bubble reads a chat bubble's text, returning null while the bubble is hidden. The tests
 * cover sign-in, pairing, turns, messages between boards, stakes and payouts, invitations, the
 * leaderboard, and timeouts.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Online play: two devices in one process, through the menu and the game as the scenes join them.
public class OnlineTests
{
    // Both devices ask for a quick game (A at a stake of 500, B at 100) and their boards start.
    static Runner Paired()
    {
        // One morebet raises A's stake from 100 to 500, which is A's whole balance after the
        // bonus. B keeps the 100 default.
        var r = new Runner(seed: 1);
        r.Steps("CloseDailyBonus", "createQuickgame", "morebet", "ChooseBetDone");
        r.Steps("b:CloseDailyBonus", "b:createQuickgame", "b:ChooseBetDone", "wait:1");
        return r;
    }

    /// <summary>
    /// Single throws if a device holds no GPCDemo or more than one.
    /// </summary>
    static GPCDemo Online(Device d) { return d.Objects.Select(g => g.GetComponent<GPCDemo>()).Single(o => o != null); }

    static string Bubble(GameObject bubble) { return bubble.activeSelf ? bubble.transform.GetChild(0).GetComponent<Text>().text : null; }

    [Fact]
    public void SignsInShowsTheOnlineButtonsAndGivesTheMenuThePlayersName()
    {
        var r = new Runner();
        // A short wait completes sign-in, which shows the online buttons and stores the player's
        // name.
        r.Step("wait:0.1");
        var menu = r.Main<ControllerForMainMenu>();
        Assert.True(menu.PlayOnlineButton.activeSelf && menu.highscore.activeSelf);
        Assert.Equal("Player A", r.A.Prefs["username"]);
        Assert.Equal("Player A", menu.UserName.text);

        // The menu loaded again (back from a game) keeps the one controller and reads the name.
        r.A.LoadScene("MainMenu");
        // After the reload and one Tick, the surviving GPCDemo's PlayOnlineButton is the reloaded
        // menu's button.
        r.A.Tick();
        menu = r.Main<ControllerForMainMenu>();
        Assert.Equal("Player A", menu.UserName.text);
        Assert.True(menu.PlayOnlineButton.activeSelf);
        Assert.Equal(menu.PlayOnlineButton, Online(r.A).PlayOnlineButton);
    }

    [Fact]
    public void WithoutNetworkTheOnlineButtonsShowTheNoInternetPopup()
    {
        var r = new Runner();
        // The "offline" step cuts the network. Each online button then opens the no-internet popup
        // instead of a wait screen or the leaderboard.
        r.Steps("CloseDailyBonus", "offline");
        var menu = r.Main<ControllerForMainMenu>();
        foreach (string button in new[] { "createQuickgame", "createInvititaion", "showLeaderboard" })
        {
            r.Step(button);
            Assert.True(menu.NoInternetPopPup.activeSelf);
            Assert.False(menu.ObjectsToDisableForDailyBonus[0].activeSelf);
            r.Step("CloseNoInternetPopPup");
            Assert.False(menu.NoInternetPopPup.activeSelf);
            Assert.True(menu.ObjectsToDisableForDailyBonus[0].activeSelf);
        }
        Assert.False(menu.PleaseWait.activeSelf);
        Assert.DoesNotContain(r.A.Log, l => l.StartsWith("Leaderboard"));
    }

    [Fact]
    public void AQuickGameTakesEachStakeAndStartsBothGames()
    {
        var r = new Runner(seed: 1);
        // Alone in the queue, A waits on the menu behind PleaseWait.
        r.Steps("CloseDailyBonus", "createQuickgame", "morebet", "ChooseBetDone", "wait:1");
        var menu = r.Main<ControllerForMainMenu>();
        Assert.True(menu.PleaseWait.activeSelf);
        Assert.Equal("MainMenu", r.A.SceneName);

        r.Steps("b:CloseDailyBonus", "b:createQuickgame", "b:ChooseBetDone", "wait:0.1");
        Assert.Equal("Game", r.A.SceneName);
        Assert.Equal("Game", r.B.SceneName);
        // A staked all 500 and has 0 left. B staked 100 of 500 and has 400.
        Assert.Equal(0, r.Pref("Coins"));
        Assert.Equal(400, r.Pref("Coins", r.B));
        Assert.Equal(1, r.Pref("quickgame", r.B));
    }

    [Fact]
    public void TheBoardsStartTogetherAndARollMovesThePieceOnBoth()
    {
        var r = Paired();
        DiceSwipeControl a = r.Main<DiceSwipeControl>(), b = r.Main<DiceSwipeControl>(r.B);
        Assert.False(a.PleaseWaitToLoad.activeSelf || b.PleaseWaitToLoad.activeSelf);
        Assert.Equal(1, a.playerNumber);
        Assert.Equal(2, b.playerNumber);

        // After a roll and its move, both boards agree on the dice and piece. The turn moves to
        // player two, so A's roll blockers are both on.
        r.Steps("toggelhelperp1", "wait:15");
        Assert.Equal(a.diceCount, b.diceCount);
        Assert.True(a.playerOneCurrentValue > 1);
        Assert.Equal(a.playerOneCurrentValue, b.playerOneCurrentValue);
        Assert.Equal(2, a.PlayerTurnUI);
        Assert.Equal(2, b.PlayerTurnUI);
        // Only player two, on B, may roll now.
        Assert.True(a.PlayerOneMultiplayerStoper.activeSelf && a.PlayerTwoMultiplayerStoper.activeSelf);
        Assert.False(b.PlayerTwoMultiplayerStoper.activeSelf);

        r.Steps("b:toggelhelperp2", "wait:15");
        Assert.Equal(a.diceCount, b.diceCount);
        Assert.True(b.playerTwoCurrentValue > 1);
        Assert.Equal(b.playerTwoCurrentValue, a.playerTwoCurrentValue);
        Assert.Equal(1, a.PlayerTurnUI);
        Assert.Equal(1, b.PlayerTurnUI);
    }

    [Fact]
    public void EnemyShieldEmojiAndChatShowOnTheOtherDevice()
    {
        var r = Paired();
        DiceSwipeControl b = r.Main<DiceSwipeControl>(r.B);

        // Each action made on A appears on B. emojiThree shows sprite index 2, and the enemy lands
        // on square 40.
        r.Steps("PlaceEnemyopner", "PlacingEnemies40", "Player1.useShield", "emojiThree", "wait:0.1");
        Assert.Equal("E", b.EnemyPlacer[40].transform.GetChild(0).GetComponent<Text>().text);
        Assert.Equal(1, b.PlayerOneEnemyPlacerAmount);
        Assert.Equal(1, b.playerOneMoverScript.numberofShield);
        Assert.True(b.emojiImagep2.enabled);
        Assert.Equal(b.emojiSprites[2], b.emojiImagep2.sprite);

        r.Steps("emojiNine", "wait:0.1");
        // emojiNine shows the third entry of emojiTextString in B's bubble.
        Assert.Equal(b.emojiTextString[2], Bubble(b.emojiTextP2));

        // Custom chat sends the typed text, which appears in B's bubble.
        r.Steps("StartCustomChat", "type:CustomChat=good game", "OnValueChangeCustom", "wait:0.1");
        Assert.Equal("good game", Bubble(b.emojiTextP2));
    }

    [Fact]
    public void LeavingAnOnlineGamePaysTheOtherPlayerTwiceTheStake()
    {
        var r = Paired();
        // B leaving makes A the winner. A goes from 0 after the stake to 1000, twice A's stake of
        // 500. B keeps 400 and returns to the menu.
        r.Steps("b:BackTOMainMenu", "wait:3");
        Assert.True(r.Main<DiceSwipeControl>().WinMenu.activeSelf);
        Assert.Equal(1000, r.Pref("Coins"));
        Assert.Equal("MainMenu", r.B.SceneName);
        Assert.Equal(400, r.Pref("Coins", r.B));
    }

    [Fact]
    public void AnInvitedPlayerCanAcceptAndBothGamesStart()
    {
        var r = new Runner(seed: 1);
        // A's invitation reaches B as a dialog naming A.
        r.Steps("b:CloseDailyBonus", "createInvititaion", "wait:0.1");
        var invitee = r.Main<ControllerForMainMenu>(r.B);
        Assert.True(invitee.invitationdialogue.activeSelf);
        Assert.Equal("Player A invites you to play online", invitee.invitationdetailtext.text);

        // The inviter, A, becomes player one once B accepts.
        r.Steps("b:OnlineController.AcceptInvitation", "wait:1");
        Assert.Equal("Game", r.A.SceneName);
        Assert.Equal("Game", r.B.SceneName);
        Assert.Equal(1, r.Main<DiceSwipeControl>().playerNumber);
        Assert.Equal(2, r.Main<DiceSwipeControl>(r.B).playerNumber);
    }

    [Fact]
    public void FreeCoinsAreReportedToTheLeaderboardThatShowsThem()
    {
        var r = new Runner();
        // The bonus gives 500 each, and each free-coin press adds 100: A has 600 and B has 700.
        // The leaderboard lists the highest score first.
        r.Steps("CloseDailyBonus", "freeCoins", "b:CloseDailyBonus", "b:freeCoins", "b:freeCoins", "wait:0.1", "showLeaderboard");
        Assert.Contains("Leaderboard coins-leaderboard: Player B 700, Player A 600", r.A.Log);
    }

    [Fact]
    public void PlayerOneRunningOutOfTimeOnlineIsPutOnAuto()
    {
        var r = Paired();
        DiceSwipeControl a = r.Main<DiceSwipeControl>(), b = r.Main<DiceSwipeControl>(r.B);
        // Player one's clock runs out on A, which switches to auto. B only mirrors A's roll and
        // leaves its own auto toggle off.
        r.Step("wait:21");
        Assert.True(a.playerOneAuto.isOn);
        Assert.False(a.playerTwoAuto.isOn);
        // Player two's device only shows the roll that player one's device made.
        Assert.False(b.playerOneAuto.isOn);
        Assert.Equal(a.diceCount, b.diceCount);

        // Player two's countdown runs out on player two's device.
        r.Step("wait:27");
        Assert.True(b.playerTwoAuto.isOn);
        Assert.False(a.playerTwoAuto.isOn);
    }

    // Rules

    [Fact]
    public void ABoardWaitsFrozenUntilItHearsTheOtherBoard()
    {
        var r = new Runner(seed: 1);
        // B joins the queue before A, which reverses the player numbers from Paired.
        r.Steps("b:CloseDailyBonus", "b:createQuickgame", "b:ChooseBetDone", "CloseDailyBonus", "createQuickgame", "ChooseBetDone");
        // Advancing only A shows its board frozen behind PleaseWaitToLoad, with A's time scale at
        // 0.
        r.A.Run(2);
        DiceSwipeControl a = r.Main<DiceSwipeControl>();
        Assert.True(a.PleaseWaitToLoad.activeSelf);
        r.A.Do(() => Assert.Equal(0f, Time.timeScale));

        // Once both devices advance, the boards hear each other and unfreeze.
        r.Step("wait:0.1");
        DiceSwipeControl b = r.Main<DiceSwipeControl>(r.B);
        Assert.False(a.PleaseWaitToLoad.activeSelf || b.PleaseWaitToLoad.activeSelf);
        // The players are numbered by the room: B asked first, so B holds player one.
        Assert.Equal(1, b.playerNumber);
        Assert.Equal(2, a.playerNumber);
    }

    [Fact]
    public void TheTurnPassesOnlyWhenBothDevicesHaveFinishedTheMove()
    {
        var r = Paired();
        DiceSwipeControl a = r.Main<DiceSwipeControl>(), b = r.Main<DiceSwipeControl>(r.B);
        r.Step("toggelhelperp1");
        // Advancing only A finishes A's own move, but the turn stays at 1 until B has also
        // finished it.
        r.A.Run(15);
        Assert.True(a.ReachP1);
        Assert.False(a.ReachP2);
        Assert.Equal(1, a.PlayerTurnUI);

        r.Step("wait:15");
        Assert.Equal(2, a.PlayerTurnUI);
        Assert.Equal(2, b.PlayerTurnUI);
    }

    [Fact]
    public void ADeclinedInvitationBringsTheMenuBack()
    {
        var r = new Runner();
        r.Steps("CloseDailyBonus", "b:CloseDailyBonus", "createInvititaion", "wait:0.1");
        var menu = r.Main<ControllerForMainMenu>();
        Assert.True(menu.PleaseWait.activeSelf);
        // B declines, so A's waiting screen closes, its menu objects return, and no stake is
        // taken: A still has 500.
        r.Steps("b:OnlineController.DeclineInvitation", "wait:0.1");
        Assert.False(r.Main<ControllerForMainMenu>(r.B).invitationdialogue.activeSelf);
        Assert.False(menu.PleaseWait.activeSelf);
        Assert.True(menu.objectstodisable.All(o => o.activeSelf));
        Assert.Equal("MainMenu", r.A.SceneName);
        Assert.Equal(500, r.Pref("Coins"));
    }

    [Fact]
    public void TheStakeStepsAndIsRefusedAboveTheCoins()
    {
        var r = new Runner();
        r.Steps("CloseDailyBonus", "createQuickgame");
        var menu = r.Main<ControllerForMainMenu>();
        var seen = new List<string>();
        // The stake steps through 100, 500, 1000, 1500, and 10000, capped at 10000. With 500
        // coins, any stake above 500 disables the done button. At 100, the minus button is
        // disabled.
        foreach (string step in new[] { "morebet", "morebet", "morebet", "morebet", "morebet", "lessbet", "lessbet", "lessbet", "lessbet" })
        {
            r.Step(step);
            seen.Add(menu.BetText.text + (menu.BetDoneButton.interactable ? "" : " refused"));
        }
        Assert.Equal(new[] { "500", "1000 refused", "1500 refused", "10000 refused", "10000 refused", "1500 refused", "1000 refused", "500", "100" }, seen);
        Assert.False(menu.ChooseBetMinusButton.interactable);

        // Backing out closes the stake picker and restores the objects hidden behind it.
        r.Step("ChooseBetback");
        Assert.False(menu.chooseBet.activeSelf);
        Assert.True(menu.ObjectsToDisableForDailyBonus[0].activeSelf);
    }
}
