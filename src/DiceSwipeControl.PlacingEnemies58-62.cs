/*
 * Handles taps on five board placer buttons, placer slots 58 to 62 for board points 56 to 60. Each
 * method fixes its own pair of indices and then runs the same steps. A request stops quietly if
 * the point would complete five taken points in a row. It stops with the error panel if the
 * placer's label already marks the spot, and otherwise spawns an enemy on the point. State is kept
 * in scene objects, not fields: the point parent's name records occupancy and the placer label's
 * text records what sits there, and a success writes both. The success path also charges the enemy
 * to one player and, in quick games, first sends the placement to the multiplayer component.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class DiceSwipeControl : MonoBehaviour {

    /// <summary>
    /// Places an enemy on board point 56 through placer slot 58. It takes no arguments, so each
    /// placer button needs its own method. The result shows up as log lines, the success or error
    /// panel, and the player counters, not as a return value.
    /// </summary>
    public void PlacingEnemies58()
    {
        // Index into EnemyPlacer, the UI button array. It must stay two above pointIndex, or
        // the label that gets checked and marked belongs to a different point than the enemy that
        // gets spawned.
        int placerIndex = 58;
        // Index into EnemiesPoints. A point counts as taken when its parent object is named
        // "Aquired". The placement below sets that name, and it has to match these checks letter
        // for letter.
        int pointIndex = 56;


        // The five checks test every window of four neighbours that, together with this point,
        // would form five taken points in a row: +1..+4, -1..+3, -2..+2, -3..+1 and -4..-1. For
        // point 56 that reads points 52 to 60, so EnemiesPoints must hold at least
        // pointIndex + 5 entries.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Reached when points 57, 58, 59 and 60 are all taken, so placing 56 would make the
            // run 56 to 60.
            Debug.Log("sorry can't place more than 4 consective points");
            // This early return skips the label test, so the placer buttons stay active and no
            // error panel appears; only this log line records the refusal.
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Reached when point 55 and points 57 to 59 are taken, which would close the run 55 to
            // 59.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 54, 55, 57 and 58 are taken, so 56 would sit in the middle of the run 54 to
            // 58.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 53, 54, 55 and 57 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 52 to 55 are taken. Each test needs its full window, so a single free point
            // anywhere in a window lets the placement through. None of the five reads point 56
            // itself; a second placement on this point is stopped by the label test instead.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }





        // The child label text doubles as the point's state: "E" for enemy, "T" for teleport,
        // "P1", "P2" or "P1&2" for players. Any other text, including an empty one, counts as
        // free. This test runs only after the row checks pass.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1&2")
        {
            // Any of the five occupied labels rejects the spot. Every placer button is hidden
            // before the error panel opens with ErrorText1.
            Debug.Log("can't place enemy here");
            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
            
        }
        else
        {
            
            // Quick-game placements are forwarded with both indices before the local spawn, so the
            // remote side gets the same slot and point pair. PlayerPrefs.GetInt returns 0 for a
            // missing key, so with no stored flag the placement stays local.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }



            // Spawns the second entry of EnimesPrefab at the point's world position and rotation.
            // The array needs at least two entries, and the prefab must carry enemyRotaterScript
            // or the next line throws.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            // The rotator targets the point's parent, the same object that gets renamed two lines
            // below.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            // Setting Transform.parent keeps the world position, so the enemy stays on the point
            // and from now on moves with the parent.
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // This rename is what the row checks read, here and in the neighbouring methods. After
            // 56 is placed, the call for point 57 sees 56 as taken.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            // Writing "E" makes the label test reject this slot next time. The text is then made
            // fully transparent, so code can still read the state while the button shows only the
            // enemy sprite.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            // Success closes every placer too, the same as the error path.
            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }

            // Whether player one's placer button is interactable decides who pays. When it is on,
            // player one's count drops; otherwise player two's does.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // Only in playtype 0 is the stored "Enemies" count lowered too. It is read and
                    // written straight back, starting from 0 if no key is stored.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two's count has no stored counterpart here; only the field and its label
                // change.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens only on this path. Neither the row-check returns nor the
            // label rejection show it.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

    /// <summary>
    /// Same steps for board point 57 through placer slot 59.
    /// </summary>
    public void PlacingEnemies59()
    {
        // Stays two above pointIndex, like every method here.
        int placerIndex = 59;
        // With 57 here, the row checks read points 53 to 61.
        int pointIndex = 57;


        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Points 58 to 61 are taken, so 57 would complete the run 57 to 61.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 56, 58, 59 and 60 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 55, 56, 58 and 59 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 54, 55, 56 and 58 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 53 to 56 are taken; this window sits wholly below the point.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }




        // The test reads the placer label, while the row checks read point-parent names. A success
        // writes both, so code elsewhere that changes one must change the other, or the two tests
        // will disagree.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }
            // The error text is set before the panel is activated, so the panel never shows stale
            // text.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Receives 59 and 57, the same pair the local placement below uses.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            // The enemy lands on point 57 and becomes a child of that point's parent.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Marks point 57 as taken for the row checks of slots 58 to 62.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }

            // Checked after all placers are hidden; only player one's button state decides who is
            // charged.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // Changes the stored total only in playtype 0; the in-memory counter drops
                    // either way.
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
    /// Same steps for board point 58 through placer slot 60.
    /// </summary>
    public void PlacingEnemies60()
    {
        int placerIndex = 60;
        // With 58 here, the row checks read points 54 to 62.
        int pointIndex = 58;


        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Points 59 to 62 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 57, 59, 60 and 61 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 56, 57, 59 and 60 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 55, 56, 57 and 59 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 54 to 57 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }




        // Reads only child 0 of placer 60, so that child must hold the Text component.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {

            
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Sends 60 and 58 before anything is spawned locally.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }



            // Uses the same prefab entry as every method here, so all five slots spawn the same
            // enemy type.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // After this, point 58 counts as taken in the row checks for points 54 to 62.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }

            // One enemy is charged per successful call, whatever the board position.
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
            // Shown last, after the counters and labels are up to date.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    /// <summary>
    /// Same steps for board point 59 through placer slot 61.
    /// </summary>
    public void PlacingEnemies61()
    {
        int placerIndex = 61;
        // With 59 here, the row checks read points 55 to 63.
        int pointIndex = 59;


        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Points 60 to 63 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 58, 60, 61 and 62 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 57, 58, 60 and 61 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 56, 57, 58 and 60 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 55 to 58 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }




        // "T", "P1", "P2" and "P1&2" block an enemy here just as "E" does, so a spot used for a
        // teleport or a player is refused.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {

            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Passes 61 and 59 to the multiplayer component.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 59 becomes taken for later row checks.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            // The sprite swap is the only visible change on the button, since the label was just
            // made transparent.
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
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
    /// Same steps for board point 60 through placer slot 62.
    /// </summary>
    public void PlacingEnemies62()
    {
        int placerIndex = 62;
        // With 60 here, the row checks read points 56 to 64, the highest index in this file, so
        // EnemiesPoints needs at least 65 entries and EnemyPlacer at least 63.
        int pointIndex = 60;


        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Points 61 to 64 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 59, 61, 62 and 63 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 58, 59, 61 and 62 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 57, 58, 59 and 61 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 56 to 59 are taken.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }




        // The label test on placer 62 runs only once all five windows have a free point.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {

            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Passes 62 and 60, keeping the two-apart pairing.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 60 is marked as taken, so the next request for a nearby point sees it.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int LoopCount = 0; LoopCount < EnemyPlacer.Length; LoopCount++)
            {
                EnemyPlacer[LoopCount].SetActive(false);
            }

            // The same turn rule as the other four methods.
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
            // Signals a successful placement on point 60.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

}
