/*
 * Handles the enemy placer buttons numbered 53 to 57, and each one places an enemy on board point
 * 51 to 55. The button index is always two more than the point index. Every method follows the
 * same path. It first refuses a placement that would complete five acquired points in a row. It
 * then refuses, with an error panel, a button whose hidden label already marks the square as
 * taken. Otherwise it may mirror the move online, spawns the enemy, marks the point and the button
 * as taken, hides every placer, and spends one enemy from the active player's stock. The board
 * state lives in two places that later calls read back: parent names set to "Aquired" and the
 * placer labels.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Button 53 places an enemy on point 51. The method reports its outcome only through the UI
    /// and logs, not through a return value.
    /// </summary>
    public void PlacingEnemies53()
    {
        //number of placer button
        int k = 53;
        // l indexes EnemiesPoints and k indexes EnemyPlacer, so l is always k - 2.
        int l = 51;
        // Together, the five checks cover every window of five consecutive points that includes l,
        // and each check tests the other four points of its window. For l = 51 the windows test
        // 52–55, then 50 with 52–53–54, then 49–50 with 52–53, then 48–49–50 with 52, and finally
        // 47–50. EnemiesPoints must therefore hold indices 47 through 55, or the indexing throws.
        // A point counts as acquired when its parent object's name is "Aquired".
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent
             .name == "Aquired" && EnemiesPoints[l + 4].transform.parent.name == "Aquired")
        {
            // This return only logs. The placer buttons stay visible and no error panel appears,
            // unlike the occupied-square branch further down.
            Debug.Log("sorry can't place more than 4 consective points");
             return;
        }

        // This window is point 50 plus points 52–54, so l would be the second point of a
        // five-point run.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 49–50 plus 52–53, which puts l in the middle of the run.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 48–50 plus 52, so l would be fourth in the run.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 47–50, so l would close the run at its right end.
        if (EnemiesPoints[l - 4].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The square is treated as occupied when the placer's first child label reads "E", "T",
        // "P1", "P2" or "P1&2". Any other text, including an empty label, counts as free.
        if (EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"
              || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
             || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1"
                || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
                || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            // Every placer is hidden, not just this one, so the player cannot pick another square
            // while the error panel is showing.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // ErrorText1 goes into the shared error label before the panel is switched on.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            // When the "quickgame" pref is 1, the button and point indices are sent to the online
            // component before anything changes locally. The local placement below runs in both
            // modes.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(k,l);
            }

            // The enemy is always spawned from prefab slot 1 at the point's position and rotation.
            // The shared field g is overwritten on every successful call.
            g = Instantiate(EnimesPrefab[1],EnemiesPoints[l].transform.position,EnemiesPoints[l].transform.rotation);
            // The rotator script aims at the point's parent, which is the same transform the enemy
            // is parented to on the next line.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[l].transform.parent;
            // Parenting the enemy under the point's parent makes it follow that object's
            // transform.
            g.transform.parent = EnemiesPoints[l].transform.parent.gameObject.transform;
            // The five-in-a-row checks read this rename. Without it, later calls on neighbouring
            // buttons would never see this point as acquired.
            EnemiesPoints[l].transform.parent.gameObject.name = "Aquired";

            // Setting the label to "E" makes the occupied check above reject any second tap on
            // this button.
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // A clear colour hides the "E" on screen while keeping the text available for the
            // occupied check.
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            // The enemy sprite is the only visible sign on the button that the square is taken.
            EnemyPlacer[k].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            // After a successful placement all placers are hidden, so another placement needs the
            // placers to be shown again.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // Whether player one's placer button is interactable decides who pays. If it is not
            // interactable, player two is charged.
            if (playerOnePlacerButton.interactable)
            {
                // Player one's in-memory count drops by one.
                PlayerOneEnemyPlacerAmount--;
                // When "playtype" is 0, the saved "Enemies" stock also drops. GetInt returns 0 for
                // a missing key, so in that case the first placement would store -1.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                // The on-screen count is refreshed from the field after the decrement.
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two's count is kept in memory only and is never written to PlayerPrefs.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

            }

            // The success panel is switched on last, after all board and counter updates are done.
            SuccessForEnemyPlacer.SetActive(true);

        }

    }

    /// <summary>
    /// Button 54 places an enemy on point 52 and follows the same steps as button 53.
    /// </summary>
    public void PlacingEnemies54()
    {
        //number of placer button
        int k = 54;
        // With l = 52, the checks below read EnemiesPoints 48 through 56.
        int l = 52;
        // This window is points 53–56, entirely to the right of l.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is point 51 plus points 53–55.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 50–51 plus 53–54.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 49–51 plus 53.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 48–51. A run that ends just before l is blocked here, again with
        // only a log message.
        if (EnemiesPoints[l - 4].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // The occupied check reads button 54's hidden label, not point 52 itself. A point whose
        // parent is already "Aquired" is still accepted if the label is free.
        if (EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"
            || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
            || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1"
            || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            // In quick games the pair (54, 52) is sent online before the local spawn.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(k, l);
            }
            // The spawned enemy replaces whatever g held from an earlier placement.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[l].transform.position, EnemiesPoints[l].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[l].transform.parent;
            g.transform.parent = EnemiesPoints[l].transform.parent.gameObject.transform;
            // The rename marks point 52 for the run checks of buttons 50 through 58.
            EnemiesPoints[l].transform.parent.gameObject.name = "Aquired";
            // The "E" label blocks a repeat placement through button 54.
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[k].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // Only the interactable player button decides whose stock is charged, and the turn is
            // not checked any other way here.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // Only the player-one branch in playtype 0 touches the saved "Enemies" value.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two's decrement stays in memory.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

            }


            // The success panel appears only on this branch. Both rejection paths skip it.
            SuccessForEnemyPlacer.SetActive(true);

        }

    }

    /// <summary>
    /// Button 55 places an enemy on point 53 using the same sequence.
    /// </summary>
    public void PlacingEnemies55()
    {
        //number of placer button
        int k = 55;
        // With l = 53, the five windows span EnemiesPoints 49 through 57.
        int l = 53;

        // This window is points 54–57.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is point 52 plus points 54–56.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 51–52 plus 54–55.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 50–52 plus 54.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 49–52.
        if (EnemiesPoints[l - 4].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // A label of "T", "P1", "P2" or "P1&2" on button 55 blocks placement just as "E" does.
        if (EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"
              || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
            || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1"
                || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
                || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // The error branch changes no counters, so a rejected tap costs nothing.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // The online component receives (55, 53).
                onlinePart.EnemyPlacerMultiplayer(k, l);
            }
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[l].transform.position, EnemiesPoints[l].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[l].transform.parent;
            g.transform.parent = EnemiesPoints[l].transform.parent.gameObject.transform;
            // The rename of point 53's parent is what its neighbours' checks later read.
            EnemiesPoints[l].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // The label keeps the text "E" but is drawn clear.
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[k].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                // The saved "Enemies" stock is reduced only for player one in playtype 0.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two's count and label change together.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

            }


            // The success panel is switched on as the final step.
            SuccessForEnemyPlacer.SetActive(true);

        }

    }

    /// <summary>
    /// Button 56 places an enemy on point 54 using the same sequence.
    /// </summary>
    public void PlacingEnemies56()
    {
        //number of placer button
        int k = 56;
        // With l = 54, the checks read EnemiesPoints 50 through 58.
        int l = 54;

        // This window is points 55–58.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is point 53 plus points 55–57.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 52–53 plus 55–56.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 51–53 plus 55.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 50–53.
        if (EnemiesPoints[l - 4].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // The hidden label on button 56 is the only occupancy test for this square.
        if (EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"
             || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
            || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1"
                || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
                || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // The online component receives (56, 54) before the local spawn.
                onlinePart.EnemyPlacerMultiplayer(k, l);
            }
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[l].transform.position, EnemiesPoints[l].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[l].transform.parent;
            g.transform.parent = EnemiesPoints[l].transform.parent.gameObject.transform;
            // Point 54's parent is renamed so that later windows count it as acquired.
            EnemiesPoints[l].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // The label is hidden by making its colour fully transparent.
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[k].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // The interactable state of player one's placer button decides who is charged.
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
                // Player two's count is decremented without saving.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

            }


            // The success panel is shown.
            SuccessForEnemyPlacer.SetActive(true);

        }

    }

    /// <summary>
    /// Button 57 places an enemy on point 55 and is the last button in this group.
    /// </summary>
    public void PlacingEnemies57()
    {
        //number of placer button
        int k = 57;
        // With l = 55, the first check reads as far as EnemiesPoints[59], so the array needs at
        // least 60 entries.
        int l = 55;

        // This window is points 56–59.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is point 54 plus points 56–58.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l + 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 53–54 plus 56–57.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l + 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 52–54 plus 56.
        if (EnemiesPoints[l + 1].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 51–54.
        if (EnemiesPoints[l - 4].transform.parent.name == "Aquired" && EnemiesPoints[l - 3].transform.parent.name == "Aquired" && EnemiesPoints[l - 2].transform.parent.name == "Aquired" && EnemiesPoints[l - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The same five labels that block buttons 53 to 56 also block button 57.
        if (EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"
             || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
            || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1"
                || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
                || EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // The online component receives (57, 55).
                onlinePart.EnemyPlacerMultiplayer(k, l);
            }
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[l].transform.position, EnemiesPoints[l].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[l].transform.parent;
            g.transform.parent = EnemiesPoints[l].transform.parent.gameObject.transform;
            // The rename of point 55's parent feeds the run checks of buttons 53 through 61.
            EnemiesPoints[l].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[k].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            // The enemy sprite replaces the button image.
            EnemyPlacer[k].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // This is the same charge rule as the other buttons: player one pays when that button
            // is interactable, otherwise player two pays.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // In playtype 0 the saved stock is reduced by one.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Only the in-memory count for player two changes.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

            }


            // The success panel closes out the placement.
            SuccessForEnemyPlacer.SetActive(true);

        }

    }
}
