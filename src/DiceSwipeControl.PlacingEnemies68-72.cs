/*
 * Five button handlers, one per enemy placer slot from 68 to 72, try to put an enemy on a board
 * point. They share one body and differ only in two indices: a, the slot in EnemyPlacer, and b,
 * the point in EnemiesPoints, which is a minus 2 in each. A placement is refused with only a log
 * line when the four other points of any five-point window around b already sit under parents
 * named "Aquired". It is refused with the error panel when the slot's label already holds an
 * occupied marker. Otherwise the enemy is spawned, its point's parent is renamed "Aquired" and the
 * slot label is set to "E", which is the state both checks read on later calls; then the active
 * player's counter drops by one.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Handles slot 68 and board point 66; its run tests may read points 62 to 70, so EnemiesPoints
    /// needs at least 71 entries once the first test reaches its last term.
    /// </summary>
    public void PlacingEnemies68()
    {
        // a indexes EnemyPlacer and b indexes EnemiesPoints; here a is 68 and b works out to 66.
        int a = 68;int b = 65+1;
        // The five tests are the five windows of five consecutive points that contain b, each
        // checked without b itself: b+1..b+4, b-1..b+3, b-2..b+2, b-3..b+1 and b-4..b-1. If all
        // four other points of any window are under an "Aquired" parent, placing at b would
        // complete a run of five. With b = 66, this first window checks points 67, 68, 69 and 70.
        if(EnemiesPoints[ b+1].transform.parent.name == "Aquired" && EnemiesPoints[b+2].transform.parent.name == "Aquired" && EnemiesPoints[b+3].transform.parent.name == "Aquired" && EnemiesPoints[b+4].transform.parent.name == "Aquired")
         {
            // This refusal and the next four only log; they neither hide the placers nor show the
            // error panel, and no counter or preference changes.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" 


            
            )
        {
            // Reached when the slot's label reads exactly E, T, P1, P2 or P1&2; the comparison is
            // exact and case-sensitive, so any other text lets the placement go ahead.
            Debug.Log("can't place enemy here");
            // Every entry in EnemyPlacer is deactivated, not only slot a.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
                
            }
            // The message is assigned before the panel is activated, so the panel shows ErrorText1
            // as soon as it appears.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
       
        else
        {
            // In a quick game the same a and b are passed to onlinePart before the local enemy
            // exists; the local steps below run in both modes.
            if(PlayerPrefs.GetInt("quickgame")==1)
            {
                onlinePart.EnemyPlacerMultiplayer(a, b);
            }
            
            // The prefab at index 2 is spawned with point b's position and rotation.
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[ b ].transform.position, EnemiesPoints[b].transform.rotation);
            // The rotater's target and the new parent are the same object, the point's parent, so
            // the enemy follows that object's transform.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
            g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
            // This rename is the mark the run-of-five tests read; point 66 now counts as taken for
            // slots 69 to 72, whose windows include it.
            EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
            // Setting "E" sends any later call for this slot into the occupied branch.
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // A clear colour hides the letter, so only the sprite set next is visible while the
            // text still works as the occupied marker.
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
                
            }
            // The payer is whoever's placer button is interactable; when player one's is not, the
            // cost goes to player two.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                // The stored "Enemies" preference drops only when playtype is 0, and only for
                // player one.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
 
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                // The label is refreshed after the decrement, so it shows the remaining count.
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel is shown only on this branch, after the count has been updated.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    /// <summary>
    /// Handles slot 69 and point 67; its run tests may read points 63 to 71.
    /// </summary>
    public void PlacingEnemies69()
    {
        int a = 69;int b = 66+1;
        // For b = 67 the windows check 68 to 71, then 66 with 68 to 70, then 65, 66, 68, 69, then
        // 64 to 66 with 68, then 63 to 66.
        if(EnemiesPoints[ b+1].transform.parent.name == "Aquired" && EnemiesPoints[b+2].transform.parent.name == "Aquired" && EnemiesPoints[b+3].transform.parent.name == "Aquired" && EnemiesPoints[b+4].transform.parent.name == "Aquired")
         {
            // As in the other slots, a refused run only logs, and the placers stay open for
            // another choice.
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" 


            
            )
        {
            // The label checked is the first child of slot 69, the same child that a successful
            // call below sets to "E".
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
            if(PlayerPrefs.GetInt("quickgame")==1)
            {
                // Sends slot 69 and point 67 to the multiplayer side before the local spawn.
                onlinePart.EnemyPlacerMultiplayer(a, b);
            }
            
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[ b ].transform.position, EnemiesPoints[b].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
            g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
            // Marks point 67's parent as "Aquired", which the tests of slots 68 and 70 to 72 read,
            // since their windows include it.
            EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
                
            }
            // Reads the same button state as the other slots, so turn ownership here rests only on
            // that button's interactable flag.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
 
                    // Lowers the saved "Enemies" value by one on each placement in playtype 0.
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
    /// Handles slot 70 and point 68; its run tests may read points 64 to 72.
    /// </summary>
    public void PlacingEnemies70()
    {
        int a = 70;int b = 67+1;
        // For b = 68: 69 to 72; 67 with 69 to 71; 66, 67, 69, 70; 65 to 67 with 69; and 64 to 67.
        if(EnemiesPoints[ b+1].transform.parent.name == "Aquired" && EnemiesPoints[b+2].transform.parent.name == "Aquired" && EnemiesPoints[b+3].transform.parent.name == "Aquired" && EnemiesPoints[b+4].transform.parent.name == "Aquired")
         {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" 


            
            )
        {
            // An occupied slot closes all placers and shows the error text instead of spawning.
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
            if(PlayerPrefs.GetInt("quickgame")==1)
            {
                // The multiplayer call gets slot 70 and point 68.
                onlinePart.EnemyPlacerMultiplayer(a, b);
            }
            
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[ b ].transform.position, EnemiesPoints[b].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
            g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
            // From here point 68 is taken for any window that covers it, including those of slots
            // 68, 69, 71 and 72.
            EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // Clear text colour keeps the "E" marker readable by the occupied check but hidden on
            // screen.
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
                
            }
            // When player one's placer button is interactable, only player one's count and label
            // change in this call.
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
                // Player two's branch never touches the stored "Enemies" preference.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    /// <summary>
    /// Handles slot 71 and point 69; its run tests may read points 65 to 73.
    /// </summary>
    public void PlacingEnemies71()
    {
        int a = 71;int b = 68+1;
        // For b = 69: 70 to 73; 68 with 70 to 72; 67, 68, 70, 71; 66 to 68 with 70; and 65 to 68.
        if(EnemiesPoints[ b+1].transform.parent.name == "Aquired" && EnemiesPoints[b+2].transform.parent.name == "Aquired" && EnemiesPoints[b+3].transform.parent.name == "Aquired" && EnemiesPoints[b+4].transform.parent.name == "Aquired")
         {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" 


            
            )
        {
            // Same occupied-slot refusal as the other slots, here for slot 71.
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
            if(PlayerPrefs.GetInt("quickgame")==1)
            {
                // Slot 71 and point 69 go to the multiplayer side before the local changes below.
                onlinePart.EnemyPlacerMultiplayer(a, b);
            }
            
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[ b ].transform.position, EnemiesPoints[b].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
            g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
            // Point 69's parent becomes "Aquired" and is read by the run tests of slots 68 to 70
            // and 72.
            EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
                
            }
            // Counter and label updates follow the same player choice as every other slot.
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
            // Shown after the hide loop above, so the success panel appears with the placers
            // closed.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
    /// <summary>
    /// Handles slot 72 and point 70, the highest here; its run tests may read points 66 to 74, so
    /// EnemiesPoints needs at least 75 entries when the first test runs in full.
    /// </summary>
    public void PlacingEnemies72()
    {
        int a = 72;int b = 69+1;
        // For b = 70: 71 to 74; 69 with 71 to 73; 68, 69, 71, 72; 67 to 69 with 71; and 66 to 69.
        if(EnemiesPoints[ b+1].transform.parent.name == "Aquired" && EnemiesPoints[b+2].transform.parent.name == "Aquired" && EnemiesPoints[b+3].transform.parent.name == "Aquired" && EnemiesPoints[b+4].transform.parent.name == "Aquired")
         {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(EnemiesPoints[b - 4].transform.parent.name == "Aquired" && EnemiesPoints[b - 3].transform.parent.name == "Aquired" && EnemiesPoints[b - 2].transform.parent.name == "Aquired" && EnemiesPoints[b - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else if(
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E"||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" 


            
            )
        {
            // A slot already marked by an earlier call, or holding T, P1, P2 or P1&2, ends here.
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
                // In a quick game the multiplayer side receives slot 72 and point 70 before the
                // local spawn.
                onlinePart.EnemyPlacerMultiplayer(a, b);
            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[ b ].transform.position, EnemiesPoints[b].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[b].transform.parent;
            g.transform.parent = EnemiesPoints[b].transform.parent.gameObject.transform;
            // Point 70's parent becomes "Aquired"; the windows of slots 68 to 71 include point 70.
            EnemiesPoints[b].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // The marker stays "E" but is drawn clear, leaving the sprite as the visible sign of
            // the enemy.
            EnemyPlacer[a].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[a].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
                
            }
            // The placing player's count drops by one whether or not the game is a quick game.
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
            // Signals a completed placement for slot 72 after the count label has been refreshed.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
}
