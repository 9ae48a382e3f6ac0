/*
 * Handles placing an enemy on spots 93 to 99, where each PlacingEnemiesN maps placer slot N to
 * point N - 2 in EnemiesPoints. A placement is refused if the four other points of a checked
 * five-point window already have a parent named "Aquired", or if the placer's label already holds
 * a taken marker. On success it reports to onlinePart in quick games, spawns the enemy, renames
 * the point's parent "Aquired", sets the label to "E", hides every placer and charges the player
 * whose placer button is interactable. Those names and labels are the shared state that later
 * calls read back.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class DiceSwipeControl : MonoBehaviour
{
    //	EnemyPlace
    //93
    public void PlacingEnemies93()
    {
        // Placer slot 93 pairs with point 91, and every method here keeps the same offset of two
        // between ePrIn and eIn.
        int ePrIn = 93;
        int eIn = 91;

        // Each run branch tests one five-point window that contains point 91 and refuses when its
        // four other points are all taken, because placing here would make five in a row. This
        // first window is 90 to 94. The window 91 to 95 is not tested.
        if (EnemiesPoints[eIn + 1].transform.parent.name == "Aquired" && EnemiesPoints[eIn + 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn + 3].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // A run refusal only logs. The placers stay active and no error text or panel is set,
            // unlike the taken-spot branch below.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[eIn + 1].transform.parent.name == "Aquired"  && EnemiesPoints[eIn + 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // Window 89 to 93: points 89, 90, 92 and 93 all taken.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[eIn + 1].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 3].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // Window 88 to 92: points 88, 89, 90 and 92 all taken.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[eIn - 4].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 3].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // Window 87 to 91 ends at this spot. All run checks come before the taken-spot check,
            // so a spot that fails both gets only this log.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // The label on the placer's first child holding E, T, P1, P2 or P1&2 means slot 93 is
            // already used. The comparison is on exact strings, so any other label text counts as
            // free.
            Debug.Log("can't place enemy here");
            // Every placer is hidden, not just slot 93, which closes the placement choice before
            // the error panel appears.
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            // The message is set before the panel is activated, so the panel opens showing
            // ErrorText1.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // The online report is sent before the local spawn, with the same pair (93, 91). Any
            // other quickgame value, including a missing key, which PlayerPrefs reads as 0, skips
            // it.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(ePrIn, eIn);
            }
            // Prefab 2 is used for spots 93 to 99.
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[eIn].transform.position, EnemiesPoints[eIn].transform.rotation);
            // The new enemy, held in the shared field g until the next placement, is aimed at the
            // point's parent and then parented under it, so it becomes a sibling of the point.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[eIn].transform.parent;
            g.transform.parent = EnemiesPoints[eIn].transform.parent.gameObject.transform;
            // Renaming the parent is what marks the point taken. The run checks read parent names,
            // so after this, point 91 counts toward the windows tested by spots 94 to 96 in this
            // file.
            EnemiesPoints[eIn].transform.parent.gameObject.name = "Aquired";
            // Label "E" is what the taken-spot check looks for, so a second call for slot 93 is
            // refused. The clear colour hides that text while the sprite shows the enemy.
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[ePrIn].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            // All placers are hidden after a success too, so the player has to reopen the
            // placement view to place again.
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            // The turn is read from which placer button is interactable: player one's if it is,
            // otherwise player two.
            if (playerOnePlacerButton.interactable)
            {
                // Player one's count drops in memory and on screen. In play type 0 the stored
                // "Enemies" value in PlayerPrefs drops as well, for example 5 stored becomes 4.
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two has only the in-memory count and its label; nothing is written to
                // PlayerPrefs.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel is shown last, after the marks, labels and counts are updated.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    //94
    public void PlacingEnemies94()
    {
        // Slot 94 maps to point 92 (94 - 2).
        int ePrIn = 94;
        int eIn = 92;

        // Spot 94 has only three run windows; the two reaching eIn + 3 and eIn + 4 are left out, so
        // index 94 is the highest point read here.
        if (EnemiesPoints[eIn + 1].transform.parent.name == "Aquired" && EnemiesPoints[eIn + 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // Window 90 to 94: points 90, 91, 93 and 94 all taken, so placing at 92 would close a
            // run of five.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[eIn + 1].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 3].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // Window 89 to 93: points 89, 90, 91 and 93 all taken.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[eIn - 4].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 3].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // Window 88 to 92 ends at this spot. As with the other run branches, only a log is
            // written.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // Reached only when no window is full. Any of the five markers on slot 94's label
            // means it is already used.
            Debug.Log("can't place enemy here");
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // In a quick game the pair (94, 92) is reported before the enemy is spawned locally.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(ePrIn, eIn);
            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[eIn].transform.position, EnemiesPoints[eIn].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[eIn].transform.parent;
            g.transform.parent = EnemiesPoints[eIn].transform.parent.gameObject.transform;
            // From here point 92 reads as taken in the run windows of spots 93, 95 and 96 in this
            // file.
            EnemiesPoints[eIn].transform.parent.gameObject.name = "Aquired";
            // Setting "E" blocks a repeat on slot 94 through the taken-spot check above.
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[ePrIn].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            // Whichever placer button is interactable decides whose count is charged.
            if (playerOnePlacerButton.interactable)
            {
                // In play type 0 the saved "Enemies" value falls with player one's count. In other
                // play types only the on-screen count changes.
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                //SUCCESS FOR PLAYER2
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens after every placer is hidden and the count label is
            // refreshed.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    //95
    public void PlacingEnemies95()
    {
        // Slot 95 maps to point 93.
        int ePrIn = 95;
        int eIn = 93;

        // Point 93 is tested against two windows, 90 to 94 here and 89 to 93 next. Windows
        // reaching past 94 are not tested. For example, with 89 to 92 taken and 94 free, this
        // branch fails and the next one refuses.
        if (EnemiesPoints[eIn + 1].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 3].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // Refusal for window 90 to 94 only logs, leaving the placers open.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[eIn - 4].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 3].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            // Window 89 to 93: points 89 to 92 all taken.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // Slot 95's label already holds a marker, so it is treated as used.
            Debug.Log("can't place enemy here");
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // The quick-game report for (95, 93) goes out before the local spawn.
                onlinePart.EnemyPlacerMultiplayer(ePrIn, eIn);
            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[eIn].transform.position, EnemiesPoints[eIn].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[eIn].transform.parent;
            g.transform.parent = EnemiesPoints[eIn].transform.parent.gameObject.transform;
            // This name change makes point 93 count as taken in the windows of spots 93, 94 and
            // 96.
            EnemiesPoints[eIn].transform.parent.gameObject.name = "Aquired";
            // The hidden "E" stops a second placement on slot 95.
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[ePrIn].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            // The turn check and charging match the other spots: player one when the button is
            // interactable, otherwise player two.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // Only in play type 0 is the saved "Enemies" total reduced.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                //SUCCESS FOR PLAYER2
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // Success is shown after all state is updated.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    //96
    public void PlacingEnemies96()
    {
        // Slot 96 maps to point 94.
        int ePrIn = 96;
        int eIn = 94;

        // Point 94 has a single window, 90 to 94, so it is refused only when points 90 to 93 are
        // all taken.
        if (EnemiesPoints[eIn - 4].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 3].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 2].transform.parent.name == "Aquired" && EnemiesPoints[eIn - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // No run is complete, but slot 96's label marks it as used.
            Debug.Log("can't place enemy here");
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // In a quick game the pair (96, 94) is sent to onlinePart first.
                onlinePart.EnemyPlacerMultiplayer(ePrIn, eIn);
            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[eIn].transform.position, EnemiesPoints[eIn].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[eIn].transform.parent;
            g.transform.parent = EnemiesPoints[eIn].transform.parent.gameObject.transform;
            // Point 94 now counts as taken for spots 93, 94 and 95, whose windows read it.
            EnemiesPoints[eIn].transform.parent.gameObject.name = "Aquired";
            // Label "E" on slot 96 makes any repeat fall into the taken-spot branch.
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[ePrIn].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            // Player one is charged when the button is interactable, otherwise player two.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // In play type 0 the stored enemy total drops with player one's count.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                //SUCCESS FOR PLAYER2
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel appears after the placers are hidden and counts are refreshed.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    //97
    public void PlacingEnemies97()
    {
        // Slot 97 maps to point 95.
        int ePrIn = 97;
        int eIn = 95;

         // Point 95 has no run check, so only the label decides and a run of taken points below it
         // never blocks this spot.
         if (EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // Slot 97 is already used, so all placers are hidden and ErrorText1 is shown.
            Debug.Log("can't place enemy here");
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // The quick-game report for (97, 95) precedes the spawn.
                onlinePart.EnemyPlacerMultiplayer(ePrIn, eIn);
            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[eIn].transform.position, EnemiesPoints[eIn].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[eIn].transform.parent;
            g.transform.parent = EnemiesPoints[eIn].transform.parent.gameObject.transform;
            // The parent of point 95 is renamed even though no run check in this file reads point
            // 95.
            EnemiesPoints[eIn].transform.parent.gameObject.name = "Aquired";
            // A hidden "E" on slot 97 makes later calls take the error branch.
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[ePrIn].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            // The charged player is chosen by player one's button state, as in the other spots.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // In play type 0 the saved total falls by one, for example 3 becomes 2.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                //SUCCESS FOR PLAYER2
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel is shown last.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    //98
    public void PlacingEnemies98()
    {
        // Slot 98 maps to point 96.
        int ePrIn = 98;
        int eIn = 96;

        // Like slot 97, slot 98 has no run check and is refused only by its label.
        if (EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // Slot 98's label shows a marker, so the spot is treated as used.
            Debug.Log("can't place enemy here");
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // In a quick game the pair (98, 96) is reported before spawning.
                onlinePart.EnemyPlacerMultiplayer(ePrIn, eIn);
            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[eIn].transform.position, EnemiesPoints[eIn].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[eIn].transform.parent;
            g.transform.parent = EnemiesPoints[eIn].transform.parent.gameObject.transform;
            // Point 96's parent is marked "Aquired" for whatever reads it elsewhere.
            EnemiesPoints[eIn].transform.parent.gameObject.name = "Aquired";
            // The hidden "E" records slot 98 as used.
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[ePrIn].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            // Player one pays when the button is interactable, otherwise player two.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // The stored "Enemies" value is reduced only in play type 0.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                //SUCCESS FOR PLAYER2
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // Success is shown after the count label is refreshed.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    //99
    public void PlacingEnemies99()
    {
        // Slot 99 and point 97 are the highest indexes used in this file, so EnemyPlacer needs at
        // least 100 entries and EnemiesPoints at least 98.
        int ePrIn = 99;
        int eIn = 97;

        // Slot 99 has no run check, so only a label marker can refuse it.
        if (EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // A marker on slot 99 sends it through the error path: all placers are hidden and
            // ErrorText1 is shown.
            Debug.Log("can't place enemy here");
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // In a quick game the pair (99, 97) is reported before the local spawn.
                onlinePart.EnemyPlacerMultiplayer(ePrIn, eIn);
            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[eIn].transform.position, EnemiesPoints[eIn].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[eIn].transform.parent;
            g.transform.parent = EnemiesPoints[eIn].transform.parent.gameObject.transform;
            // The parent of point 97 is renamed "Aquired" to mark it taken.
            EnemiesPoints[eIn].transform.parent.gameObject.name = "Aquired";
            // The hidden "E" blocks any further placement on slot 99.
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[ePrIn].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[ePrIn].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int t = 0; t < EnemyPlacer.Length; t++)
            {
                EnemyPlacer[t].SetActive(false);
            }
            // The turn comes from player one's placer button, as in every method here.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // Play type 0 also lowers the saved "Enemies" total.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                //SUCCESS FOR PLAYER2
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens after every update.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

}
