/*
 * Handles a tap on board placers 33 to 37. Each method checks whether an enemy may go on its
 * square and, if so, spawns one and charges the active player one placement. Every method pairs an
 * index in EnemyPlacer with an index in EnemiesPoints two lower. It first reads the shared points
 * to refuse a fifth enemy in a row, then reads the placer's label to refuse a square that is
 * already taken. A success writes both markers back (the point's parent renamed "Aquired" and the
 * label set to "E"), so later calls to these methods see the square as taken.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class DiceSwipeControl : MonoBehaviour {

    //place 33
    public void PlacingEnemies33()
    {
        // h indexes EnemyPlacer (the tapped button) and k indexes EnemiesPoints (where the enemy
        // is spawned); the point index is two below the placer index, so placer 33 maps to point
        // 31.
        int h = 33;
        int k = 31;


        // The five window checks each test four points next to k, never k itself, for a parent
        // named "Aquired"; if any window is full, an enemy on k would complete a run of five. For
        // k = 31 the windows are 32–35, then 30 with 32–34, then 29–30 with 32–33, then 28–30 with
        // 32, then 27–30. The window tested here is k+1 to k+4.
        if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k + 4].transform.parent.name == "Aquired") {

            // A refused run only writes a log message: the placers stay active, no panel is shown
            // and no counter changes.
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            // Window of one point behind k and three ahead (30, 32, 33, 34).
            if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
            {

                Debug.Log("sorry can't place more than 4 consective points");

            }
            else
            {
                // Window of two points behind k and two ahead (29, 30, 32, 33).
                if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
                {

                    Debug.Log("sorry can't place more than 4 consective points");

                }
                else
                {
                    // Window of three points behind k and one ahead (28, 29, 30, 32).
                    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
                    {

                        Debug.Log("sorry can't place more than 4 consective points");


                    }
                    else
                    {
                        // Window of the four points behind k (27 to 30); this is the last run test
                        // before the occupancy check.
                        if (EnemiesPoints[k - 4].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
                        {

                            Debug.Log("sorry can't place more than 4 consective points");
                        }
                        else
                        {
                            // The placer's first child Text is the occupancy marker: any of these
                            // five labels means the square already holds something. A square this
                            // method filled earlier carries "E" and is refused here. This check
                            // runs only when none of the five windows was full.
                            if (EnemyPlacer[h].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[h].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[h].transform.GetChild(0).gameObject.GetComponent<Text>().text =="P1" || EnemyPlacer[h].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[h].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                            {
                                // On an occupied square, every placer is hidden before the error
                                // panel appears, and no placement is spent.
                                Debug.Log("can't place enemy here");

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }

                                // ErrorText1 is written into the panel's text before the panel is
                                // activated, so the panel opens with that message.
                                ErrorTextForEnemyPlacer.text = ErrorText1; 

                                ErrorForEnemyPlacer.SetActive(true);
                            }
                            else
                            {
                                // In a quick game the placement is passed to onlinePart with both
                                // indices (placer h, point k) before the local enemy is created.
                                // With any other value only the local steps below run.
                                if (PlayerPrefs.GetInt("quickgame") == 1)
                                {
                                    onlinePart.EnemyPlacerMultiplayer(h, k);
                                }

                                // The second entry of EnimesPrefab is spawned with point k's
                                // position and rotation; the new object is kept in g.
                                g = Instantiate(EnimesPrefab[1], EnemiesPoints[k].transform.position, EnemiesPoints[k].transform.rotation);
                                // The rotater's target is the point's parent, the same object the
                                // enemy is parented to and renamed in the next two lines.
                                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[k].transform.parent;
                                g.transform.parent = EnemiesPoints[k].transform.parent.gameObject.transform;
                                // Renaming the parent to "Aquired" is what the window checks read,
                                // so this step makes point k count toward runs for later
                                // placements.
                                EnemiesPoints[k].transform.parent.gameObject.name = "Aquired";
                                // The label is set to "E" so the occupancy check refuses this
                                // square next time. Clearing its colour hides the letter but keeps
                                // the marker, and the sprite change shows the enemy instead.
                                EnemyPlacer[h].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                                EnemyPlacer[h].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                                EnemyPlacer[h].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                                // All placers are hidden after a success too, so the player must
                                // reopen them to place again.
                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }

                                // The interactable state of player one's placer button decides who
                                // is charged: when it is interactable player one pays, otherwise
                                // player two pays.
                                if (playerOnePlacerButton.interactable == true)
                                {
                                    PlayerOneEnemyPlacerAmount -= 1;

                                    // With playtype 0 the saved "Enemies" preference also drops by
                                    // one, alongside the in-scene count; the player two branch
                                    // leaves that preference alone.
                                    if (PlayerPrefs.GetInt("playtype") == 0)
                                    {
                                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                                    }

                                    // The label is refreshed after the decrement, so it shows the
                                    // remaining count (e.g. 3 becomes 2).
                                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
                                }
                                
                                else
                                {
                                    // Player two's stock is only the in-scene counter and its
                                    // label; no PlayerPrefs value changes.
                                    PlayerTwoEnemyPlacerAmount -= 1;
                                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

                                }

                                // The success panel is activated last, after the spawn, the
                                // markers and the counter are all updated.
                                SuccessForEnemyPlacer.SetActive(true);
                                
                            }
                        }
                    }
                }
            }
        }

        // player should not be able to place more than 4 consecutive enemies
      
    }

    //place 34
    public void PlacingEnemies34()
    {
        // Placer 34 maps to point 32; the steps match placer 33 with a and b in place of h and k.
        int a = 34;
        int b = 32;

        // For b = 32 the five windows are 33–36, then 31 with 33–35, then 30–31 with 33–34, then
        // 29–31 with 33, then 28–31. Any full window blocks the placement.
        if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired")
        {

            // Blocked by a window of four ahead; only a log message is written, and the placers
            // stay shown.
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
            {

                Debug.Log("sorry can't place more than 4 consective points");

            }
            else
            {
                if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                {

                    Debug.Log("sorry can't place more than 4 consective points");

                }
                else
                {
                    if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                    {

                        Debug.Log("sorry can't place more than 4 consective points");


                    }
                    else
                    {
                        // Last window: the four points 28 to 31 behind b.
                        if (EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                        {

                            Debug.Log("sorry can't place more than 4 consective points");
                        }
                        else
                        {
                            // An "E", "T", "P1", "P2" or "P1&2" label on placer 34 means the
                            // square is taken.
                            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                            {
                                Debug.Log("can't place enemy here");

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }

                                // The error path hides every placer, then fills and shows the
                                // error panel; no counter is charged.
                                ErrorTextForEnemyPlacer.text = ErrorText1;

                                ErrorForEnemyPlacer.SetActive(true);
                            }
                            else
                            {
                                if (PlayerPrefs.GetInt("quickgame") == 1)
                                {
                                    // The multiplayer call receives 34 and 32 and runs before the
                                    // local spawn.
                                    onlinePart.EnemyPlacerMultiplayer(a, b);
                                }

                                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);
                                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                                // Point 32's parent becomes "Aquired", which the windows of
                                // neighbouring placers read.
                                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
                                // The hidden "E" label is the marker that stops placer 34 from
                                // being used twice.
                                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }


                                // The player is chosen from the button state at the moment of the
                                // tap, not from anything stored in this method.
                                if (playerOnePlacerButton.interactable == true)
                                {
                                    PlayerOneEnemyPlacerAmount -= 1;

                                    if (PlayerPrefs.GetInt("playtype") == 0)
                                    {
                                        // The persistent total is reduced only for player one with
                                        // playtype 0.
                                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                                    }

                                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
                                }

                                else
                                {
                                    PlayerTwoEnemyPlacerAmount -= 1;
                                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

                                }
                                
                                // The success panel is shown only on this path; the two blocked
                                // paths never reach it.
                                SuccessForEnemyPlacer.SetActive(true);

                            }
                        }
                    }
                }
            }
        }

        // player should not be able to place more than 4 consecutive enemies

    }

    //place 35
    public void PlacingEnemies35()
    {
        // Placer 35 maps to point 33.
        int a = 35;
        int b = 33;


        // For b = 33 the windows are 34–37, then 32 with 34–36, then 31–32 with 34–35, then 30–32
        // with 34, then 29–32.
        if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired")
        {

            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
            {

                Debug.Log("sorry can't place more than 4 consective points");

            }
            else
            {
                if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                {

                    Debug.Log("sorry can't place more than 4 consective points");

                }
                else
                {
                    // Three points behind (30, 31, 32) plus one ahead (34) form this window.
                    if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                    {

                        Debug.Log("sorry can't place more than 4 consective points");


                    }
                    else
                    {
                        if (EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                        {

                            Debug.Log("sorry can't place more than 4 consective points");
                        }
                        else
                        {
                            // The placer label is checked only after all five windows have passed.
                            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                            {
                                Debug.Log("can't place enemy here");

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }

                                ErrorTextForEnemyPlacer.text = ErrorText1;

                                // The error panel follows the hidden placers; no enemy or counter
                                // is touched.
                                ErrorForEnemyPlacer.SetActive(true);
                            }
                            else
                            {
                                if (PlayerPrefs.GetInt("quickgame") == 1)
                                {
                                    // In a quick game, placer 35 and point 33 are passed on before
                                    // the enemy is created here.
                                    onlinePart.EnemyPlacerMultiplayer(a, b);
                                }

                                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);
                                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                                // Renaming point 33's parent makes it part of any run tested by
                                // placers 31 to 39's windows that include it.
                                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
                                // "E" with a clear colour is invisible on screen but still blocks
                                // the square.
                                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }


                                // Either player one's counter (and possibly the saved total) or
                                // player two's counter drops by exactly one.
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
                                
                                // Success is signalled after the counter label shows the new
                                // amount.
                                SuccessForEnemyPlacer.SetActive(true);
                            }
                        }
                    }
                }
            }
        }

        // player should not be able to place more than 4 consecutive enemies

    }

    //place 36
    public void PlacingEnemies36()
    {
        // Placer 36 maps to point 34.
        int a = 36;
        int b = 34;


        // For b = 34 the windows are 35–38, then 33 with 35–37, then 32–33 with 35–36, then 31–33
        // with 35, then 30–33.
        if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired")
        {

            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
            {

                Debug.Log("sorry can't place more than 4 consective points");

            }
            else
            {
                if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                {

                    Debug.Log("sorry can't place more than 4 consective points");

                }
                else
                {
                    if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                    {

                        Debug.Log("sorry can't place more than 4 consective points");


                    }
                    else
                    {
                        // Window of the four points behind (30 to 33).
                        if (EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                        {

                            Debug.Log("sorry can't place more than 4 consective points");
                        }
                        else
                        {
                            // Any of the five labels marks placer 36's square as occupied.
                            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                            {
                                Debug.Log("can't place enemy here");

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    // Hiding runs over every entry of EnemyPlacer, not just placer
                                    // 36.
                                    EnemyPlacer[i].SetActive(false);
                                }

                                ErrorTextForEnemyPlacer.text = ErrorText1;

                                ErrorForEnemyPlacer.SetActive(true);
                            }
                            else
                            {
                                if (PlayerPrefs.GetInt("quickgame") == 1)
                                {
                                    // Both indices (36 and 34) go to the multiplayer handler
                                    // before local changes.
                                    onlinePart.EnemyPlacerMultiplayer(a, b);
                                }

                                // The enemy spawns on point 34 using its position and rotation.
                                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);
                                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                                // After this rename, point 34 counts as taken in every later
                                // window test.
                                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
                                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }


                                // If player one's button is not interactable, player two pays for
                                // this enemy.
                                if (playerOnePlacerButton.interactable == true)
                                {
                                    PlayerOneEnemyPlacerAmount -= 1;

                                    if (PlayerPrefs.GetInt("playtype") == 0)
                                    {
                                        // The saved "Enemies" value is read and written back one
                                        // lower in a single step.
                                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                                    }

                                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
                                }

                                else
                                {
                                    PlayerTwoEnemyPlacerAmount -= 1;
                                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

                                }
                                
                                // The success panel closes out the placement after all markers are
                                // set.
                                SuccessForEnemyPlacer.SetActive(true);
                            }
                        }
                    }
                }
            }
        }

        // player should not be able to place more than 4 consecutive enemies

    }

    //place 37
    public void PlacingEnemies37()
    {
        // Placer 37 maps to point 35.
        int a = 37;
        int b = 35;

        // For b = 35 the windows are 36–39, then 34 with 36–38, then 33–34 with 36–37, then 32–34
        // with 36, then 31–34.
        if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired")
        {

            Debug.Log("sorry can't place more than 4 consective points");

        }
        else
        {
            if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
            {

                Debug.Log("sorry can't place more than 4 consective points");

            }
            else
            {
                if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                {

                    Debug.Log("sorry can't place more than 4 consective points");

                }
                else
                {
                    // Window of three points behind (32, 33, 34) and one ahead (36).
                    if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                    {

                        Debug.Log("sorry can't place more than 4 consective points");


                    }
                    else
                    {
                        // Last run test for this placer: points 31 to 34.
                        if (EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
                        {

                            Debug.Log("sorry can't place more than 4 consective points");
                        }
                        else
                        {
                            // The occupancy test reads only placer 37's label, not any
                            // neighbour's.
                            if (EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                            {
                                Debug.Log("can't place enemy here");

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }

                                ErrorTextForEnemyPlacer.text = ErrorText1;

                                // The error panel is activated after ErrorText1 is set, so it
                                // never shows stale text.
                                ErrorForEnemyPlacer.SetActive(true);
                            }
                            else
                            {
                                if (PlayerPrefs.GetInt("quickgame") == 1)
                                {
                                    // Placer 37 and point 35 are sent on in a quick game before
                                    // the local spawn.
                                    onlinePart.EnemyPlacerMultiplayer(a, b);
                                }

                                g = Instantiate(EnimesPrefab[1], EnemiesPoints[b].transform.position, EnemiesPoints[b].transform.rotation);
                                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
                                g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
                                // Point 35's parent is marked "Aquired" so later window checks
                                // include it.
                                EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
                                // The label switch to "E" is what makes a second tap on placer 37
                                // fail the occupancy check.
                                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                                EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                                EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                                for (int i = 0; i < EnemyPlacer.Length; i++)
                                {
                                    EnemyPlacer[i].SetActive(false);
                                }


                                // As in the other methods, the button state picks the player whose
                                // count drops.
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
                                    // Player two's counter and its label are updated together.
                                    PlayerTwoEnemyPlacerAmount -= 1;
                                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

                                }

                                // Success feedback is shown once the spawn, the markers and the
                                // player's count are all updated.
                                SuccessForEnemyPlacer.SetActive(true);
                            }
                        }
                    }
                }
            }
        }

        // player should not be able to place more than 4 consecutive enemies

    }
 
}
