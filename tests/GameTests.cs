/*
 * Plays the Game scene offline through a Runner built from a fixed seed and a set of player prefs.
 * Each test presses buttons or waits with r.Step and r.Steps, advances frames with Until or Turn,
 * then reads the board through r.Main, r.Text, r.Pref and the device in r.A. Game builds the
 * prefs, Until and Turn drive play, and Tile, At, Effect and Errors locate or read what the
 * assertions need. The tests are grouped by job: board set-up, a turn, enemies, teleports, kicks,
 * the win, the enemy placer, shields, pause, the camera and the small scripts; several end by
 * checking that no errors were recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game board played offline, through the scripts as the Game scene joins them. Seeds are
// fixed: with board 0 and playtype 1 (two players at one device), seed 0 and 1 open with a roll
// of 4 (the enemy on tile 5), seed 5 with a 6, seed 11 with a 2 (the teleport on tile 3); in
// seed 9 player one lands on the shield pickup of tile 8 on the third turn and is kicked back
// from it on the fourth.
public class GameTests
{
    /// <summary>
    /// Color32 channels are divided by 255 on conversion, so this equals Color(1, 0.6, 0, 1); test
    /// 564 expects walked tiles to take exactly this colour.
    /// </summary>
    static readonly Color Orange = new Color32(255, 153, 0, 255);

    /// <summary>
    /// The base prefs always carry boardtype and playtype; entries in more are written afterwards,
    /// so a key repeated there overrides them. For example Game(3, board: "1", more: Enemies = "3")
    /// yields boardtype "1", playtype "1", Enemies "3".
    /// </summary>
    static Runner Game(int seed, string board = "0", string playtype = "1", Dictionary<string, string> more = null)
    {
        var prefs = new Dictionary<string, string> { ["boardtype"] = board, ["playtype"] = playtype };
        foreach (var kv in more ?? new Dictionary<string, string>()) prefs[kv.Key] = kv.Value;
        return new Runner(seed, "Game", prefs);
    }

    // Runs frames until the condition holds (at most the given seconds of frames).
    static void Until(Runner r, Func<bool> done, float seconds = 60)
    {
        // The condition is checked before each tick, so an already true condition costs no frames;
        // the cap is seconds × 50 ticks, e.g. the default 60 gives 3000, and the assertion after
        // it names the seconds when the cap is hit.
        for (int f = 0; f < seconds * 50 && !done(); f++) r.A.Tick();
        Assert.True(done(), "not reached in " + seconds + " s");
    }

    // The player holding the turn presses the dice; runs until the turn passes.
    static void Turn(Runner r)
    {
        // The current player is read before the press so the wait can end on any change of
        // PlayerTurnUI, from 1 to 2 or back.
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        int who = g.PlayerTurnUI;
        r.Step(who == 1 ? "toggelhelperp1" : "toggelhelperp2");
        Until(r, () => g.PlayerTurnUI != who);
    }

    /// <summary>
    /// PointsofLudo is zero-based, so square p is element p - 1: Tile(g, 1) is element 0 and
    /// Tile(g, 100) element 99.
    /// </summary>
    static Transform Tile(DiceSwipeControl g, int p) { return g.PointsofLudo[p - 1].transform; }
    /// <summary>
    /// Closeness within half a unit is taken as standing on the tile, leaving room for where a walk
    /// or tween stops.
    /// </summary>
    static bool At(GameObject piece, Transform tile) { return Vector3.Distance(piece.transform.position, tile.position) < 0.5f; }
    /// <summary>
    /// The effect is the second child of the shield's first child; its GameObject state and its
    /// ParticleSystem are checked separately in the shield tests.
    /// </summary>
    static Transform Effect(Patrol p) { return p.ShieldOfPlayer.transform.GetChild(0).GetChild(1); }
    static string[] Errors(Runner r) { return r.A.Errors.ToArray(); }

    [Fact]
    public void GameSceneStartsOnBoardZero()
    {
        // Playtype 0 here, unlike the two-player default, so the opening checks run against a game
        // with the computer.
        var r = Game(0, playtype: "0");
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        var t = new[] { 3, 30, 50, 77 };
        var e = new[] { 5, 20, 36, 62, 90 };
        // Squares 1 to 99 show "T" on a teleport, "E" on an enemy and their own number otherwise;
        // square 100 is not read here.
        for (int i = 1; i <= 99; i++)
            Assert.Equal(t.Contains(i) ? "T" : e.Contains(i) ? "E" : i.ToString(), r.Text("Square" + i));
        Assert.Equal(1, g.PlayerTurnUI);
        Assert.True(r.A.Find("PlayerOneArrow") != null && r.A.Find("PlayerTwoArrow") == null);
        // After one second only the timer of the player holding the turn has drained; the other
        // stays at a full 1.
        float full = g.playerOneTimer.fillAmount;
        r.Step("wait:1");
        Assert.True(g.playerOneTimer.fillAmount < full);
        Assert.Equal(1f, g.playerTwoTimer.fillAmount);
        Assert.Empty(Errors(r));
    }

    // Job 1: the board set-up.
    [Fact]
    public void BoardOnePlacesItsFixedItemsAndPlaytypeZeroPlaysTheComputer()
    {
        // Board 1 adds teleport 15 and enemies 45 and 80 to the squares board 0 has, and the
        // Enemies pref of "3" appears as player one's count while player two shows "1".
        var r = Game(3, board: "1", playtype: "0", more: new Dictionary<string, string> { ["Enemies"] = "3" });
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        foreach (int p in new[] { 3, 30, 50, 77, 15 }) Assert.Equal("T", r.Text("Square" + p));
        foreach (int p in new[] { 5, 20, 36, 62, 90, 45, 80 }) Assert.Equal("E", r.Text("Square" + p));
        // Child index 6 of a tile holds a placed enemy, so its clone name tells which enemy was
        // put there.
        Assert.Equal("DesertEnemy(Clone)", Tile(g, 45).GetChild(6).name);
        // One tick runs before the snowman's facing is read.
        r.A.Tick();
        Transform snowman = Tile(g, 80).GetChild(6);
        Assert.Equal("SnowEnemy(Clone)", snowman.name);
        // A dot product above 0.99 between the snowman's forward and the direction to its tile
        // means it faces the tile within about 8 degrees.
        Assert.True(Vector3.Dot(snowman.rotation * Vector3.forward, (Tile(g, 80).position - snowman.position).normalized) > 0.99f);   // it faces its tile
        Assert.Equal(5, g.TeleportParticles.Count(p => p.activeSelf));
        Assert.Equal(g.totalNumberOfShields, g.Shields.Count(s => s.activeSelf));
        Assert.True(g.playerTwoAuto.isOn);
        Assert.Equal("3", r.Text("PlayerOneEnemyCount"));
        Assert.Equal("1", r.Text("PlayerTwoEnemyCount"));
        Assert.NotNull(r.A.Find("MoveText"));
    }

    [Fact]
    public void BoardTwoPlacesEnemiesByRegionAndTeleportsOnFreeTiles()
    {
        var r = Game(4, board: "2");
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        var prefab = new Dictionary<string, string> { ["Forest"] = "ForestEnemy(Clone)", ["Desert"] = "DesertEnemy(Clone)", ["Snow"] = "SnowEnemy(Clone)" };
        // Tiles with exactly seven children are the guarded ones, the seventh being the enemy at
        // index 6; their count must equal totalNumberOfEnemis.
        List<Transform> guarded = g.PointsofLudo.Select(p => p.transform).Where(p => p.childCount == 7).ToList();
        Assert.Equal(g.totalNumberOfEnemis, guarded.Count);
        foreach (Transform tile in guarded)
        {
            // The enemy prefab follows the region the tile sits under: Forest, Desert or Snow by
            // the parent's name.
            Assert.Equal(prefab[tile.parent.name], tile.GetChild(6).name);
            Assert.Equal("E", r.Text("Square" + (Array.IndexOf(g.PointsofLudo, tile.gameObject) + 1)));
        }
        List<GameObject> teleports = g.TeleportParticles.Where(p => p.activeSelf).ToList();
        Assert.Equal(g.totalNumberOfTeleports, teleports.Count);
        Assert.All(teleports, p => Assert.Equal("Teleport", p.transform.parent.name));
        Assert.False(g.playerTwoAuto.isOn);
        Assert.Equal("1", r.Text("PlayerOneEnemyCount"));
        // In playtype 1 the move and score texts are absent, while the computer game of test 513
        // has MoveText.
        Assert.Null(r.A.Find("MoveText"));
        Assert.Null(r.A.Find("ScoreText"));
    }

    // Job 2: a turn.
    [Fact]
    public void ATurnRollsWalksMarksAndPassesTheTurn()
    {
        var r = Game(5, playtype: "0");
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        r.Step("toggelhelperp1");
        // The count is set on the press itself, while the dice image still shows none of the final
        // faces; the final sprite for a 6 is index 5.
        Assert.Equal(6, g.diceCount);
        Assert.DoesNotContain(g.playerOneDice.sprite, g.FinalDiceSprites);
        Until(r, () => g.playerOneDice.sprite == g.FinalDiceSprites[5]);
        // A roll of 6 from square 1 walks the piece to square 7, and squares 2 to 7 then turn
        // orange.
        Until(r, () => At(g.PlayerOne, Tile(g, 7)));
        r.Step("wait:0.6");
        for (int p = 2; p <= 7; p++) Assert.Equal(Orange, Tile(g, p).GetComponent<MeshRenderer>().material.color);
        // The turn has not passed 0.6 s after arrival; it has after a further 2 s.
        Assert.Equal(1, g.PlayerTurnUI);
        r.Step("wait:2");
        Assert.Equal(2, g.PlayerTurnUI);
        Assert.Equal("P1", r.Text("Square7"));
        Assert.Equal("Total Moves: 1", r.Text("MoveText"));
        Assert.Equal("Score: 9800", r.Text("ScoreText"));
        Assert.NotNull(r.A.Find("PlayerTwoArrow"));
        Assert.True(g.playerTwoDice.GetComponent<Button>().interactable);
        Assert.False(g.playerOneDice.GetComponent<Button>().interactable);
        Assert.True(g.playerTwoShieldButton.interactable && !g.playerOneShieldButton.interactable);
        Assert.True(g.playerTwoPlacerButton.interactable && !g.playerOnePlacerButton.interactable);
        // Passing the turn hands the orbit camera to player two's piece, enables only player two's
        // dice, shield and placer buttons, and refills player one's timer.
        Assert.Equal(g.Playertwo.transform, g.Cameramain.GetComponent<MouseOrbit>().target);
        Assert.Equal(1f, g.playerOneTimer.fillAmount);
        Assert.Empty(Errors(r));
    }

    [Fact]
    public void TheCountdownRollsAfterTwentySecondsAndTurnsAutoOn()
    {
        var r = Game(5, playtype: "0");
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // At 19 s no roll has been logged yet and the timer shows red; by 21 s the countdown has
        // switched auto on for player one and rolled.
        r.Step("wait:19");
        Assert.Null(r.A.Log.FirstOrDefault(l => l.EndsWith("dice value is")));
        Assert.Equal(Color.red, g.playerOneTimer.color);
        r.Step("wait:2");
        Assert.True(g.playerOneAuto.isOn);
        Until(r, () => g.PlayerTurnUI == 2);
        Until(r, () => g.PlayerTurnUI == 1);
        r.Step("wait:1.1");
        Assert.Null(r.A.Find("PlayerOneArrow"));             // auto rolled a second after the turn came back
    }

    [Fact]
    public void TheDiceButtonIsIgnoredWhileThatPlayersAutoIsOn()
    {
        var r = Game(5, playtype: "0");
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // With auto on, pressing the dice leaves the arrow in place, so the press was ignored;
        // auto is then turned off for the normal turn that follows.
        g.playerOneAuto.isOn = true;
        r.Step("toggelhelperp1");
        Assert.NotNull(r.A.Find("PlayerOneArrow"));
        g.playerOneAuto.isOn = false;
        Turn(r);
        // Player two is the computer in playtype 0, so its press is ignored too and its arrow goes
        // only when its own roll comes a second later.
        r.Step("toggelhelperp2");
        Assert.NotNull(r.A.Find("PlayerTwoArrow"));
        r.Step("wait:1.1");
        Assert.Null(r.A.Find("PlayerTwoArrow"));             // the computer's own roll
    }

    // Job 3: landing on an enemy.
    [Fact]
    public void AnEnemySendsThePieceBackAndThePlayPasses()
    {
        // Seed 0 rolls a 4, taking player one from square 1 to the enemy on square 5.
        var r = Game(0);
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        Patrol one = g.playerOneMoverScript;
        r.Step("toggelhelperp1");
        // Child 3 of a tile is the blood effect, shown when the enemy attacks and hidden again
        // once play passes.
        Until(r, () => Tile(g, 5).GetChild(3).gameObject.activeSelf);      // blood on the enemy's tile
        Animator enemy = Tile(g, 5).GetChild(6).GetComponent<Animator>();
        Assert.True(enemy.GetCurrentAnimatorStateInfo(0).IsName("Attack01") || enemy.GetCurrentAnimatorStateInfo(0).IsName("Attack02"));
        Until(r, () => !one.PlayerMesh.enabled);                             // it falls and blinks
        Until(r, () => g.Cameramain.GetComponent<iTween>() != null);         // the camera glides back
        Until(r, () => g.PlayerTurnUI == 2, 30);
        // The piece ends back on square 1 with its mesh visible again and the camera following on
        // its own.
        Assert.Equal(1, g.playerOneCurrentValue);
        Assert.True(At(g.PlayerOne, Tile(g, 1)));
        Assert.True(one.PlayerMesh.enabled);
        Assert.False(Tile(g, 5).GetChild(3).gameObject.activeSelf);
        Assert.True(g.Cameramain.GetComponent<MouseOrbit>().autofollow);
        Assert.Empty(Errors(r));
    }

    [Fact]
    public void AShieldRaisedBeforeAnEnemyExplodesAndThePieceStays()
    {
        var r = Game(0, playtype: "0", more: new Dictionary<string, string> { ["Shields"] = "1" });
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        Patrol one = g.playerOneMoverScript;
        // The shield is raised before the roll, so the same seed-0 roll of 4 reaches the enemy on
        // square 5 with the shield up.
        r.Steps("Player1.useShield", "toggelhelperp1");
        Until(r, () => g.PlayerTurnUI == 2, 30);
        // The piece keeps square 5; the shield is spent and its effect object is off while its
        // particles still play, and the Shields pref drops from 1 to 0.
        Assert.Equal(5, g.playerOneCurrentValue);
        Assert.True(At(g.PlayerOne, Tile(g, 5)));
        Assert.False(one.ShieldActive);
        Assert.False(Effect(one).gameObject.activeSelf);
        Assert.True(Effect(one).GetComponent<ParticleSystem>().isPlaying);
        Assert.Equal(0, r.Pref("Shields"));
    }

    // Job 4: landing on a teleport.
    [Fact]
    public void ATeleportDissolvesThePieceAndBringsItBackTenTilesAhead()
    {
        // Seed 11 rolls a 2, putting player one on the teleport at square 3.
        var r = Game(11);
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        Patrol one = g.playerOneMoverScript;
        r.Step("toggelhelperp1");
        Until(r, () => !one.PlayerMesh.enabled);                             // dissolved away
        // The camera is given ten points to follow, one for each square of the jump.
        Assert.Equal(10, g.Cameramain.GetComponent<MouseOrbit>().PointsToFollow.Length);
        Until(r, () => g.PlayerTurnUI == 2, 30);
        // The teleport carries the piece ten squares ahead, from 3 to 13, and square 13 shows P1.
        Assert.Equal(13, g.playerOneCurrentValue);
        Assert.True(At(g.PlayerOne, Tile(g, 13)));
        Assert.True(one.PlayerMesh.enabled);
        Assert.Equal("P1", r.Text("Square13"));
        Assert.Empty(Errors(r));
    }

    // Job 5: landing on the other piece.
    [Fact]
    public void LandingOnTheOtherPieceKicksItBackFiveTiles()
    {
        var r = Game(9);
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // After four turns player two has landed on square 8, where player one stood, and kicked
        // it five squares back from 8 to 3.
        for (int i = 0; i < 4; i++) Turn(r);
        Assert.Equal(8, g.playerTwoCurrentValue);
        Assert.True(g.Playertwo.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("kick"));
        Assert.Equal(3, g.playerOneCurrentValue);
        Assert.True(At(g.PlayerOne, Tile(g, 3)));
        Assert.Equal(1, g.PlayerTurnUI);
        // Square 8 still reads "P1&2" after the kick; only player one's next move rewrites the
        // squares, as the lines below check.
        Assert.Equal("P1&2", r.Text("Square8"));
        // when player one moves on, the squares show where each piece is, and the teleport again
        Turn(r);
        Assert.Equal("P1", r.Text("Square4"));
        Assert.Equal("P2", r.Text("Square8"));
        // Player one's move from 3 to 4 restores square 3's teleport mark.
        Assert.Equal("T", r.Text("Square3"));
    }

    [Fact]
    public void ALandingOnTheOtherPieceAndAnEnemyKicksNoOneLater()
    {
        var r = Game(3, board: "2", playtype: "0");
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // With board 2, seed 3 and the computer, play is run up to 600 s until the log reports the
        // two pieces on one value.
        Until(r, () => r.A.Log.Contains("player two value is equal to player one value"), 600);
        // The square player two stands on carries the name "Aquired", as squares holding a placed
        // enemy do in test 741.
        Assert.Equal("Aquired", Tile(g, g.playerTwoCurrentValue).name);
        Until(r, () => g.PlayerTurnUI == 1, 30);
        // After play passes back to player one, player two's piece has no punch pending.
        Assert.False(g.playerTwoMoverScript.canPunch);
    }

    // Job 6: the win, at the end of a whole game against the computer.
    [Fact]
    public void AWholeGameEndsWithTheWinMenuAndPlayStops()
    {
        var r = Game(2, playtype: "0");
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // A whole computer game is allowed up to 1500 s, 75000 ticks, to reach the win menu.
        Until(r, () => g.WinMenu.activeSelf, 1500);
        Assert.Equal("WINNER : <COLOR=WHITE> PLAYER TWO  </COLOR>", r.Text("WinStatus"));
        Assert.True(g.UIwin.enabled && !g.UI.enabled);
        Assert.True(g.cheersSound.isPlaying);
        // The number of rolls logged at the win must not change over the next 30 s, showing that
        // play has stopped.
        int rolls = r.A.Log.Count(l => l.EndsWith("dice value is"));
        r.Step("wait:30");
        Assert.Equal(rolls, r.A.Log.Count(l => l.EndsWith("dice value is")));
        Assert.Empty(Errors(r));
    }

    [Fact]
    public void LandingOnTheLastTilePassesTheTurnAndTheNextRollWins()
    {
        var r = Game(1);
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        r.A.Do(() =>
        {
            // The piece is put on square 94 with a count of 6, so movetime(6) walks it to the last
            // square, 100.
            g.playerOneCurrentValue = 94;
            g.PlayerOne.transform.position = Tile(g, 94).position;
            g.diceCount = 6;
            g.movetime(6);
        });
        Until(r, () => g.PlayerTurnUI == 2);
        Assert.True(At(g.PlayerOne, Tile(g, 100)));
        // No square from 1 to 99 may still show P1 once the piece stands on 100.
        Assert.DoesNotContain(Enumerable.Range(1, 99), p => r.Text("Square" + p) == "P1");
        Turn(r);
        // After player two's turn, one more movetime(1) for player one from square 100 ends the
        // game in its favour.
        r.A.Do(() => g.movetime(1));
        Assert.Equal("WINNER : <COLOR=WHITE> PLAYER ONE  </COLOR>", r.Text("WinStatus"));
        Assert.Empty(Errors(r));
    }

    // Job 7: the enemy placer.
    [Fact]
    public void ThePlacerPutsAnEnemyOfTheSquaresBandAndRefusesTakenSquares()
    {
        var r = Game(0);
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // The placer puts a Desert enemy on square 40, renames the tile "Aquired", takes player
        // one's stock to 0 and removes that square's placer button.
        r.Steps("PlaceEnemyopner", "PlacingEnemies40");
        Assert.Equal("DesertEnemy(Clone)", Tile(g, 40).GetChild(6).name);
        Assert.Equal("Aquired", Tile(g, 40).name);
        Assert.Equal("0", g.PlayerOneEnemyPlacerText.text);
        Assert.Equal("Enemy placed!", r.Text("SuccessText"));
        Assert.Null(r.A.Find("EnemyPlacer40"));
        r.Step("SuccesPopupCloser");
        // With the stock used up, closing the success popup shows ErrorText2 in the same text.
        Assert.Equal(g.ErrorText2, r.Text("SuccessText"));                  // the stock is out
        r.Steps("SuccesPopupQuit", "PlaceEnemyopner", "PlacingEnemies40");
        // Placing on square 40 again, which is already taken, shows ErrorText1, and the square
        // keeps its "E".
        Assert.Equal(g.ErrorText1, r.Text("ErrorText"));
        r.Step("ErrorPopupCloser");
        Assert.Equal("E", r.Text("Square40"));
        Assert.Null(r.A.Find("ErrorPopup"));
        // Player one's placer button is off by now, so square 72 is charged to player two, whose
        // stock goes to 0.
        r.Step("PlacingEnemies72");                                          // offline: no message to send
        Assert.Equal("SnowEnemy(Clone)", Tile(g, 72).GetChild(6).name);
        Assert.Equal("0", g.PlayerTwoEnemyPlacerText.text);                  // charged to player two: player one's button is off
        r.Step("PlacingEnemies1");
        // Square 1 is refused outright with a log line and no popup text is checked.
        Assert.Equal("can't place enemy on first point ", r.A.Log.Last());
        Assert.Empty(Errors(r));
    }

    [Fact]
    public void TheLastSquaresPlaceTheSnowEnemyAndPlaytypeZeroChargesTheSavedStock()
    {
        var r = Game(0, playtype: "0", more: new Dictionary<string, string> { ["Enemies"] = "2" });
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // Squares 98 and 99 both take the Snow enemy, and in playtype 0 the saved Enemies pref
        // falls from 2 to 0 along with the on-screen count.
        r.Steps("PlacingEnemies98", "SuccesPopupCloser", "PlacingEnemies99");
        Assert.Equal("SnowEnemy(Clone)", Tile(g, 98).GetChild(6).name);
        Assert.Equal("SnowEnemy(Clone)", Tile(g, 99).GetChild(6).name);
        Assert.Equal(0, r.Pref("Enemies"));
        Assert.Equal("0", r.Text("PlayerOneEnemyCount"));
    }

    [Fact]
    public void ThePlacerRefusesAFifthEnemyInARowAndSquaresMarkedTOrP1()
    {
        var r = Game(5, playtype: "0", more: new Dictionary<string, string> { ["Enemies"] = "9" });
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // Squares 10 to 13 are filled one after another, each popup closed before the next
        // placement.
        foreach (int n in new[] { 10, 11, 12, 13 }) r.Steps("PlacingEnemies" + n, "SuccesPopupCloser");
        // A fifth enemy in a row at square 14 is refused; the tile keeps six children, no enemy,
        // and the count shows 9 - 4 = 5.
        r.Step("PlacingEnemies14");
        Assert.Equal("sorry can't place more than 4 consective points", r.A.Log.Last());
        Assert.Equal(6, Tile(g, 14).childCount);
        Assert.Equal("5", r.Text("PlayerOneEnemyCount"));
        // Square 30 is a teleport, so the placer refuses it with ErrorText1.
        r.Step("PlacingEnemies30");                                          // a teleport
        Assert.Equal(g.ErrorText1, r.Text("ErrorText"));
        r.Step("ErrorPopupCloser");
        Turn(r);                                                             // player one now stands on its square
        int p1 = g.playerOneCurrentValue;
        Assert.Equal("P1", r.Text("Square" + p1));
        // The square player one stands on, marked P1, is refused in the same way and gains no
        // child.
        r.Step("PlacingEnemies" + p1);
        Assert.Equal(g.ErrorText1, r.Text("ErrorText"));
        Assert.Equal(6, Tile(g, p1).childCount);
    }

    // Job 8: shields.
    [Fact]
    public void UseShieldRaisesItOnceAndGreysTheButtonAtZero()
    {
        var r = Game(0, playtype: "0", more: new Dictionary<string, string> { ["Shields"] = "1" });
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        Patrol one = g.playerOneMoverScript;
        r.Step("Player1.useShield");
        // Using the shield raises it with its effect, takes the count and the Shields pref from 1
        // to 0 and disables the button.
        Assert.True(one.ShieldActive && one.ShieldOfPlayer.activeSelf && Effect(one).gameObject.activeSelf);
        Assert.Equal("0", r.Text("PlayerOneShieldCount"));
        Assert.Equal(0, r.Pref("Shields"));
        Assert.False(g.playerOneShieldButton.interactable);
        // The count is put back to 1 by hand to show that a second use while the shield is up
        // leaves both count and pref alone.
        one.numberofShield = 1;
        r.Step("Player1.useShield");                                         // already up: nothing
        Assert.Equal(1, one.numberofShield);
        Assert.Equal(0, r.Pref("Shields"));
        // Player two's shield belongs to the computer and does not touch the saved pref.
        r.Step("Player2.useShield");                                         // the computer's own
        Assert.Equal(0, r.Pref("Shields"));
    }

    [Fact]
    public void WalkingOverAPickupGivesAShieldAndThePickupGoes()
    {
        var r = Game(9);
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        // Exactly one active pickup must lie within 0.1 units of square 8, the square seed 9
        // brings player one to on its third turn.
        GameObject pickup = g.Shields.Single(s => s.activeSelf && Vector3.Distance(s.transform.position, Tile(g, 8).position) < 0.1f);
        for (int i = 0; i < 3; i++) Turn(r);
        Assert.Equal(8, g.playerOneCurrentValue);
        Assert.Equal(3, g.playerOneMoverScript.numberofShield);
        Assert.Equal("3", r.Text("PlayerOneShieldCount"));
        // Unity-style equality makes a destroyed pickup compare equal to null, so this shows it
        // was destroyed.
        Assert.True(pickup == null);
    }

    // Job 9: pause, resume, back.
    [Fact]
    public void PauseStopsTimeResumeRestoresItAndBackLoadsTheMenu()
    {
        var r = Game(0);
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        r.Step("OpenPauseMenu");
        // The time scale is read through r.A.Do.
        r.A.Do(() => Assert.Equal(0f, Time.timeScale));
        Assert.True(g.PauseMenu.activeSelf);
        Assert.All(g.ObjectsToHideForPauseMenu, o => Assert.False(o.activeSelf));
        float fill = g.playerOneTimer.fillAmount;
        r.Step("wait:3");
        // While paused the timer's fill does not change over 3 s; after Resume it drains again
        // within 1 s.
        Assert.Equal(fill, g.playerOneTimer.fillAmount);
        r.Step("Resume");
        Assert.False(g.PauseMenu.activeSelf);
        Assert.All(g.ObjectsToHideForPauseMenu, o => Assert.True(o.activeSelf));
        r.Step("wait:1");
        Assert.True(g.playerOneTimer.fillAmount < fill);
        // Going back from the pause menu logs a video ad, loads MainMenu after a short wait and
        // restores the time scale to 1.
        r.Steps("OpenPauseMenu", "BackTOMainMenu");
        Assert.Contains("Ad shown: video", r.A.Log);
        r.Step("wait:0.1");
        Assert.Equal("MainMenu", r.A.SceneName);
        r.A.Do(() => Assert.Equal(1f, Time.timeScale));
    }

    // Job 10: the camera.
    [Fact]
    public void TheCameraFollowsThePieceWhoseTurnItIsAndTheLookPadTurnsIt()
    {
        var r = Game(5);
        DiceSwipeControl g = r.Main<DiceSwipeControl>();
        MouseOrbit orbit = g.Cameramain.GetComponent<MouseOrbit>();
        Transform cam = g.Cameramain.transform;
        // The camera sits at orbit.distance from the piece it follows, compared to three decimal
        // places.
        Assert.Equal(orbit.distance, Vector3.Distance(cam.position, g.PlayerOne.transform.position), 3);
        Turn(r);
        r.Step("wait:2");
        Assert.Equal(orbit.distance, Vector3.Distance(cam.position, g.Playertwo.transform.position), 3);
        Quaternion before = cam.rotation;
        r.Step("wait:0.5");
        // With no drag the camera keeps its rotation; two drags turn it while it stays the same
        // distance from player two.
        Assert.True(before == cam.rotation);                                 // no drag: it keeps its angle
        r.Steps("drag:1,0", "drag:1,0");
        Assert.False(before == cam.rotation);
        Assert.Equal(orbit.distance, Vector3.Distance(cam.position, g.Playertwo.transform.position), 3);
    }

    // Job 11: the small scripts.
    [Fact]
    public void TheWaterfallPlaysWhileAPieceIsInItsZone()
    {
        var r = Game(15, playtype: "0");
        // Auto is switched on for player one and one press starts play, which is then left to run.
        r.Main<DiceSwipeControl>().playerOneAuto.isOn = true;
        r.Step("toggelhelperp1");
        GameObject zone = r.A.Find("WaterfallZone");
        ParticleSystem spray = zone.GetComponent<ActivateEffects>().particleEffect;
        AudioSource sound = zone.GetComponent<AudioSource>();
        // A piece counts as inside when it is tagged Player, active in the hierarchy and within 2
        // units of the zone on both x and z.
        Func<bool> inside = () => r.A.Objects.Any(o => o.tag == "Player" && o.activeInHierarchy
            && Mathf.Abs(o.transform.position.x - zone.transform.position.x) <= 2 && Mathf.Abs(o.transform.position.z - zone.transform.position.z) <= 2);
        Until(r, () => spray.isPlaying, 300);
        // The spray and the zone's sound play while a piece is inside and stop together once none
        // is.
        Assert.True(inside() && sound.isPlaying);
        Until(r, () => !spray.isPlaying, 300);
        Assert.False(inside() || sound.isPlaying);
    }

    [Fact]
    public void TheCurtainBlinkerAndHashesDoTheirWork()
    {
        var r = Game(0);
        Material curtain = r.A.Find("StartCurtain").GetComponent<Renderer>().material;
        r.Step("wait:1.5");
        // About halfway through, at 1.5 s, the curtain's _Cutoff is near 0.5; by 3.1 s it has
        // reached at least 1.
        Assert.InRange(curtain.GetFloat("_Cutoff"), 0.45f, 0.55f);
        r.Step("wait:1.6");
        Assert.True(curtain.GetFloat("_Cutoff") >= 1);

        Text hint = r.A.Find("HintText").GetComponent<Text>();
        r.Step("HintText.StartBlinking");
        // Blinking hides the hint within 0.32 s and shows it again after 3 s more; its text is
        // left null.
        r.Step("wait:0.32");
        Assert.False(hint.enabled);
        r.Step("wait:3");
        Assert.True(hint.enabled);
        Assert.Null(hint.text);

        HashIDs hashes = r.Main<HashIDs>();
        // Each hash held by HashIDs must equal Animator.StringToHash of its state or parameter
        // name.
        Assert.Equal(Animator.StringToHash("Base Layer.Locomotion"), hashes.locomotionState);
        Assert.Equal(Animator.StringToHash("Speed"), hashes.speedFloat);
        Assert.Equal(Animator.StringToHash("AngularSpeed"), hashes.angularSpeedFloat);
    }
}
