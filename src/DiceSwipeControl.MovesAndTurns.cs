/*
 * Runs the turns of a two-player board race. Diceanimation flickers random faces and then settles
 * on the rolled face. movetime turns the roll into a list of board-point transforms for the
 * current player's mover and flags what waits on the landing tile. FinalStepOfMove leads to
 * Swappingcontrolles, which hands the turn to the other player. That hand-over comes after a
 * 2-second delay, or, when PlayerPrefs "quickgame" is 1, once both reach flags are set.
 * PlayerTurnUI (1 or 2), the two current values and the occupied-slot fields are state that each
 * step reads and Swappingcontrolles rewrites. A move that would index past the end of PointsofLudo
 * ends the game as a win through the catch in movetime.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class DiceSwipeControl : MonoBehaviour {
    /// <summary>
    /// Reads the diceCount field, so it must be set before this coroutine starts.
    /// FinalDiceSprites[diceCount - 1] maps a roll of 1 to index 0, so a roll of 0 would fail to
    /// index.
    /// </summary>
    IEnumerator Diceanimation() {
        if (PlayerTurnUI == 1) {
            // Random.Range with int arguments excludes the upper bound, so the flicker picks only
            // among indices 0 to 4 of DiceSprites.
            playerOneDice.sprite = DiceSprites[UnityEngine.Random.Range(0, 5)];
            yield return new WaitForSeconds(.01f);
            // Each frame of the roll starts a new copy of this coroutine and bumps diceFacesShown, so
            // about 31 random faces show before the final face. Swappingcontrolles resets
            // diceFacesShown to 0 for the next roll.
            if (diceFacesShown < 30) {
                StartCoroutine(Diceanimation());
                diceFacesShown += 1;
            } else {
                // Only the last copy in the chain reaches here. It shows the real face and holds
                // it for one second before the move begins.
                playerOneDice.sprite = FinalDiceSprites[diceCount - 1];
                yield return new WaitForSeconds(1f);
                // Halts any coroutine still running on this component. movetime is then called in
                // the same step, since no yield comes between them.
                StopAllCoroutines();
                movetime(diceCount);
            }
        } else if (PlayerTurnUI == 2) {
            // Same sequence as the player one branch, but it draws on playerTwoDice. Any
            // PlayerTurnUI other than 1 or 2 shows nothing and never calls movetime.
            playerTwoDice.sprite = DiceSprites[UnityEngine.Random.Range(0, 5)];
            yield return new WaitForSeconds(.01f);
            if (diceFacesShown < 30) {
                StartCoroutine(Diceanimation());
                diceFacesShown += 1;
            } else {
                playerTwoDice.sprite = FinalDiceSprites[diceCount - 1];
                yield return new WaitForSeconds(1f);
                StopAllCoroutines();
                movetime(diceCount);
            }
        }
    }

    /// <summary>
    /// The parameter hides the field of the same name. The call shown passes the field through, so
    /// both hold the same roll.
    /// </summary>
    public void movetime(int diceCount) {
        // Mutes the background track while the run track plays. runSoundStooper later fades the
        // run track down and brings the background back to .074.
        backgroundnewMusic.volume = 0f;
        runMusic.volume = .074f;
        runMusic.Play();
        // Side moves are switched off for both movers at the start of every move, whichever player
        // rolled.
        playerOneMoverScript.canside = false;
        playerTwoMoverScript.canside = false;
        // Only player one's turns add to moveCount and cut the score here; the player two branch
        // does neither.
        if (PlayerTurnUI == 1) {

            moveCount += 1;
            movetext.GetComponent<Text>().text = "Total Moves: " + moveCount;

            // Above 50 points, each player one move costs 200. For example, 260 becomes 60, while
            // a score of 50 or less is left as it is.
            if(score>50) {
                score = score - 200;
                Scoretext.GetComponent<Text>().text = "Score: " + score;
            }
            Debug.Log(diceCount + " dice value is");
            // Any exception inside this block counts as a player one win. In practice that is
            // indexing past the end of PointsofLudo when the roll would carry the piece beyond the
            // last point.
            try {
                // Each branch builds a path of diceCount transforms, from PointsofLudo[current] to
                // PointsofLudo[current + diceCount - 1]. For example, current 3 and roll 4 gives
                // points 3, 4, 5 and 6. A roll outside 1 to 6 keeps the mover's old points array.
                if (diceCount == 1) {
                    playerOneMoverScript.points = new Transform[1];
                    for (int loop = 0; loop < playerOneMoverScript.points.Length; loop++) {
                        playerOneMoverScript.points[loop] = null;
                    }
                    // (diceCount - 1) is 0 here, so this is PointsofLudo[playerOneCurrentValue],
                    // matching the first entry of the other branches.
                    playerOneMoverScript.points[0] = PointsofLudo[(diceCount - 1) + playerOneCurrentValue].transform;
                } else if (diceCount == 2) {
                    playerOneMoverScript.points = new Transform[2];
                    for (int loop = 0; loop < playerOneMoverScript.points.Length; loop++) {
                        playerOneMoverScript.points[loop] = null;
                    }
                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1].transform;
                } else if(diceCount == 3) {
                    playerOneMoverScript.points = new Transform[3];
                    for (int loop = 0; loop < playerOneMoverScript.points.Length; loop++) {
                        playerOneMoverScript.points[loop] = null;
                    }
                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1].transform;
                    playerOneMoverScript.points[2] = PointsofLudo[playerOneCurrentValue + 2].transform;
                } else if (diceCount == 4) {
                    playerOneMoverScript.points = new Transform[4];
                    for (int loop = 0; loop < playerOneMoverScript.points.Length; loop++) {
                        playerOneMoverScript.points[loop] = null;
                    }
                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1].transform;
                    playerOneMoverScript.points[2] = PointsofLudo[playerOneCurrentValue + 2].transform;
                    playerOneMoverScript.points[3] = PointsofLudo[playerOneCurrentValue + 3].transform;
                } else if (diceCount == 5) {
                    playerOneMoverScript.points = new Transform[5];
                    for (int loop = 0; loop < playerOneMoverScript.points.Length; loop++) {
                        playerOneMoverScript.points[loop] = null;
                    }
                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1].transform;
                    playerOneMoverScript.points[2] = PointsofLudo[playerOneCurrentValue + 2].transform;
                    playerOneMoverScript.points[3] = PointsofLudo[playerOneCurrentValue + 3].transform;
                    playerOneMoverScript.points[4] = PointsofLudo[playerOneCurrentValue + 4].transform;
                }else if (diceCount == 6) {
                    playerOneMoverScript.points = new Transform[6];
                    for (int loop = 0; loop < playerOneMoverScript.points.Length; loop++) {
                        playerOneMoverScript.points[loop] = null;
                    }
                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1].transform;
                    playerOneMoverScript.points[2] = PointsofLudo[playerOneCurrentValue + 2].transform;
                    playerOneMoverScript.points[3] = PointsofLudo[playerOneCurrentValue + 3].transform;
                    playerOneMoverScript.points[4] = PointsofLudo[playerOneCurrentValue + 4].transform;
                    playerOneMoverScript.points[5] = PointsofLudo[playerOneCurrentValue + 5].transform;
                }
                // The path is fully built before the mover starts walking it. If an index throws,
                // neither GotoNextPoint nor startblendtree runs.
                playerOneMoverScript.GotoNextPoint();
                playerOneMoverScript.startblendtree();
                // The current value counts tiles passed, so the tile the piece ends on is at index
                // value - 1. From the trace above, value 3 plus 4 is 7, and PointsofLudo[6] is
                // checked next.
                playerOneCurrentValue += diceCount;
                Debug.Log("player one current value is " + playerOneCurrentValue);
                // Landing tiles are told apart only by their GameObject name. "Aquired" sets the
                // mover's gonnadie flag and "Teleport" sets gonnaTeleport, and both checks run
                // against the same tile.
                if(PointsofLudo[playerOneCurrentValue -1].name == "Aquired") {
                    Debug.Log("enemy is here");
                    playerOneMoverScript.gonnadie = true;
                }
                if(PointsofLudo[playerOneCurrentValue -1].name == "Teleport") {
                    Debug.Log("Teleport is here");
                    playerOneMoverScript.gonnaTeleport = true;
                }
                // Landing on the value the other player holds lets the mover punch, except at
                // value 1, where both may stand together with no punch.
                if(playerOneCurrentValue == playerTwoCurrentValue) {
                    Debug.Log("player one value is equal to player two value");
                    if(playerOneCurrentValue != 1 && playerTwoCurrentValue != 1) {
                        playerOneMoverScript.canPunch = true;
                    }
                }
            } catch {
                // Shows the win screen and sets iswin, which WinPlayerRunAway checks so the same
                // game is not paid out twice.
                WinMenu.SetActive(true);
                UIwin.enabled = true;
                WinStatus.text = $"WINNER : <COLOR=WHITE> PLAYER ONE  </COLOR>";
                cheersSound.Play();
                iswin = true;
            }

        } else {
            // Mirror of the player one path, using playerTwoMoverScript and playerTwoCurrentValue,
            // with the same index rule: PointsofLudo[current] to PointsofLudo[current + diceCount
            // - 1].
            Debug.Log(diceCount + " dice value is");
            try {
                if (diceCount == 1) {
                    playerTwoMoverScript.points = new Transform[1];
                    for (int loop = 0; loop < playerTwoMoverScript.points.Length; loop++) {
                        playerTwoMoverScript.points[loop] = null;
                    }
                    playerTwoMoverScript.points[0] = PointsofLudo[(diceCount - 1) + playerTwoCurrentValue].transform;
                } else if (diceCount == 2) {
                    playerTwoMoverScript.points = new Transform[2];
                    for (int loop = 0; loop < playerTwoMoverScript.points.Length; loop++) {
                        playerTwoMoverScript.points[loop] = null;
                    }
                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1].transform;
                } else if (diceCount == 3) {
                    playerTwoMoverScript.points = new Transform[3];
                    for (int loop = 0; loop < playerTwoMoverScript.points.Length; loop++) {
                        playerTwoMoverScript.points[loop] = null;
                    }
                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1].transform;
                    playerTwoMoverScript.points[2] = PointsofLudo[playerTwoCurrentValue + 2].transform;
                } else if (diceCount == 4) {
                    playerTwoMoverScript.points = new Transform[4];
                    for (int loop = 0; loop < playerTwoMoverScript.points.Length; loop++) {
                        playerTwoMoverScript.points[loop] = null;
                    }
                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1].transform;
                    playerTwoMoverScript.points[2] = PointsofLudo[playerTwoCurrentValue + 2].transform;
                    playerTwoMoverScript.points[3] = PointsofLudo[playerTwoCurrentValue + 3].transform;
                } else if (diceCount == 5) {
                    playerTwoMoverScript.points = new Transform[5];
                    for (int loop = 0; loop < playerTwoMoverScript.points.Length; loop++) {
                        playerTwoMoverScript.points[loop] = null;
                    }
                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1].transform;
                    playerTwoMoverScript.points[2] = PointsofLudo[playerTwoCurrentValue + 2].transform;
                    playerTwoMoverScript.points[3] = PointsofLudo[playerTwoCurrentValue + 3].transform;
                    playerTwoMoverScript.points[4] = PointsofLudo[playerTwoCurrentValue + 4].transform;
                } else if (diceCount == 6) {
                    playerTwoMoverScript.points = new Transform[6];
                    for (int loop = 0; loop < playerTwoMoverScript.points.Length; loop++) {
                        playerTwoMoverScript.points[loop] = null;
                    }
                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1].transform;
                    playerTwoMoverScript.points[2] = PointsofLudo[playerTwoCurrentValue + 2].transform;
                    playerTwoMoverScript.points[3] = PointsofLudo[playerTwoCurrentValue + 3].transform;
                    playerTwoMoverScript.points[4] = PointsofLudo[playerTwoCurrentValue + 4].transform;
                    playerTwoMoverScript.points[5] = PointsofLudo[playerTwoCurrentValue + 5].transform;
                }
                playerTwoMoverScript.GotoNextPoint();
                playerTwoMoverScript.startblendtree();
                // After this, PointsofLudo[playerTwoCurrentValue - 1] is the landing tile that the
                // name checks below read.
                playerTwoCurrentValue += diceCount;
                if (PointsofLudo[playerTwoCurrentValue -1].name == "Aquired") {
                    Debug.Log("enemy is here");
                    playerTwoMoverScript.gonnadie = true;
                } if (PointsofLudo[playerTwoCurrentValue - 1].name == "Teleport") {
                    Debug.Log("Teleport is here");
                    playerTwoMoverScript.gonnaTeleport = true;
                }
                // Uses the same equality test as player one, but sets canPunch on player two's
                // mover.
                if (playerOneCurrentValue == playerTwoCurrentValue) {
                    Debug.Log("player two value is equal to player one value");
                    if (playerOneCurrentValue != 1 && playerTwoCurrentValue != 1) {
                        playerTwoMoverScript.canPunch = true;
                    }
                }
            }catch {
                // Any exception in player two's move is shown as a player two win and sets iswin.
                UIwin.enabled = true;
                WinMenu.SetActive(true);
                WinStatus.text = $"WINNER : <COLOR=WHITE> PLAYER TWO  </COLOR>";
                cheersSound.Play();
                iswin = true;
            }
        }

        
        // Hides the main UI for the move. This runs on both the normal path and the win path.
        UI.enabled = false;

    }

    /// <summary>
    /// Does nothing once iswin is set. Otherwise it credits twice the stored bet to the stored
    /// coins, so 500 coins with a bet of 100 becomes 700.
    /// </summary>
    public void WinPlayerRunAway() {
        if (!iswin) {
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + (PlayerPrefs.GetInt("bet") + PlayerPrefs.GetInt("bet")));
            WinMenu.SetActive(true);
            UIwin.enabled = true;
            UI.enabled = false;
            chatCanvas.enabled = false;

            cheersSound.Play();
            // A time scale of 0 freezes scaled time, so the Invoke timers and WaitForSeconds in
            // this class stop advancing while the win menu shows.
            Time.timeScale = 0;

        }
    }

    /// <summary>
    /// In quickgame mode, the turn only passes once both sides have reported a reach. Offline, the
    /// hand-over is just delayed by 2 seconds.
    /// </summary>
    public void FinalStepOfMove() {

        // Marks the reach flag of the player whose turn it is. reachcontroller sets the other
        // flag, so multiHandlerTImer needs both calls before it hands over the turn.
        if (PlayerPrefs.GetInt("quickgame") ==1) {
            if (PlayerTurnUI == 1) {
                ReachP1 = true;
            }

            if (PlayerTurnUI == 2) {
                ReachP2 = true;

            }
        }

        if (PlayerPrefs.GetInt("quickgame") == 1) {
            newhandler();
            // Polls on a 0.001-second repeat until multiHandlerTImer sees both flags and cancels
            // itself.
            InvokeRepeating("multiHandlerTImer", 0.001f, 0.001f);
        }
        else {
            Invoke("Swappingcontrolles", 2f);
        }
    }

    /// <summary>
    /// Swaps the turn once and then clears both flags, so the next turn waits for two fresh reaches
    /// instead of passing at once.
    /// </summary>
    public void multiHandlerTImer() {
        if (ReachP1 && ReachP2) {
            Swappingcontrolles();
            CancelInvoke("multiHandlerTImer");
            ReachP1 = false;
            ReachP2 = false;
        }
    }

    /// <summary>
    /// Hands the reach over to onlinePart.reachcorrector, whose effect lies outside this class.
    /// </summary>
    public void newhandler() {
        onlinePart.reachcorrector();
    }

    /// <summary>
    /// Sets the flag of the player whose turn it is not. It is the counterpart to the flag
    /// FinalStepOfMove sets.
    /// </summary>
    public void reachcontroller() {
        if (PlayerTurnUI == 1) {
            ReachP2 = true;
        }

        if (PlayerTurnUI == 2) {
            ReachP1 = true;

        }
    }

    /// <summary>
    /// Called repeatedly from Swappingcontrolles. Each call lowers the run track by .01. Starting
    /// at .074, the seventh call leaves .004, which is below .01 and cancels the repeat.
    /// </summary>
    public void runSoundStooper() {
        runMusic.volume = runMusic.volume - .01f;
        if (runMusic.volume < .01f) {
            CancelInvoke("runSoundStooper");
        }
        // Runs on every call, so the background track is already back at .074 from the first fade
        // step onward.
        backgroundnewMusic.volume = .074f;
    }

    /// <summary>
    /// Scheduled 2 seconds after the turn swaps in quickgame mode, in place of showing the UI at
    /// once.
    /// </summary>
    public void showmultiUI() {
        UI.enabled = true;
    }

    /// <summary>
    /// Hands the turn to the other player. It resets the shared board UI, restores the slot the
    /// mover left on the placer board and marks the slot it now stands on. It then starts the next
    /// player's timer or auto roll.
    /// </summary>
    public void Swappingcontrolles() {

        // Begins the run music fade, with the start delay and repeat interval taken from the
        // runmusictime fields.
        InvokeRepeating("runSoundStooper", runmusictime, runmusictime1);
        // Reactivates every placer slot and closes the placer popups, so the next player starts
        // with the board shown and no message open.
        for (int i = 0; i < EnemyPlacer.Length; i++) {
            EnemyPlacer[i].SetActive(true);
        }
        PlaceEnemyCloser();
        PlaceEnemyOPnerGameObject.SetActive(false);
        SuccessForEnemyPlacer.SetActive(false);
        ErrorForEnemyPlacer.SetActive(false);
        // Both pieces are re-placed only when they stand on different values. When the values
        // match, their positions are left as the move set them.
        if (playerOneCurrentValue != playerTwoCurrentValue) {
            playerOneMoverScript.adjustingplayerposition();
            playerTwoMoverScript.adjustingplayerposition();
        }
        // PlayerPrefs "quickgame" 0 shows the main UI now, and any other value shows it after 2
        // seconds through showmultiUI.
        if (PlayerPrefs.GetInt("quickgame") == 0) {

            UI.enabled = true;
        } else {
            Invoke("showmultiUI", 2);
        }
        // A PlayerTurnUI of 1 means player one just moved, so control passes to player two. Any
        // other value passes control to player one.
        if (PlayerTurnUI == 1) {
            PlayerTurnUI = 2;
            playerTwoTimer.enabled = true;
            playerOneTimer.enabled = false;
            playerTwoDice.gameObject.GetComponent<Button>().interactable = true;
            // The shield and placer buttons become usable only while the player has at least one
            // shield or placer left.
            if (playerTwoMoverScript.numberofShield > 0) {
                playerTwoShieldButton.interactable = true;
            }
            if(PlayerTwoEnemyPlacerAmount > 0) {
                playerTwoPlacerButton.interactable = true;
            }
            playerOneShieldButton.interactable = false;
            playerOnePlacerButton.interactable = false;
            // Player two's auto toggle is offered only when PlayerPrefs "playtype" is 1.
            if (PlayerPrefs.GetInt("playtype") ==1) {
                playerTwoAuto.interactable = true;
            }
            playerOneAuto.interactable = false;
            PlayerTwoArrow.SetActive(true);

            // Points the orbit camera at the player whose turn begins.
            Cameramain.GetComponent<MouseOrbit>().target = Playertwo.transform;
            // Every board point is first painted red, then the first playerTwoCurrentValue points
            // are painted orange. A value of 4 turns indices 0 to 3 orange, which are the tiles
            // that player has passed.
            for (int i = 0; i < PointsofLudo.Length; i++) {
                PointsofLudo[i].gameObject.GetComponent<MeshRenderer>().material.color = new Color32(255, 30, 30, 255);
                PointsofLudo[i].gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", emissionColor);
            }

            for (int i = 0; i < playerTwoCurrentValue; i++) {
                PointsofLudo[i].gameObject.GetComponent<MeshRenderer>().material.color = new Color32(255, 153, 0, 255);
                PointsofLudo[i].gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", emissionColorChange);
            }

            // Position 0 means no slot is remembered for player one, so slot 0 is never restored
            // here. Otherwise the slot player one left gets back the label it held before.
            if(playerOneOccupiedPosition != 0) {
                Debug.Log("player one occupied ext is " + playerOneOccupied);
                // "E" and "T" slots get their sprite back, and the label text is rewritten but
                // made clear so only the sprite shows.
                if (playerOneOccupied == "E") {
                    EnemyPlacer[playerOneOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"E";
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

                } else if (playerOneOccupied == "T") {
                    EnemyPlacer[playerOneOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceTeleport;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"T";
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

                } else if (playerOneOccupied == "P2") {
                    // The slot player one left was shared, so it reverts to a plain P2 marker.
                    // playerTwoOccupied takes back the label that was under P2, which was saved
                    // when the slot became shared.
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"P2";
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.white;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.GetComponent<Image>().color = Color.red;
                    playerTwoOccupied = playerTwoOccupiedSaved;
                } else {
                    // A slot with no special label shows its own index as red text on the general
                    // sprite.
                    EnemyPlacer[playerOneOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceGeneral;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"{playerOneOccupiedPosition}";
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.red;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.GetComponent<Image>().color = Color.white;
                }
            }

            // If P2 already stands on this slot, the slot becomes a shared P1&2 marker. The label
            // under P2 is kept in playerOneOccupiedSaved so it can be restored later.
            // The last tile has no square on the placer board, so a piece there marks none.
            if (playerOneCurrentValue == EnemyPlacer.Length) {
            } else if(EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") {
                playerOneOccupiedSaved = playerTwoOccupied;
                playerOneOccupiedPosition = playerOneCurrentValue;
                playerOneOccupied = EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text;

                // Player two's record now points at this shared slot with the label "P1", so when
                // player two leaves it, the restore in the other branch writes P1 back instead of
                // the old label.
                playerTwoOccupiedPosition = playerOneCurrentValue;
                playerTwoOccupied = "P1";

                EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"P1&2";
                EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color =Color.black ;
            } else {
                // Keeps the label player one is covering, so it can be restored when player one
                // moves on.
                playerOneOccupiedPosition = playerOneCurrentValue;
                playerOneOccupied = EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text;

                EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"P1";
                EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.black;
                EnemyPlacer[playerOneCurrentValue].gameObject.GetComponent<Image>().color = Color.green;
            }




        }

        else {
            // Mirrors the player two hand-over above. Player one's auto toggle is made
            // interactable with no playtype check.
            PlayerTurnUI = 1;
            playerTwoTimer.enabled = false;
            playerOneTimer.enabled = true;
            playerOneDice.gameObject.GetComponent<Button>().interactable = true;
            if (playerOneMoverScript.numberofShield > 0) {
                playerOneShieldButton.interactable = true;
            }
            if (PlayerOneEnemyPlacerAmount > 0) {
                playerOnePlacerButton.interactable = true;
            }
            playerTwoShieldButton.interactable = false;

            playerTwoPlacerButton.interactable = false;
            playerTwoAuto.interactable = false;
            playerOneAuto.interactable = true;

           
            PlayerOneArrow.SetActive(true);
            Cameramain.GetComponent<MouseOrbit>().target = PlayerOne.transform;
            for (int i = 0; i < PointsofLudo.Length; i++) {
                PointsofLudo[i].gameObject.GetComponent<MeshRenderer>().material.color = new Color32(255, 30, 30, 255);
                PointsofLudo[i].gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", emissionColor);
            }
            // The first playerOneCurrentValue points turn orange to show player one's progress.
            for (int i = 0; i < playerOneCurrentValue; i++) {
                PointsofLudo[i].gameObject.GetComponent<MeshRenderer>().material.color = new Color32(255, 153, 0, 255);
                PointsofLudo[i].gameObject.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", emissionColorChange);
            }
            // Restores the slot player two left, in the same way as for player one. Position 0 is
            // skipped.
            if (playerTwoOccupiedPosition != 0) {
                if (playerTwoOccupied == "E") {
                    EnemyPlacer[playerTwoOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"E";
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

                } else if (playerTwoOccupied == "T") {
                    EnemyPlacer[playerTwoOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceTeleport;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"T";
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

                } else if (playerTwoOccupied == "P1") {
                    // Leaving a shared slot puts back a plain P1 marker in black on green.
                    // playerOneOccupied takes back the label that was saved under P1.
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"P1";
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.black;
                    playerOneOccupied = playerOneOccupiedSaved;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.GetComponent<Image>().color = Color.green;
                } else {
                    EnemyPlacer[playerTwoOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceGeneral;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"{playerTwoOccupiedPosition}";
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.red;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.GetComponent<Image>().color = Color.white;
                }
            }
            // If P1 already stands on this slot, P2 shares it. The label under P1 is kept in
            // playerTwoOccupiedSaved.
            if (playerTwoCurrentValue == EnemyPlacer.Length) {
            } else if (EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") {
                // Player two moves onto player one's slot. What player one was covering is kept
                // for player two's later restore.
                playerTwoOccupiedSaved = playerOneOccupied;
                playerTwoOccupiedPosition = playerTwoCurrentValue;
                playerTwoOccupied = EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text;

                // Player one's record is pointed at this slot with the label "P2", so player one's
                // next departure writes P2 back here.
                playerOneOccupiedPosition = playerTwoCurrentValue;
                playerOneOccupied = "P2";


                EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"P1&2";
                EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.black;
            } else {
                // Marks player two's new slot as P2 in white on red, and keeps the label it
                // covered.
                playerTwoOccupiedPosition = playerTwoCurrentValue;
                playerTwoOccupied = EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text;

                EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = $"P2";
                EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.white;
                EnemyPlacer[playerTwoCurrentValue].gameObject.GetComponent<Image>().color = Color.red;


            }



        }

        // Both timers start full in their player colours for the new turn. diceFacesShown is reset
        // so the next dice animation runs its full length.
        playerOneTimer.fillAmount = 1;
        playerTwoTimer.fillAmount = 1;
        playerOneTimer.color = playeronecolor;
        playerTwoTimer.color = playertwocolor;
        diceFacesShown = 0;



        // The timer and auto roll are set up for the player whose turn now begins.
        if (PlayerTurnUI == 2) {
            if(PlayerPrefs.GetInt("quickgame")==1) {
                if (playerTwoAuto.isOn) {
                    // In quickgame mode, an auto roll is scheduled only on the device whose
                    // playerNumber matches the player. With auto on for the other player, this
                    // device schedules neither the auto roll nor the timer.
                    if (playerNumber == 2) {
                        Invoke("automovetime", 6f);
                    }
                } else {
                    // Starts the turn timer on a 0.2-second repeat for a player who rolls by hand.
                    InvokeRepeating("startTimer", .2f, .2f);
                }
            } else if (playerTwoAuto.isOn) {
                // Offline, an auto player rolls after 1 second, against 6 seconds in quickgame
                // mode.
                Invoke("automovetime", 1f);
            } else {
                InvokeRepeating("startTimer", .2f, .2f);
            }

        } else {
            if(PlayerPrefs.GetInt("quickgame")==1) {
                if (playerOneAuto.isOn) {
                    if (playerNumber == 1) {
                        Invoke("automovetime", 6f);
                    }
                } else {
                    InvokeRepeating("startTimer", .2f, .2f);
                }
            } else if (playerOneAuto.isOn) {
                Invoke("automovetime", 1f);
            } else {
                InvokeRepeating("startTimer", .2f, .2f);
            }
        }

        

        TurnGrantedSound.Play();

        // In quickgame mode, multiPlayerHnadler runs after each swap, once the local turn state is
        // set up.
        if (PlayerPrefs.GetInt("quickgame") == 1) {
            multiPlayerHnadler();
        }

    }

    /// <summary>
    /// Scheduled by Swappingcontrolles for auto players, and simply rolls the dice.
    /// </summary>
    public void automovetime() {
        DiceRoll();
    }

    /// <summary>
    /// Rolls for player one only while player one's auto toggle is off.
    /// </summary>
    public void toggelhelperp1() {
        if (!playerOneAuto.isOn) {
            DiceRoll();
        }
    }

    /// <summary>
    /// Rolls for player two only while player two's auto toggle is off.
    /// </summary>
    public void toggelhelperp2() {
        if (!playerTwoAuto.isOn) {
            DiceRoll();
        }
    }

    /// <summary>
    /// Closes the placer error popup and reactivates every placer slot, which is the same reset
    /// Swappingcontrolles does at each turn change.
    /// </summary>
    public void ErrorPopupCloser() {
        beepaudio.Play();
        ErrorForEnemyPlacer.SetActive(false);
        for (int i = 0; i < EnemyPlacer.Length; i++) {
            EnemyPlacer[i].SetActive(true);
        }
    }

}
