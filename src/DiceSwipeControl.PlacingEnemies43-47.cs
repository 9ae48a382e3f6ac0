/*
 * Five handlers let a player put an enemy on one board slot, and each has the same body with a
 * different fixed pair of indices. The index i picks the slot's button in EnemyPlacer, and j = i −
 * 2 picks the spawn point in EnemiesPoints. A placement is refused if it would complete a run of
 * five consecutive points whose parents are named "Aquired", or if the slot's label is already one
 * of the reserved markers. Otherwise the method runs these steps: tell the online part in quick
 * games, spawn the enemy, mark the point and the slot, hide every placer, and charge the active
 * player's enemy counter.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Handles slot 43, which maps to point 41. The five run checks below look at points 37 through
    /// 45.
    /// </summary>
    public void PlacingEnemies43()
    {
        int i = 43;
        // Points are indexed two lower than placers, so j is always i − 2. A maintainer adding a
        // handler has to keep that offset.
        int j = 41;

        // These five checks cover every window of five consecutive points that contains j: j..j+4,
        // j−1..j+3, j−2..j+2, j−3..j+1 and j−4..j. In each window the other four points must all
        // be "Aquired" for the check to fire. For j = 41 the windows are 41–45, 40–44, 39–43,
        // 38–42 and 37–41. Because && short-circuits, an index further out is only read when the
        // nearer points in that check are already acquired.
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired")
        {
            // A rejection here only logs and returns. The placers stay active and no error panel
            // is shown, unlike the label rejection further down.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Example: if points 38, 39, 40 and 42 are acquired, this check (j−3, j−2, j−1, j+1) fires
        // for j = 41, and placing would make 38–42 a full row of five.
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The slot's first child holds a Text label that records what already sits there. "E",
        // "T", "P1", "P2" and "P1&2" all block placement. The run checks above run first, so an
        // occupied slot between four acquired points logs the run message instead of reaching this
        // error path.
        if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            // Every placer is hidden, not just slot i, so the whole placement overlay closes
            // before the error panel opens.
            for (int k = 0; k < EnemyPlacer.Length; k++)
            {
                EnemyPlacer[k].SetActive(false);
            }
            // ErrorText1 is copied into the shared error Text before the panel is activated, so
            // the panel shows that message.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // In quick games the same i and j go to the online handler before anything is spawned
            // locally. This only happens when the placement has passed every check.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(i, j);
            }
            // The spawned object is stored in the shared field g, which is overwritten on each
            // placement. The prefab at index 1 is used, placed at the point's position and
            // rotation.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
            // The rotater component is aimed at the point's parent, the same transform that is
            // renamed below.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
            // Parenting the enemy under the point's parent keeps it attached to that transform.
            g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;

            // Renaming the parent to "Aquired" is the only state the run checks read. Leaving this
            // out would let unlimited consecutive placements through. After points 41–44 are
            // acquired, for example, PlacingEnemies47 (j = 45) hits its j−4..j−1 check and
            // returns.
            EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
            // The label is set to "E" so the reserved-label check blocks a second placement on
            // this slot. Its colour is then made clear so the marker stays hidden while the sprite
            // shows the enemy.
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            // The slot's Image takes the enemy sprite, which is the visible sign that the slot is
            // occupied.
            EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            // The placers are hidden on success as well, so each opening of the overlay allows one
            // placement.
            for (int k = 0; k < EnemyPlacer.Length; k++)
            {
                EnemyPlacer[k].SetActive(false);
            }

            // The interactable state of player one's placer button decides whose turn it is. Any
            // other state charges player two.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount -= 1;
                // Only when playtype is 0 is the stored "Enemies" count also lowered by one, so
                // player one's persisted stock changes in that mode alone. Player two's count is
                // never written to PlayerPrefs.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                // The label is refreshed from the in-memory counter, not from PlayerPrefs.
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount -= 1;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens only on this path. Both rejection paths leave it untouched.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    /// <summary>
    /// Same flow as PlacingEnemies43 for slot 44 and point 42. The run checks read points 38
    /// through 46.
    /// </summary>
    public void PlacingEnemies44()
    {
        int i = 44;
        int j = 42;

        // For j = 42 the five windows are 42–46, 41–45, 40–44, 39–43 and 38–42. So a point placed
        // by PlacingEnemies43 at 41 counts toward three of them.
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // A slot already labelled "E" by an earlier call to this method lands here, because the
        // clear colour hides the label but does not change its text.
        if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
            // The quick-game notification carries 44 and 42, so the receiving side sees the same
            // placer/point pair as the local spawn.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(i, j);
            }
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
            g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;

            // Point 42's parent becomes "Aquired" here. From then on it counts in the run checks
            // of neighbouring handlers, for example in window 41–45 for PlacingEnemies43.
            EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int k = 0; k < EnemyPlacer.Length; k++)
            {
                EnemyPlacer[k].SetActive(false);
            }

            // Player attribution again depends on the button state at the moment of the call, not
            // on who pressed this slot.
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
    }
    /// <summary>
    /// Same flow for slot 45 and point 43. The run checks read points 39 through 47.
    /// </summary>
    public void PlacingEnemies45()
    {
        int i = 45;
        int j = 43;

        // Example: with 44, 45, 46 and 47 acquired, this first check fires for j = 43 and the
        // method returns before the label is looked at.
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window 40–44 for j = 43: points 40, 41, 42 and 44 must all be acquired for this check to
        // fire.
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // When the label check rejects, nothing is spawned and no counter changes. Only the
        // overlay closes and the error panel appears.
        if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                onlinePart.EnemyPlacerMultiplayer(i, j);
            }
            // The prefab is spawned at point 43's transform and then parented under that point's
            // parent, like the other handlers.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
            g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;

            // This rename feeds the run checks of the handlers for points 39 through 47, whose
            // windows include index 43.
            EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int k = 0; k < EnemyPlacer.Length; k++)
            {
                EnemyPlacer[k].SetActive(false);
            }

            // Only player one's branch can touch the persisted "Enemies" key.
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
    }
    /// <summary>
    /// Same flow for slot 46 and point 44. The run checks read points 40 through 48.
    /// </summary>
    public void PlacingEnemies46()
    {
        int i = 46;
        int j = 44;

        // For j = 44 the windows are 44–48, 43–47, 42–46, 41–45 and 40–44. The first check reads
        // index 48 only if 45, 46 and 47 are already acquired.
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Labels "T", "P1", "P2" and "P1&2" block placement the same way as "E". This method never
        // sets any of them, only "E".
        if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
            // The online call comes before Instantiate, so a failure inside it would stop the
            // local spawn and every bookkeeping step after it.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(i, j);
            }
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
            g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;

            // Once renamed, point 44 closes window 40–44 for PlacingEnemies47 if points 40 through
            // 43 were also acquired.
            EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int k = 0; k < EnemyPlacer.Length; k++)
            {
                EnemyPlacer[k].SetActive(false);
            }

            // Each placement takes exactly one from the chosen player's counter, and the label
            // mirrors the new value.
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
    }
    /// <summary>
    /// Same flow for slot 47 and point 45. The run checks read points 41 through 49.
    /// </summary>
    public void PlacingEnemies47()
    {
        int i = 47;
        int j = 45;
        // For j = 45 this first check can reach index 49 once points 46–48 are acquired. The last
        // check looks at points 41–44.
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // This is the window 41–45. It fires after PlacingEnemies43 through PlacingEnemies46 have
        // each placed an enemy on points 41–44.
        if (EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // An existing "E" here means this handler already placed on slot 47. A repeat press then
        // shows ErrorText1.
        if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                onlinePart.EnemyPlacerMultiplayer(i, j);
            }
            // The prefab index is fixed at 1 in all five handlers. Only the point index j differs
            // between them.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
            g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;

            EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int k = 0; k < EnemyPlacer.Length; k++)
            {
                EnemyPlacer[k].SetActive(false);
            }

            // If player one's button is not interactable, player two is charged, whatever the
            // stored playtype.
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
            // The success panel appears after both counters and the overlay have been updated.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
}
