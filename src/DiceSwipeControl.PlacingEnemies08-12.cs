/*
 * Handles the board buttons for enemy spots 8 through 12: each tap tries to put one enemy model on
 * the matching world point and charges it to whichever player is placing. A placement is refused,
 * in this order, if it would leave five neighbouring points in a row all marked taken, or if the
 * button's label shows the spot is already used. When the quick-game pref is 1, the placement is
 * forwarded to onlinePart before the local model is spawned. The name "Aquired" on a point's
 * parent object is the occupancy flag that every handler reads and sets. The hidden label on each
 * button is a second flag.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class DiceSwipeControl : MonoBehaviour {

    /// <summary>
    /// Button handler for board spot 8. Each PlacingEnemiesN method is the same routine with two
    /// fixed indices: placerIndex picks the button in EnemyPlacer and pointIndex picks the
    /// world point in EnemiesPoints. Here the point index is always the button index minus two (8
    /// to 6).
    /// </summary>
    public void PlacingEnemies8()
    {
        // Fixed indices for this button. The neighbour checks below read EnemiesPoints[2] through
        // EnemiesPoints[10] (6 - 4 to 6 + 4).
        int placerIndex = 8;
        int pointIndex = 6;
        // Each of the five checks looks at a different window of four neighbours that, together
        // with point 6, would form five in a row: 7-10, 5 and 7-9, 4-5 and 7-8, 3-5 and 7, then
        // 2-5. Point 6 itself is not tested here. Its own occupancy is caught by the label check
        // further down.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // This refusal only logs. Unlike the label check below, the placer buttons stay
            // visible, no error panel opens and no count changes.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Example: if points 2, 3, 4 and 5 already have parents named "Aquired", this window
        // matches and the enemy for point 6 is refused.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }




        // The spot's label text marks what stands on it: "E" for an enemy, "T" for a teleport,
        // "P1", "P2" or "P1&2" for players. Any of these blocks the placement. The label is set to "E"
        // below when an enemy is placed, so the same spot can never take a second enemy.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // Occupied spot: every placer button is hidden and the error panel is shown with
            // ErrorText1. Nothing is spawned or charged.
            Debug.Log("can't place enemy here");
            for(int i=0;i< EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
            return;



        }



        // The multiplayer call runs before the local spawn and gets both indices. The local
        // placement below happens whether or not this call is made.
        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }





        // Spawns the first prefab in EnimesPrefab at the point's position and rotation. The
        // reference is kept in the shared field g, which is overwritten by every placement.
        g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
        // The rotater is aimed at the point's parent object, which is the same object the enemy is
        // parented to on the next line.
        g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[pointIndex].transform.parent);
        g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
        // Renaming the parent is what marks this point as taken for later neighbour checks.
        // Without it, the five-in-a-row rule could never match on this point.
        EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
        // The label becomes "E" so the occupancy check refuses this spot next time.
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        // The text colour is set to clear, so the "E" stays readable by code while it is hidden on
        // screen. The button shows the EnemyPlaceEnemy sprite instead.
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

        // A successful placement also hides every placer button, so one tap places exactly one
        // enemy.
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);


        }


        // Whose turn it is comes from whether player one's placer button is interactable. If it is
        // not, the enemy is charged to player two.
        if (playerOnePlacerButton.interactable)
        {
            PlayerOneEnemyPlacerAmount -= 1;
            // Only in play type 0 is player one's saved "Enemies" pref decremented as well. That
            // value persists through PlayerPrefs beyond this scene, while the in-memory count and
            // its text are updated in every mode.
            if (PlayerPrefs.GetInt("playtype") == 0)
            {
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
            }
            PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        }
        else
        {
            // Player two's placements change only the in-memory count and its label; no pref is
            // written.
            PlayerTwoEnemyPlacerAmount -= 1;
            PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

        }
        // The success panel is shown only on this path. Both refusal paths return before reaching
        // it.
        SuccessForEnemyPlacer.SetActive(true);


    }



    /// <summary>
    /// Spot 9 maps to point 7, so its checks read EnemiesPoints[3] through EnemiesPoints[11].
    /// </summary>
    public void PlacingEnemies9()
    {
        int placerIndex = 9;
        int pointIndex = 7;
        // The windows for point 7 are 8-11, 6 and 8-10, 5-6 and 8-9, 4-6 and 8, then 3-6. For
        // example, with points 8, 9, 10 and 11 taken, this first check refuses the placement.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }




        // Any of the five labels blocks the spot. A label outside that list, such as an empty one,
        // lets placement continue.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
            return;



        }

        // Sends placer 9 and point 7. The local spawn that follows does not depend on this call.
        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }





        // The spawn, the "Aquired" rename and the "E" label must all happen together. The
        // neighbour checks read the rename, and the occupancy check reads the label.
        g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[pointIndex].transform.parent);
        g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
        EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);


        }


        // Charges player one when that player's placer button is interactable, otherwise player
        // two.
        if (playerOnePlacerButton.interactable)
        {
            PlayerOneEnemyPlacerAmount -= 1;
            if (PlayerPrefs.GetInt("playtype") == 0)
            {
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
            }
            PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        }
        else
        {
            PlayerTwoEnemyPlacerAmount -= 1;
            PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

        }
        SuccessForEnemyPlacer.SetActive(true);


    }


    /// <summary>
    /// Spot 10 maps to point 8, so its checks read EnemiesPoints[4] through EnemiesPoints[12].
    /// </summary>
    public void PlacingEnemies10()
    {
        int placerIndex = 10;
        int pointIndex = 8;
        // Windows for point 8: 9-12, 7 and 9-11, 6-7 and 9-10, 5-7 and 9, then 4-7. A refusal here
        // only logs and returns.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Example: with points 4, 5, 6 and 7 all under parents named "Aquired", adding point 8
        // would make five in a row, so it is refused.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }





        // This runs only after all five neighbour checks pass. A spot that fails both rules is
        // therefore reported through the log, not the error panel.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
            return;



        }




        // Forwards placer 10 and point 8 when the quick-game pref is 1.
        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }



        g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[pointIndex].transform.parent);
        g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
        // The parent of point 8 is renamed, not the point object itself. The neighbour checks read
        // transform.parent.name, so the two must stay in step.
        EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);


        }


        // In play type 0 a placement by player one also lowers the saved "Enemies" pref by one.
        // Player two's placements never touch it.
        if (playerOnePlacerButton.interactable)
        {
            PlayerOneEnemyPlacerAmount -= 1;
            if (PlayerPrefs.GetInt("playtype") == 0)
            {
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
            }
            PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        }
        else
        {
            PlayerTwoEnemyPlacerAmount -= 1;
            PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

        }
        SuccessForEnemyPlacer.SetActive(true);


    }


    /// <summary>
    /// Spot 11 maps to point 9, so its checks read EnemiesPoints[5] through EnemiesPoints[13].
    /// </summary>
    public void PlacingEnemies11()
    {
        int placerIndex = 11;
        int pointIndex = 9;
        // Windows for point 9: 10-13, 8 and 10-12, 7-8 and 10-11, 6-8 and 10, then 5-8. Any full
        // match refuses the placement.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Example: points 6, 7, 8 and 10 taken matches this window. Point 9 would join them into a
        // run of five from 6 to 10.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }






        // On an occupied spot all placer buttons are hidden before the error panel appears. The
        // player has to reopen the placer to try another spot.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
            return;



        }






        // Forwards placer 11 and point 9 when the quick-game pref is 1.
        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }



        g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[pointIndex].transform.parent);
        g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
        // After this rename, point 9 counts as taken in the windows of spots 7 through 13 (points
        // 5 through 13).
        EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);


        }



        // Whichever counter is decremented, its on-screen text is refreshed from the new value
        // straight away.
        if (playerOnePlacerButton.interactable)
        {
            PlayerOneEnemyPlacerAmount -= 1;
            if (PlayerPrefs.GetInt("playtype") == 0)
            {
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
            }
            PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        }
        else
        {
            PlayerTwoEnemyPlacerAmount -= 1;
            PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

        }
        SuccessForEnemyPlacer.SetActive(true);


    }





    /// <summary>
    /// Spot 12 maps to point 10, so its checks read EnemiesPoints[6] through EnemiesPoints[14].
    /// EnemiesPoints must hold at least 15 entries, or the first check throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void PlacingEnemies12()
    {
        int placerIndex = 12;
        int pointIndex = 10;
        // Windows for point 10: 11-14, 9 and 11-13, 8-9 and 11-12, 7-9 and 11, then 6-9. For
        // example, with 11, 12, 13 and 14 taken, this check refuses.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // The last window lies entirely before point 10: points 6, 7, 8 and 9.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }





        // The label is read from the first child of the button. The button's hierarchy must keep
        // the Text component there for this check and for the later "E" write.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
            return;



        }





        // Placer 12 and point 10 are sent together. The receiving side gets both indices rather
        // than working one out from the other.
        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }


        // Spawns the enemy for point 10 and keeps it in g.
        g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[pointIndex].transform.parent);
        g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
        // Marks point 10 as taken for the neighbour checks of spots 8 through 12 in this handler
        // set, and any other handlers whose windows reach point 10.
        EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);


        }


        // Same turn rule as the other handlers: an interactable player-one button charges player
        // one, and anything else charges player two.
        if (playerOnePlacerButton.interactable == true)
        {
            PlayerOneEnemyPlacerAmount -= 1;
            if (PlayerPrefs.GetInt("playtype") == 0)
            {
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
            }
            PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        }
        else
        {
            PlayerTwoEnemyPlacerAmount -= 1;
            PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

        }
        // Reached only after a full placement. The success panel and the hidden placer buttons are
        // left for other code to reset.
        SuccessForEnemyPlacer.SetActive(true);


    }
}
