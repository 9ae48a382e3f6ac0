/*
 * Places one enemy per method, each method handling a fixed placer slot i and the board point x =
 * i - 2, from slot 78 with point 76 up to slot 82 with point 80. A point counts as occupied when
 * its parent GameObject is named "Aquired". Each method first refuses a placement that would leave
 * five such points in a row in EnemiesPoints. It then reads the slot's child Text label and
 * rejects slots already marked. Otherwise it spawns the enemy, marks both the point and the slot,
 * hides every placer and decrements the active player's count. All methods share g, the placer and
 * point arrays and the per-player counters, so one placement changes what later calls see.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class DiceSwipeControl : MonoBehaviour {

    /// <summary>
    /// Handles placer slot 78 and board point 76. The five checks below cover every run of five
    /// points that contains 76, which means indices 72 through 80.
    /// </summary>
    public void PlacingEnemies78()
    {
        // i indexes EnemyPlacer and x indexes EnemiesPoints, two apart; changing one without the
        // other would spawn the enemy at a different point from the slot that gets marked.
        int i = 78;
        int x = 76;


        // Each condition tests the four neighbours of x inside one window of five consecutive
        // indices containing x, sliding from x..x+4 down to x-4..x. x itself is not tested because
        // it is the point about to be taken. If any window would end up fully occupied, the method
        // only logs: the placer slots stay visible, no panel is shown and no counter changes.
        if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            // The slot's child Text label records what occupies it. "E" is written below on a
            // successful placement, so a second call for the same slot lands here instead of
            // spawning a second enemy.
            if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
            {
                Debug.Log("can't place enemy here");
                // Every placer slot is hidden, not just slot 78, before the error panel opens, the
                // same as on success.
                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);
                }
                // ErrorText1 is copied into the error label before the panel is activated, so the
                // panel opens already showing this message.
                ErrorTextForEnemyPlacer.text = ErrorText1;
                ErrorForEnemyPlacer.SetActive(true);

            }
            else
            {
                // When the quickgame preference is 1, the slot and point indices go to onlinePart
                // before any local state changes, and the local placement below still runs
                // afterward. PlayerPrefs.GetInt returns 0 for a missing key, so without that key
                // only the local path runs.
                if(PlayerPrefs.GetInt("quickgame") == 1)
                {
                    onlinePart.EnemyPlacerMultiplayer(i, x);
                }
                // The prefab at index 2 is spawned at the point's position and rotation and kept
                // in the shared field g, which each successful placement overwrites.
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
                // The rotater's target is the point's parent, the same object the enemy is
                // parented under on the next line, so the enemy's transform then follows that
                // object.
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;
                g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;
                // Renaming the parent to "Aquired" is the occupancy record the five-in-a-row
                // checks read, so later calls on neighbouring slots count this point.
                EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";
                // The label becomes "E" so the label check above rejects this slot next time. Its
                // colour is set to clear so the text stays invisible while the sprite shows the
                // enemy.
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                // All slots are hidden after a placement, so one call places at most one enemy.
                for (int j = 0; j < EnemyPlacer.Length; j++)
                {

                    EnemyPlacer[j].SetActive(false);
                }
                // Whose count drops depends only on whether player one's placer button is
                // interactable: if it is, player one pays for the enemy, otherwise player two
                // does.
                if (playerOnePlacerButton.interactable)
                {
                    PlayerOneEnemyPlacerAmount--;
                    // Only when playtype is 0 is the saved Enemies value also reduced, for example
                    // from 3 to 2. A missing key reads as 0 and is saved as -1.
                    if (PlayerPrefs.GetInt("playtype") == 0)
                    {
                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                    }
                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();

                }
                else
                {
                    // Player two's count is kept only in this field and its label; nothing is
                    // written to PlayerPrefs on this branch.
                    PlayerTwoEnemyPlacerAmount--;
                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
                }
                // The success panel is shown only on this path; the five-in-a-row rejection above
                // shows neither panel.
                SuccessForEnemyPlacer.SetActive(true);


            }
        }
    }

    /// <summary>
    /// Same steps for placer slot 79 and board point 77, whose windows span points 73 through 81.
    /// </summary>
    public void PlacingEnemies79()
    {
        int i = 79;
        int x = 77;
        // && short-circuits, so within each window the farther indices are read only when the
        // nearer ones are "Aquired". For example x+4 = 81 is read only after 78, 79 and 80 all
        // match, and only then would an EnemiesPoints array with fewer than 82 entries throw.
        if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            // Example: if slot 79's label already reads "P1", this branch hides the placers and
            // shows ErrorText1 without touching point 77 or any counter.
            if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
            {
                Debug.Log("can't place enemy here");
                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);
                }
                ErrorTextForEnemyPlacer.text = ErrorText1;
                ErrorForEnemyPlacer.SetActive(true);

            }
            else
            {
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    // onlinePart receives (79, 77) here, slot index first and point index second.
                    onlinePart.EnemyPlacerMultiplayer(i, x);
                }
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;
                g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;
                // After point 77's parent is renamed, a later call for slot 80 (point 78) sees 77
                // as occupied in each of its windows that reaches x-1.
                EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                for (int j = 0; j < EnemyPlacer.Length; j++)
                {

                    EnemyPlacer[j].SetActive(false);
                }
                // Example: with player one's button interactable and PlayerOneEnemyPlacerAmount at
                // 2, the field drops to 1 and its text shows "1".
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
    }

    /// <summary>
    /// Slot 80 maps to point 78, whose windows span points 74 through 82.
    /// </summary>
    public void PlacingEnemies80()
    {
        int i = 80;
        int x = 78;
        // Example: if points 79, 80, 81 and 82 are all "Aquired", this first window matches and
        // placement at 78 is refused, because 78 through 82 would be five in a row. If only 79, 80
        // and 81 are, none of the windows match unless 77 is as well.
        if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            // The label check runs only after every run check passes, so an occupied slot whose
            // point would also complete a run is turned away by a log line alone, without the
            // error panel.
            if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
            {
                Debug.Log("can't place enemy here");
                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);
                }
                ErrorTextForEnemyPlacer.text = ErrorText1;
                ErrorForEnemyPlacer.SetActive(true);

            }
            else
            {
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    onlinePart.EnemyPlacerMultiplayer(i, x);
                }
                // Every method here passes index 2 to EnimesPrefab, so all of these slots spawn
                // the same kind of enemy.
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;
                g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;
                EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                for (int j = 0; j < EnemyPlacer.Length; j++)
                {

                    EnemyPlacer[j].SetActive(false);
                }
                if (playerOnePlacerButton.interactable)
                {
                    PlayerOneEnemyPlacerAmount--;
                    // playtype is consulted only on player one's branch, so player two's
                    // placements never change the saved Enemies value.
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
    }

    /// <summary>
    /// Slot 81 maps to point 79, whose windows span points 75 through 83.
    /// </summary>
    public void PlacingEnemies81()
    {
        int i = 81;
        int x = 79;
        if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
        // A slot labelled "T" is refused exactly like one holding an enemy or a player marker.
        if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
            {
                Debug.Log("can't place enemy here");
                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);
                }
                ErrorTextForEnemyPlacer.text = ErrorText1;
                ErrorForEnemyPlacer.SetActive(true);

            }
            else
            {
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    // For this slot onlinePart receives (81, 79).
                    onlinePart.EnemyPlacerMultiplayer(i, x);
                }
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;
                g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;
                // Once renamed, point 79 counts in the run checks of any placement whose point
                // lies within four indices of it, that is points 75 through 83.
                EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                for (int j = 0; j < EnemyPlacer.Length; j++)
                {

                    EnemyPlacer[j].SetActive(false);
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
                    // Example: if player one's button is not interactable and
                    // PlayerTwoEnemyPlacerAmount is 3, it becomes 2 and PlayerTwoEnemyPlacerText
                    // shows "2".
                    PlayerTwoEnemyPlacerAmount--;
                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
                }
                SuccessForEnemyPlacer.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Slot 82 maps to point 80, the highest point among these methods. Its windows reach index 84,
    /// so EnemiesPoints needs at least 85 entries once points 81 through 83 are all "Aquired".
    /// </summary>
    public void PlacingEnemies82()
    {
        int i = 82;
        int x = 80;
        if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            // The label is read five times from the same child Text; any value other than these
            // five lets the placement go ahead.
            if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
             EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
            {
                Debug.Log("can't place enemy here");
                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);
                }
                ErrorTextForEnemyPlacer.text = ErrorText1;
                ErrorForEnemyPlacer.SetActive(true);

            }
            else
            {
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    // onlinePart receives (82, 80) before the enemy is created locally.
                    onlinePart.EnemyPlacerMultiplayer(i, x);
                }
                // The new enemy copies point 80's position and rotation at spawn time.
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;
                g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;
                // This rename is what makes point 80 count against later placements at points 76
                // through 84.
                EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                for (int j = 0; j < EnemyPlacer.Length; j++)
                {

                    EnemyPlacer[j].SetActive(false);
                }
                // The counter that drops is chosen after the placers are hidden, using the
                // button's state at that moment.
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
                // Showing the success panel is the last step, after the point, the slot label, the
                // sprite and the counter have all been updated.
                SuccessForEnemyPlacer.SetActive(true);

            }
        }
    }

}
