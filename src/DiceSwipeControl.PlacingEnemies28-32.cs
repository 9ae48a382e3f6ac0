using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{
    //we have four options to place our enemy so let's utilize this logic to our will

    public void PlacingEnemies28()
    {
        //for this placer this would be the value used to replace at that position
        int placerIndex = 28;

        /////this is the number corresponding to the call of the index for array for points
        int pointIndex = 26;

        //enemy and powerup limiter all around
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            // The five checks together cover every run of five consecutive points that includes
            // the target. For point 26 that means the runs 22-26 through 26-30. This first one is
            // the four points after it, 27 to 30. A refusal here only logs and returns. The placer
            // buttons stay visible and no error panel is shown, which differs from the
            // occupied-point refusal further down.
            return;
        }
        // This run is point 25 plus points 27 to 29. Each run check looks only at the four
        // neighbours. The target point itself is judged by the text test below, so a taken target
        // with free neighbours passes these checks and is caught there.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // This run has the target in the middle: points 24, 25, 27 and 28.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // This run is points 23 to 25 plus point 27.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // This run is the four points before the target, 22 to 25. The indices are plain offsets
        // with no wrap-around past either end of EnemiesPoints, so every index from 22 to 30 must
        // exist here.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The placer's first child Text is the occupancy marker. Any of these five labels means
        // the point already holds a piece. EnemyPlacer is indexed by the placer number (28) and
        // EnemiesPoints by a number two lower (26). Every method in this file keeps that offset of
        // two, and the two arrays must stay aligned that way.
        if (
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                )
        {
            // This refusal closes every placer and shows ErrorText1, whereas the run checks above
            // return with the placers still open.
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
            return;
        }
        //we can only place enemies

        //place an enemy in the world pivot over here

        if(PlayerPrefs.GetInt("quickgame")==1)
        {
            // Placement is shared only after both rule checks have passed, so a refused placement
            // never reaches the opponent. It is sent before the local prefab is created.
            // PlayerPrefs.GetInt gives 0 for a missing key, so with "quickgame" unset nothing is
            // shared.
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }

        // The enemy takes the position and rotation of the chosen point.
        g = Instantiate(EnimesPrefab[0],
             EnemiesPoints[pointIndex].gameObject.transform.position,
             EnemiesPoints[pointIndex].gameObject.transform.rotation);
        // The rotater's target and the new parent set on the next line are the same transform, the
        // point's parent.
        g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].gameObject.transform.parent;
        // Parenting makes the enemy follow any movement of the point's parent.
        g.transform.parent = EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.transform;
        // Renaming the parent to "Aquired" is the only state the run checks read, so it must
        // happen on every successful placement. The "E" written next is what the occupied test
        // reads. Setting its colour to clear hides it on screen while it still works as the
        // marker.
        EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.name = "Aquired";
        //update change text
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        //make text color transparent
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        //change the sprite to prefab icon
        EnemyPlacer[placerIndex].gameObject.GetComponent<Image>().sprite = EnemyPlaceEnemy;

        //enemy and powerup Placers toggler gonnada be toggling off all over again after the action is performed
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            // Every placer is closed after a placement as well, so a new placement needs the
            // placers opened again.
            EnemyPlacer[i].SetActive(false);
        }

        // Whose stock is spent is decided by whether player one's placer button is interactable.
        // Any other state is charged to player two.
        if (playerOnePlacerButton.interactable == true)
        {
            PlayerOneEnemyPlacerAmount--;
            // Only player one's spend is also written to the stored "Enemies" count, and only when
            // "playtype" is 0. Player two's count lives only in the field and its label.
            if (PlayerPrefs.GetInt("playtype") == 0)
            {
                // An unset "Enemies" key reads as 0, so the first spend from an unset key stores
                // -1.
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
            }
            PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        }
        else
        {
            PlayerTwoEnemyPlacerAmount--;
            PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
        }
        // The success panel appears only after the counters and labels have been updated.
        SuccessForEnemyPlacer.SetActive(true);
    }

    /// <summary>
    /// Same steps as PlacingEnemies28, for placer 29 and point 27. Its run checks read points 23 to
    /// 31.
    /// </summary>
    public void PlacingEnemies29()
    {
        //for this placer this would be the value used to replace at that position
        int placerIndex = 29;

        //this is the number corresponding to the call of the index for array for points
        int pointIndex = 27;

        //enemy and powerup limiter all around
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            // Like every run refusal, this returns with the placers still open and no error panel.
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // EnemyPlacer[29] is paired with EnemiesPoints[27], keeping the offset of two.
        if (
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                )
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
        //we can only place enemies

        //place an enemy in the world pivot over here

        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            // Shared only once both rule checks have passed, and before the local enemy is
            // created.
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }

        g = Instantiate(EnimesPrefab[0],
             EnemiesPoints[pointIndex].gameObject.transform.position,
             EnemiesPoints[pointIndex].gameObject.transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].gameObject.transform.parent;
        g.transform.parent = EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.transform;
        // This name is what the run checks of nearby points read when deciding later placements.
        EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.name = "Aquired";
        //update change text
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        //make text color transparent
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        //change the sprite to prefab icon
        EnemyPlacer[placerIndex].gameObject.GetComponent<Image>().sprite = EnemyPlaceEnemy;

        //enemy and powerup Placers toggler gonnada be toggling off all over again after the action is performed
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);
        }

        // Spending follows the interactable state of player one's button, not the placer that was
        // pressed.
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
        SuccessForEnemyPlacer.SetActive(true);
    }

    /// <summary>
    /// Same steps as PlacingEnemies28, for placer 30 and point 28. Its run checks read points 24 to
    /// 32.
    /// </summary>
    public void PlacingEnemies30()
    {
        //for this placer this would be the value used to replace at that position
        int placerIndex = 30;

        //this is the number corresponding to the call of the index for array for points
        int pointIndex = 28;

        //enemy and powerup limiter all around
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // EnemyPlacer[30] is paired with EnemiesPoints[28]. The hidden "E" left by an earlier
        // placement still blocks this point.
        if (
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                )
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
        //we can only place enemies

        //place an enemy in the world pivot over here

        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            // Shared only once both rule checks have passed, and before the local enemy is
            // created.
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }

        g = Instantiate(EnimesPrefab[0],
             EnemiesPoints[pointIndex].gameObject.transform.position,
             EnemiesPoints[pointIndex].gameObject.transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].gameObject.transform.parent;
        g.transform.parent = EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.transform;
        // Marks point 28 as taken for the run checks of points 24 to 32.
        EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.name = "Aquired";
        //update change text
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        //make text color transparent
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        //change the sprite to prefab icon
        EnemyPlacer[placerIndex].gameObject.GetComponent<Image>().sprite = EnemyPlaceEnemy;

        //enemy and powerup Placers toggler gonnada be toggling off all over again after the action is performed
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);
        }

        if (playerOnePlacerButton.interactable == true)
        {
            PlayerOneEnemyPlacerAmount--;
            // The stored "Enemies" count changes only for player one when "playtype" is 0.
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

    /// <summary>
    /// Same steps as PlacingEnemies28, for placer 31 and point 29. Its run checks read points 25 to
    /// 33.
    /// </summary>
    public void PlacingEnemies31()
    {
        //for this placer this would be the value used to replace at that position
        int placerIndex = 31;

        //this is the number corresponding to the call of the index for array for points
        int pointIndex = 29;

        //enemy and powerup limiter all around
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // EnemyPlacer[31] is paired with EnemiesPoints[29].
        if (
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                )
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
        //we can only place enemies

        //place an enemy in the world pivot over here

        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            // Shared only once both rule checks have passed, and before the local enemy is
            // created.
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }

        g = Instantiate(EnimesPrefab[0],
             EnemiesPoints[pointIndex].gameObject.transform.position,
             EnemiesPoints[pointIndex].gameObject.transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].gameObject.transform.parent;
        g.transform.parent = EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.transform;
        // Marks point 29 as taken for the run checks of points 25 to 33.
        EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.name = "Aquired";
        //update change text
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        //make text color transparent
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        //change the sprite to prefab icon
        EnemyPlacer[placerIndex].gameObject.GetComponent<Image>().sprite = EnemyPlaceEnemy;

        //enemy and powerup Placers toggler gonnada be toggling off all over again after the action is performed
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);
        }

        if (playerOnePlacerButton.interactable == true)
        {
            PlayerOneEnemyPlacerAmount--;
            // The stored "Enemies" count changes only for player one when "playtype" is 0.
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

    /// <summary>
    /// Same steps as PlacingEnemies28, for placer 32 and point 30. Its run checks read points 26 to
    /// 34, so EnemiesPoints needs at least 35 entries for this method.
    /// </summary>
    public void PlacingEnemies32()
    {
        //for this placer this would be the value used to replace at that position
        int placerIndex = 32;

        //this is the number corresponding to the call of the index for array for points
        int pointIndex = 30;

        //enemy and powerup limiter all around
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            //we got the rules
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // EnemyPlacer[32] is paired with EnemiesPoints[30], so EnemyPlacer needs at least 33
        // entries.
        if (
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
                (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
                )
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
        //we can only place enemies

        //place an enemy in the world pivot over here

        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            // Shared only once both rule checks have passed, and before the local enemy is
            // created.
            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
        }

        g = Instantiate(EnimesPrefab[0],
             EnemiesPoints[pointIndex].gameObject.transform.position,
             EnemiesPoints[pointIndex].gameObject.transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].gameObject.transform.parent;
        g.transform.parent = EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.transform;
        // Marks point 30 as taken for the run checks of points 26 to 34.
        EnemiesPoints[pointIndex].gameObject.transform.parent.gameObject.name = "Aquired";
        //update change text
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        //make text color transparent
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
        //change the sprite to prefab icon
        EnemyPlacer[placerIndex].gameObject.GetComponent<Image>().sprite = EnemyPlaceEnemy;

        //enemy and powerup Placers toggler gonnada be toggling off all over again after the action is performed
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(false);
        }

        if (playerOnePlacerButton.interactable == true)
        {
            PlayerOneEnemyPlacerAmount--;
            // The stored "Enemies" count changes only for player one when "playtype" is 0.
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
