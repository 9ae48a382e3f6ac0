/*
 * Handles a tap on one of five enemy placer buttons, 83 to 87, each tied to the enemy point two
 * indices lower. Each method first reads the parent names of the four points on either side of its
 * point. If placing there would join four acquired neighbours into a run of five, it only logs and
 * returns. It then shows an error if the placer's label already marks it as taken. Otherwise it
 * passes the pair to the online component in quick games, spawns the enemy under the point's
 * parent, marks that parent "Aquired" and the placer "E", hides every placer and lowers the active
 * player's remaining count.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour {

  /// <summary>
  /// Placer 83 maps to point 81. The other four methods repeat these steps with i and k each one
  /// higher, so a change to the rule here has to be made in all five copies.
  /// </summary>
  public void PlacingEnemies83()
  {
    int i = 83;
    // The window checks read EnemiesPoints[k-4] through EnemiesPoints[k+4]. For k = 81 that is
    // points 77 to 85, so the array needs at least 86 entries.
    int k = 81;

    // The five checks together cover every window of five consecutive points that contains k. Each
    // check tests the four points of one window other than k itself. For k = 81 the third check
    // reads 79, 80, 82 and 83. If all four parents are named "Aquired", an enemy at 81 would
    // complete 79 to 83, so the method stops.
    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k + 4].transform.parent.name == "Aquired")
    {
      // This refusal only logs and returns: the placers stay visible and no error panel appears,
      // unlike the occupancy refusal further down.
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k - 4].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    // This runs only after every window check has passed. So a taken placer whose window is also
    // full ends at the log-only return above, not at this error panel. Any of these five labels
    // counts as occupied, and any other text lets the placement go ahead. The label is read from
    // the placer's first child.
    if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
    {
      Debug.Log("can't place enemy here");

      // Every placer is hidden, not just this one, so the whole selection closes before the error
      // panel is shown.
      for (int j = 0; j < EnemyPlacer.Length; j++)
      {
        EnemyPlacer[j].SetActive(false);
      }

      // The message comes from the shared ErrorText1 field, so all five methods show the same text
      // for this refusal.
      ErrorTextForEnemyPlacer.text = ErrorText1;
      ErrorForEnemyPlacer.SetActive(true);
    }
    else
    {

			// The online component receives the same placer index and point index used locally.
			// The call happens before the enemy is spawned and before the point's parent is
			// renamed below.
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(i,k);
			}

      // The enemy copies the point's position and rotation. Its rotater targets the point's
      // parent, and it is parented to that same object, so it moves with it. The spawned object is
      // kept in the shared field g, which each of these methods overwrites.
      g = Instantiate(EnimesPrefab[2], EnemiesPoints[k].transform.position, EnemiesPoints[k].transform.rotation);
      g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[k].transform.parent;
      g.transform.parent = EnemiesPoints[k].transform.parent.gameObject.transform;

      // The window checks on later calls read this new name. Without it, this point would never
      // count toward a run of five.
      EnemiesPoints[k].transform.parent.gameObject.name = "Aquired";

      // The label is set to "E" but made transparent. The player sees only the sprite, while the
      // occupancy check above still reads "E" and refuses a second placement on this placer.
      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

      EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

      for (int l = 0; l < EnemyPlacer.Length; l++)
      {
        EnemyPlacer[l].SetActive(false);
      }

      // The active player is taken from whether player one's placer button is interactable. If it
      // is, player one's count drops; otherwise player two's does.
      if (playerOnePlacerButton.interactable)
      {
        PlayerOneEnemyPlacerAmount--;
        // Only player one's placements, and only when playtype is 0, also lower the stored
        // "Enemies" preference. The stored value is read, reduced by one and written back in one
        // step.
        if (PlayerPrefs.GetInt("playtype")==0)
        {
          PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies")-1);
        }
        PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
      }
      else
      {
        PlayerTwoEnemyPlacerAmount--;
        PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
      }

      // The success panel is shown only on this path; both refusal paths leave it untouched.
      SuccessForEnemyPlacer.SetActive(true);
    }
  }

  /// <summary>
  /// Placer 84 maps to point 82, so its checks read points 78 to 86 and EnemiesPoints needs at
  /// least 87 entries.
  /// </summary>
  public void PlacingEnemies84()
  {
    int i = 84;
    int k = 82;

    // For k = 82 this first check reads points 83 to 86. If all four are acquired, an enemy at 82
    // would make 82 to 86 a run of five.
    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k + 4].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k - 4].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    // EnemyPlacer needs at least 85 entries for index 84. A placer that already reads "T", "P1",
    // "P2" or "P1&2" is refused just like one holding an enemy.
    if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
    {
      Debug.Log("can't place enemy here");

      for (int j = 0; j < EnemyPlacer.Length; j++)
      {
        EnemyPlacer[j].SetActive(false);
      }

      ErrorTextForEnemyPlacer.text = ErrorText1;
      ErrorForEnemyPlacer.SetActive(true);
    }
    else
    {

			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(i,k);
			}

      g = Instantiate(EnimesPrefab[2], EnemiesPoints[k].transform.position, EnemiesPoints[k].transform.rotation);
      g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[k].transform.parent;
      g.transform.parent = EnemiesPoints[k].transform.parent.gameObject.transform;

      // The mark goes on the parent, not on EnemiesPoints[k] itself, matching what the window
      // checks compare.
      EnemiesPoints[k].transform.parent.gameObject.name = "Aquired";

      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

      EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

      for (int l = 0; l < EnemyPlacer.Length; l++)
      {
        EnemyPlacer[l].SetActive(false);
      }

      // As in the other methods, the side is chosen from the button state at the moment of the
      // call, not from anything passed in.
      if (playerOnePlacerButton.interactable)
      {
        PlayerOneEnemyPlacerAmount--;
        if (PlayerPrefs.GetInt("playtype")==0)
        {
          PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies")-1);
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
  /// Placer 85 maps to point 83, so its window reads points 79 to 87 and EnemiesPoints needs at
  /// least 88 entries.
  /// </summary>
  public void PlacingEnemies85()
  {
    int i = 85;
    int k = 83;

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k + 4].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    // Suppose points 81, 82, 84 and 85 are acquired. For k = 83 they are k-2, k-1, k+1 and k+2, so
    // this third check matches. The method then returns before the placer label is even read.
    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k - 4].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
    {
      Debug.Log("can't place enemy here");

      for (int j = 0; j < EnemyPlacer.Length; j++)
      {
        EnemyPlacer[j].SetActive(false);
      }

      ErrorTextForEnemyPlacer.text = ErrorText1;
      ErrorForEnemyPlacer.SetActive(true);
    }
    else
    {

			// Only a stored quickgame value of exactly 1 triggers the online call. Any other
			// value, including an unset key, places the enemy locally only.
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(i,k);
			}

      g = Instantiate(EnimesPrefab[2], EnemiesPoints[k].transform.position, EnemiesPoints[k].transform.rotation);
      g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[k].transform.parent;
      g.transform.parent = EnemiesPoints[k].transform.parent.gameObject.transform;

      EnemiesPoints[k].transform.parent.gameObject.name = "Aquired";

      // From here on, this placer fails the occupancy check with the error panel on any later tap.
      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

      EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

      for (int l = 0; l < EnemyPlacer.Length; l++)
      {
        EnemyPlacer[l].SetActive(false);
      }

      if (playerOnePlacerButton.interactable)
      {
        PlayerOneEnemyPlacerAmount--;
        if (PlayerPrefs.GetInt("playtype")==0)
        {
          PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies")-1);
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
  /// Placer 86 maps to point 84, so its checks reach EnemiesPoints[88] and the array needs at least
  /// 89 entries.
  /// </summary>
  public void PlacingEnemies86()
  {
    int i = 86;
    int k = 84;

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k + 4].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    // This last check looks only behind the point. For k = 84 it reads points 80 to 83, the window
    // that would end at 84.
    if (EnemiesPoints[k - 4].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
    {
      Debug.Log("can't place enemy here");

      for (int j = 0; j < EnemyPlacer.Length; j++)
      {
        EnemyPlacer[j].SetActive(false);
      }

      ErrorTextForEnemyPlacer.text = ErrorText1;
      ErrorForEnemyPlacer.SetActive(true);
    }
    else
    {
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(i,k);
			}

      // EnimesPrefab[2] is the only prefab these five methods spawn, so the array needs at least
      // three entries.
      g = Instantiate(EnimesPrefab[2], EnemiesPoints[k].transform.position, EnemiesPoints[k].transform.rotation);
      g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[k].transform.parent;
      g.transform.parent = EnemiesPoints[k].transform.parent.gameObject.transform;

      EnemiesPoints[k].transform.parent.gameObject.name = "Aquired";

      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

      EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

      for (int l = 0; l < EnemyPlacer.Length; l++)
      {
        EnemyPlacer[l].SetActive(false);
      }

      if (playerOnePlacerButton.interactable)
      {
        PlayerOneEnemyPlacerAmount--;
        if (PlayerPrefs.GetInt("playtype")==0)
        {
          PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies")-1);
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
  /// Placer 87, the last in this group, maps to point 85. Its checks reach EnemiesPoints[89], so
  /// that array needs at least 90 entries, and EnemyPlacer needs at least 88.
  /// </summary>
  public void PlacingEnemies87()
  {
    int i = 87;
    int k = 85;

    // For k = 85 this check reads points 86 to 89, the window that would start at 85.
    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k + 4].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k + 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k + 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemiesPoints[k + 1].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    // Together with the first check, this covers both ends. The middle three checks cover the
    // windows in which point 85 sits second, third or fourth.
    if (EnemiesPoints[k - 4].transform.parent.name == "Aquired" && EnemiesPoints[k - 3].transform.parent.name == "Aquired" && EnemiesPoints[k - 2].transform.parent.name == "Aquired" && EnemiesPoints[k - 1].transform.parent.name == "Aquired")
    {
      Debug.Log("sorry can't place more than 4 consective points");
      return;
    }

    if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
        EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
    {
      Debug.Log("can't place enemy here");

      for (int j = 0; j < EnemyPlacer.Length; j++)
      {
        EnemyPlacer[j].SetActive(false);
      }

      ErrorTextForEnemyPlacer.text = ErrorText1;
      ErrorForEnemyPlacer.SetActive(true);
    }
    else
    {
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(i,k);
			}

      g = Instantiate(EnimesPrefab[2], EnemiesPoints[k].transform.position, EnemiesPoints[k].transform.rotation);
      g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[k].transform.parent;
      g.transform.parent = EnemiesPoints[k].transform.parent.gameObject.transform;

      // A later call for a neighbouring placer, such as 86 for point 84, will count this point in
      // its window checks.
      EnemiesPoints[k].transform.parent.gameObject.name = "Aquired";

      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
      EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

      EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;

      for (int l = 0; l < EnemyPlacer.Length; l++)
      {
        EnemyPlacer[l].SetActive(false);
      }

      if (playerOnePlacerButton.interactable)
      {
        // The count is lowered without a check here, so it is reduced on every successful
        // placement by player one.
        PlayerOneEnemyPlacerAmount--;
        if (PlayerPrefs.GetInt("playtype")==0)
        {
          PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies")-1);
        }
        PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
      }
      else
      {
        // Player two's placements change only the count and its on-screen text; no preference is
        // written for them.
        PlayerTwoEnemyPlacerAmount--;
        PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
      }

      SuccessForEnemyPlacer.SetActive(true);
    }
  }
}
