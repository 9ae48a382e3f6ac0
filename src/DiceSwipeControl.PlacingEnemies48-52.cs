/*
 * Handles presses on five enemy-placement buttons, EnemyPlacer 48 to 52, each mapped to the enemy
 * point two lower in EnemiesPoints. Each handler first refuses a placement that would complete
 * five occupied points in a row, judged by whether the neighbouring points' parents are named
 * "Aquired". It then refuses a button whose label already holds a reserved marker, hiding all
 * placers and showing the error panel. Otherwise it spawns an enemy at the point, marks point and
 * button as used, closes the placers and charges the active player's placer count.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using Random = UnityEngine.Random;
using UnityEngine.SocialPlatforms;


public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Handler for placer button 48. All five handlers are identical except for the constants a and
    /// b, so any change to the rules must be copied into each one.
    /// </summary>
    public void PlacingEnemies48()
    {
        // a is always b + 2 in these handlers, so button 48 drives point 46. The run checks below
        // can read indices b - 4 through b + 4, which is 42 to 50 here.
        int a = 48, b = 46;// a is the object # in enemyplacer(our buttons),  b is the object number of enemiesPoints
        // The five tests cover every window of five consecutive points that contains b: b to b+4,
        // b-1 to b+3, b-2 to b+2, b-3 to b+1 and b-4 to b. If the other four points in any window
        // already have parents named "Aquired", placing at b would complete five in a row. For b =
        // 46, this first test reads points 47, 48, 49 and 50.
        if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 4)].transform.parent.name == "Aquired")
        {
            // A refusal here only logs. The placer buttons stay active and no error panel is
            // shown, so the player can still press another button.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            // Window b-1 to b+3. For b = 46, the points checked are 45, 47, 48 and 49.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            // Window b-2 to b+2, centred on b. For b = 46, the points checked are 44, 45, 47 and
            // 48.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {

            // Window b-3 to b+1. For b = 46, the points checked are 43, 44, 45 and 47.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b - 4)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            // Window b-4 to b, covering points 42 to 45. These run tests come before the label
            // test, so a run refusal wins even when the button is already used.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else
        {
            // The label on the button's first child doubles as its state. After a successful
            // placement "E" is written below, so a second press on the same button lands here. The
            // other listed labels are refused the same way. Point b's own parent name is never
            // tested; only this label guards against reuse.
            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
            {
                // Unlike a run refusal, this path also changes the UI.
                Debug.Log("can't place enemy here");

                // Every placer is hidden, not just button a, before the error panel appears.
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(false);
                }
                // The same ErrorText1 message is shown whichever reserved label caused the
                // refusal.
                ErrorTextForEnemyPlacer.text = ErrorText1;
                ErrorForEnemyPlacer.SetActive(true);
            }
            else
            {
                // In quick-game mode, the button and point indices are passed to onlinePart before
                // the local enemy is spawned. The same a and b are then used for the local
                // placement.
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    onlinePart.EnemyPlacerMultiplayer(a, b);
                }
                // g is a class field shared by every handler, so it holds whichever enemy was
                // spawned last.
                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);//instantiates the enemy game object
                // The rotater is aimed at the point's parent, the same object the enemy is
                // parented to and renamed on the next lines.
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                // Unity keeps a child's transform relative to its parent, so the enemy stays
                // attached to that object.
                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                // This rename is what the run checks in every handler read. From now on, this
                // point counts as occupied in its neighbours' windows.
                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired"; //make sure to change the tag in the quad too

                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E"; //write E so it wont get used again!
                // A clear colour hides the "E" marker on screen while it still blocks reuse
                // through the label test.
                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                // The sprite swap is the visible sign that this button has been used.
                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                // All placers close after a success, just as on the error path, so another
                // placement needs the placers shown again.
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(false);   //Deactive After Placing
                }

                // The active player is taken from whether player one's placer button is
                // interactable. When it is not, the placement is charged to player two.
                if (playerOnePlacerButton.interactable == true)
                {
                    PlayerOneEnemyPlacerAmount--;
                    // Only player one's placements also lower the saved "Enemies" value, and only
                    // when "playtype" is 0, so that count is written back through PlayerPrefs.
                    if (PlayerPrefs.GetInt("playtype") == 0)
                    {
                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                    }
                    // The label is refreshed after the decrement; for example, a count of 3
                    // becomes 2 and the label shows "2".
                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
                }
                else
                {
                    PlayerTwoEnemyPlacerAmount--;
                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
                }
                // The success panel appears only on this path; both refusal paths leave it
                // untouched.
                SuccessForEnemyPlacer.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Handler for placer button 49, same flow as PlacingEnemies48.
    /// </summary>
    public void PlacingEnemies49()
    {
        // Button 49 maps to point 47, and the run checks can read indices 43 to 51.
        int a = 49, b = 47;
        // First window for b = 47: points 48, 49, 50 and 51 must all be "Aquired" for a refusal.
        if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 4)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {

            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b - 4)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            // Last window for b = 47: points 43, 44, 45 and 46.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else
        {
            // A label still reading "E" from an earlier press stops a second enemy on point 47.
            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                // The online call uses a = 49 and b = 47, the same indices as the local placement
                // below.
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    onlinePart.EnemyPlacerMultiplayer(a, b);
                }
                // The enemy is spawned at point 47's position and rotation. Its parent is renamed
                // afterwards, so this point only counts as occupied for later presses.
                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired"; //make sure to change the tag in the quad too

                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E"; //write E so it wont get used again!
                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(false);   //Deactive After Placing
                }
                // If player one's button is not interactable, player two pays for this placement.
                if (playerOnePlacerButton.interactable == true)
                {
                    PlayerOneEnemyPlacerAmount--;

                    // The saved "Enemies" count is reduced only for player one and only when
                    // "playtype" is 0.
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

                // Success is shown only after both counters and labels are up to date.
                SuccessForEnemyPlacer.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Handler for placer button 50, same flow as PlacingEnemies48.
    /// </summary>
    public void PlacingEnemies50()
    {
        // Button 50 maps to point 48, and the run checks can read indices 44 to 52.
        int a = 50, b = 48;
        if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 4)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            // Centred window for b = 48: points 46, 47, 49 and 50. Suppose those four are occupied
            // but 45 and 51 are not. The first two windows pass, and this test refuses.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {

            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b - 4)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else
        {
            // A button is refused while its label holds any reserved marker, including the "E"
            // written by an earlier success.
            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                // Quick-game placements are forwarded with a = 50 and b = 48 before anything is
                // spawned.
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    onlinePart.EnemyPlacerMultiplayer(a, b);
                }
                // The spawn uses EnimesPrefab[1], like every handler here.
                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                // Renaming point 48's parent makes it count in the windows of buttons 46 to 54.
                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired"; //make sure to change the tag in the quad too

                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E"; //write E so it wont get used again!
                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(false);   //Deactive After Placing
                }
                // Placer counts are charged by which player's button is interactable, not by a
                // stored turn value.
                if (playerOnePlacerButton.interactable == true)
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

                // Success panel shown only on a completed placement.
                SuccessForEnemyPlacer.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Handler for placer button 51, same flow as PlacingEnemies48.
    /// </summary>
    public void PlacingEnemies51()
    {
        // Button 51 maps to point 49, and the run checks can read indices 45 to 53.
        int a = 51, b = 49;
        if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 4)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            // Centred window for b = 49: points 47, 48, 50 and 51.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {

            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b - 4)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else
        {
            // The label test comes after the run checks, so a used button next to a full run still
            // only logs.
            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                // The online call receives a = 51 and b = 49.
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    onlinePart.EnemyPlacerMultiplayer(a, b);
                }
                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                // After this rename, point 49 is occupied for its neighbours' windows.
                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired"; //make sure to change the tag in the quad too

                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E"; //write E so it wont get used again!
                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(false);   //Deactive After Placing
                }
                // If player one's button is not interactable, player two's counter and label
                // change instead.
                if (playerOnePlacerButton.interactable == true)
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

                // Success panel is reached only after the spawn and bookkeeping above.
                SuccessForEnemyPlacer.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Handler for placer button 52, same flow as PlacingEnemies48.
    /// </summary>
    public void PlacingEnemies52()
    {
        // Button 52 maps to point 50. The first window can read up to point 54, because && stops
        // early only when a nearer point is not "Aquired".
        int a = 52, b = 50;
        if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 4)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b + 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b + 1)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {

            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[(b - 4)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 3)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 2)].transform.parent.name == "Aquired" && EnemiesPoints[(b - 1)].transform.parent.name == "Aquired")
        {
            // Last window for b = 50: points 46, 47, 48 and 49.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else
        {
            // The reserved labels are the same five strings as in the other handlers.
            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                // Quick-game placements forward a = 52 and b = 50 before the local spawn.
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    onlinePart.EnemyPlacerMultiplayer(a, b);
                }
                // g is overwritten with this new enemy, replacing any enemy spawned by an earlier
                // handler.
                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired"; //make sure to change the tag in the quad too

                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E"; //write E so it wont get used again!
                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(false);   //Deactive After Placing
                }
                // Player one pays only while their placer button is interactable.
                if (playerOnePlacerButton.interactable == true)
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

                // Shown last, after the placers have been hidden and the counter label refreshed.
                SuccessForEnemyPlacer.SetActive(true);
            }
        }
    }
}
