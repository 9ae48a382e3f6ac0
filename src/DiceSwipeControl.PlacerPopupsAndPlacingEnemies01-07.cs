/*
 * Handles placing enemies on a row of board points. Each PlacingEnemiesN maps placer index x to
 * point index y = x - 2 and refuses the tap if it would complete five "Aquired" points in a row,
 * or if the placer's label already marks the spot as taken. Otherwise it spawns an enemy, marks
 * both the point and the placer, hides every placer and shows a success popup. The popup handlers
 * then either reopen the placers for another pick or end placement and lock out any player whose
 * allowance has run out. State passes between calls through scene objects: a point's parent named
 * "Aquired" and a placer label of "E" are what later taps read back, and the player charged is
 * chosen by whether playerOnePlacerButton is interactable at that moment.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{
    #region PopupFunctionalityForEnemyPlacer
    /// <summary>
    /// Called while the success popup is showing, with player one taken as active whenever
    /// playerOnePlacerButton is interactable. With no placements left, the popup stays up and only
    /// its text becomes ErrorText2. Otherwise the popup closes and every placer is reactivated,
    /// undoing the hide that each placing handler does, so another spot can be tapped.
    /// </summary>
    public void SuccesPopupCloser()
    {
        beepaudio.Play();
        if (playerOnePlacerButton.interactable == true)
        {
            if (PlayerOneEnemyPlacerAmount == 0)
            {
                // The popup is left open in this case, and SuccesPopupQuit is the shown path out
                // of it; that method also restores SuccessText2 for the popup's next appearance.
                SuccessTextForEnemyPlacer.text = ErrorText2;
            }
            else {
                SuccessForEnemyPlacer.SetActive(false);
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(true);
                }
            }
        }
        else
        {
            // Same handling for player two, reached whenever playerOnePlacerButton is not
            // interactable.
            if (PlayerTwoEnemyPlacerAmount == 0)
            {
                SuccessTextForEnemyPlacer.text = ErrorText2;
            }
            else {
                SuccessForEnemyPlacer.SetActive(false);
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Ends the placing session for whichever player is active: it hides the popup, reactivates the
    /// placers, hides the opener object, restores the popup text and then calls PlaceEnemyCloser,
    /// before locking out exhausted players.
    /// </summary>
    public void SuccesPopupQuit()
    {
        beepaudio.Play();
        SuccessForEnemyPlacer.SetActive(false);
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(true);
        }

        PlaceEnemyOPnerGameObject.SetActive(false);
        // Undoes any ErrorText2 that SuccesPopupCloser wrote, so the popup reads SuccessText2 the
        // next time a placement succeeds.
        SuccessTextForEnemyPlacer.text = SuccessText2;
        PlaceEnemyCloser();

        // Both counts are checked, not only the active player's, and only an exact count of zero
        // disables a button. Once playerOnePlacerButton is disabled, the placing handlers charge
        // every later placement to player two.
        if (PlayerOneEnemyPlacerAmount == 0)
        {
            playerOnePlacerButton.interactable = false;
        }
        if (PlayerTwoEnemyPlacerAmount == 0)
        {
            playerTwoPlacerButton.interactable = false;
        }
    }

    /// <summary>
    /// Plays the same sound that the popup handlers start with, and has no other effect.
    /// </summary>
    public void BeepSound()
    {
        beepaudio.Play();
    }

    #endregion

    #region Enemy Placer Stuff

    /// <summary>
    /// Under the x - 2 pattern the other handlers follow, placer 1 would map to point -1. This
    /// handler therefore only logs: no enemy, counter, label or popup is touched.
    /// </summary>
    public void PlacingEnemies1()
    {
        Debug.Log("can't place enemy on first point ");
    }

    /// <summary>
    /// Places on point 0 from placer 2. The steps run in a fixed order: the five-in-a-row rule,
    /// then the occupancy test on the placer label, then the placement. A refusal by the first rule
    /// returns with only a log, leaving the placers visible and no popup shown. A refusal by the
    /// second hides the placers and shows the error popup.
    /// </summary>
    public void PlacingEnemies2()
    {
        Debug.Log("tester is here");
        // Point 0 can only belong to the run 0..4, so one test is enough. If points 1 to 4 already
        // have parents named "Aquired", placing here would make five in a row. That name is the
        // marker written further down on each successful placement.
        if (EnemiesPoints[1].transform.parent.name == "Aquired" && EnemiesPoints[2].transform.parent.name == "Aquired" && EnemiesPoints[3].transform.parent.name == "Aquired" && EnemiesPoints[4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // A label of E, T, P1, P2 or P1&2 means the spot is already used, and any other text lets
        // placement go ahead.
        if (EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            // Every placer is hidden, including ones not involved, before the error popup with
            // ErrorText1 is shown.
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // In a quick game the placement is also passed to onlinePart with the placer index and
            // the point index, 2 and 0 here, before the local spawn. The spawn block below runs in
            // every mode.
            if(PlayerPrefs.GetInt("quickgame")==1)
            {
                onlinePart.EnemyPlacerMultiplayer(2,0);
            }

            {
                // The enemy is created at the point's position and rotation and told to face the
                // point's parent. It is then made a child of that parent, so it moves with it;
                // setting transform.parent this way keeps its world position.
                g = Instantiate(EnimesPrefab[0], EnemiesPoints[0].transform.position, EnemiesPoints[0].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[0].transform.parent;
                g.transform.parent = EnemiesPoints[0].transform.parent.gameObject.transform;
            }

            // Renaming the parent to "Aquired" is what the five-in-a-row tests in every handler
            // read, so it must happen on each successful placement.
            EnemiesPoints[0].transform.parent.gameObject.name = "Aquired";
            // The label becomes E so that a later tap on this placer fails the occupancy test.
            // Making its color clear hides the letter but leaves the text readable, and the sprite
            // shows the enemy instead.
            EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[2].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            // Placers are hidden after a success as well, and stay hidden until SuccesPopupCloser
            // or SuccesPopupQuit reactivates them.
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            // Charges the player whose button is interactable. The count is lowered here without a
            // lower bound, and SuccesPopupCloser is where a zero count is acted on. For example,
            // with PlayerOneEnemyPlacerAmount at 1, this leaves 0, the label shows 0, and closing
            // the popup then shows ErrorText2 instead of reopening the placers.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                // When playtype is 0, a player-one placement also lowers the stored Enemies value
                // in PlayerPrefs by 1; a player-two placement never does.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success popup is shown last, after every state change above has been made.
            SuccessForEnemyPlacer.SetActive(true);
        }

        
    }

    /// <summary>
    /// Places on point 1 from placer 3, with the same flow as PlacingEnemies2.
    /// </summary>
    public void PlacingEnemies3()
    {
        // Point 1 lies in two five-point runs, 1..5 and 0..4. This test covers 1..5 by requiring
        // points 2 to 5, and the next covers 0..4. For example, if points 0, 2, 3 and 4 are
        // Aquired, the second test matches and the tap returns with only a log.
        if (EnemiesPoints[2].transform.parent.name == "Aquired" && EnemiesPoints[3].transform.parent.name == "Aquired" && EnemiesPoints[4].transform.parent.name == "Aquired" && EnemiesPoints[5].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[2].transform.parent.name == "Aquired" && EnemiesPoints[3].transform.parent.name == "Aquired" && EnemiesPoints[4].transform.parent.name == "Aquired" && EnemiesPoints[0].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // onlinePart receives placer 3 and point 1.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(3,1);
            }

            {
                // The enemy goes under point 1's parent, which is renamed just below, so from then
                // on the run tests of neighbouring handlers count point 1 as taken.
                g = Instantiate(EnimesPrefab[0], EnemiesPoints[1].transform.position, EnemiesPoints[1].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[1].transform.parent;
                g.transform.parent = EnemiesPoints[1].transform.parent.gameObject.transform;
            }
            
            EnemiesPoints[1].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;   
            EnemyPlacer[3].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            SuccessForEnemyPlacer.SetActive(true);
        }


        
    }

    /// <summary>
    /// x is the placer index and y the point index, two apart. The remaining handlers use the same
    /// named pair, and only these two values differ between them.
    /// </summary>
    public void PlacingEnemies4()
    {
        int x = 4;
        int y = 2;
        // Each test names the four other points of one five-point run containing y: here 2..6,
        // then 1..5, then 0..4. Runs that would start below index 0 are not tested, so points near
        // the start face fewer tests. For example, with points 0, 1, 3 and 4 Aquired, the third
        // test (y-2, y-1, y+1, y+2) matches.
        if (EnemiesPoints[y+1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y + 3].transform.parent.name == "Aquired" && EnemiesPoints[ y + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y + 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
       
        // Same occupancy test as the other handlers, now indexed by x.
        if (EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if(PlayerPrefs.GetInt("quickgame") ==1)
            {
                // onlinePart receives placer 4 and point 2.
                onlinePart.EnemyPlacerMultiplayer(x,y);
            }

            {
                // g is overwritten on each placement, so it refers only to the most recently
                // spawned enemy.
                g = Instantiate(EnimesPrefab[0], EnemiesPoints[y].transform.position, EnemiesPoints[y].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[y].transform.parent;
                g.transform.parent = EnemiesPoints[y].transform.parent.gameObject.transform;
            }
            
            EnemiesPoints[y].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[x].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            SuccessForEnemyPlacer.SetActive(true);
        }


        
    }

    /// <summary>
    /// Places on point 3 from placer 5.
    /// </summary>
    public void PlacingEnemies5()
    {
        int x = 5;
        int y = 3;
        // Point 3 sits in four runs that start at 0 or above: 3..7, 2..6, 1..5 and 0..4, so four
        // tests appear. The first reaches index 7, so EnemiesPoints must hold at least 8 entries.
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y + 3].transform.parent.name == "Aquired" && EnemiesPoints[ y + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y + 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Run 0..4 is made of points 0, 1, 2 and 4. For example, with those four Aquired, placing
        // on 3 would fill 0..4, so the tap is refused.
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y - 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        
        if (EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if(PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(x,y);
            }

            {
                g = Instantiate(EnimesPrefab[0], EnemiesPoints[y].transform.position, EnemiesPoints[y].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[y].transform.parent;
                g.transform.parent = EnemiesPoints[y].transform.parent.gameObject.transform;
            }
            
            EnemiesPoints[y].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[x].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // Reached only when all four run tests and the occupancy test have passed.
            SuccessForEnemyPlacer.SetActive(true);
        }


        
    }

    /// <summary>
    /// Places on point 4 from placer 6. Index 4 is the first that lies in five runs, 0..4 through
    /// 4..8, so all five tests are present and point indices 0 to 8 are read.
    /// </summary>
    public void PlacingEnemies6()
    {
        int x = 6;
        int y = 4;
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y + 3].transform.parent.name == "Aquired" && EnemiesPoints[y + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y + 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y - 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Run 0..4 is the four points before y; y-4 is 0 here, the lowest index any test in this
        // handler reads.
        if (EnemiesPoints[y - 4].transform.parent.name == "Aquired" && EnemiesPoints[y - 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        
        if (EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if(PlayerPrefs.GetInt("quickgame")==1)
            {
                onlinePart.EnemyPlacerMultiplayer(x,y);
            }

            {
                g = Instantiate(EnimesPrefab[0], EnemiesPoints[y].transform.position, EnemiesPoints[y].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[y].transform.parent;
                g.transform.parent = EnemiesPoints[y].transform.parent.gameObject.transform;
            }
            
            EnemiesPoints[y].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[x].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            SuccessForEnemyPlacer.SetActive(true);
        }


        
    }

    /// <summary>
    /// Places on point 5 from placer 7. The five tests cover runs 1..5 through 5..9, so this
    /// handler needs at least 10 entries in EnemiesPoints and at least 8 in EnemyPlacer.
    /// </summary>
    public void PlacingEnemies7()
    {
        int x = 7;
        int y = 5;
        // The first test reads y+4 = 9, the highest point index read anywhere in these handlers.
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y + 3].transform.parent.name == "Aquired" && EnemiesPoints[ y + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y + 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y + 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[y + 1].transform.parent.name == "Aquired" && EnemiesPoints[y - 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Run 1..5 is points 1 to 4. Point 0 is never read here, since no run of five that
        // contains point 5 reaches it.
        if (EnemiesPoints[y - 4].transform.parent.name == "Aquired" && EnemiesPoints[y - 3].transform.parent.name == "Aquired" && EnemiesPoints[y - 2].transform.parent.name == "Aquired" && EnemiesPoints[y - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if(PlayerPrefs.GetInt("quickgame") ==1)
            {
                onlinePart.EnemyPlacerMultiplayer(x,y);
            }

            {
                g = Instantiate(EnimesPrefab[0], EnemiesPoints[y].transform.position, EnemiesPoints[y].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[y].transform.parent;
                g.transform.parent = EnemiesPoints[y].transform.parent.gameObject.transform;
                
            }
            
            // As in each handler, the point's parent name and the placer's E label are set
            // together. Later taps read the first through the run tests and the second through the
            // occupancy test.
            EnemiesPoints[y].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[x].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[x].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int OffAllEnemyPlacer = 0; OffAllEnemyPlacer < EnemyPlacer.Length; OffAllEnemyPlacer++)
            {
                EnemyPlacer[OffAllEnemyPlacer].SetActive(false);
            }
            // When playerOnePlacerButton isn't interactable, player two is charged and the stored
            // Enemies value is left untouched.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // From here, SuccesPopupCloser either reopens the placers or, at a count of zero,
            // swaps the popup text, while SuccesPopupQuit ends placement.
            SuccessForEnemyPlacer.SetActive(true);
        }


        
    }
#endregion
}
