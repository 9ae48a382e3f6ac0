/*
 * Handles enemy placement for squares 63 to 67. Each method maps its square number ns to a point
 * index x = ns - 2. It refuses the placement if it would make five taken points in a row, or if
 * the square's label already marks it as used. Otherwise it spawns an enemy at the point, renames
 * the point's parent to "Aquired" and relabels the square "E". Later calls read back exactly those
 * names and labels, so the five methods depend on one another's writes. They share the field g,
 * the placer and point arrays, the per-player counters and the success and error panels, and
 * differ only in ns, x and the prefab index.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{
	/// <summary>
	/// Places an enemy for square 63 at point 61. In every method here the square number is two
	/// above the point index.
	/// </summary>
	public void PlacingEnemies63()
	{
		int ns = 63;
		// x indexes EnemiesPoints and ns indexes EnemyPlacer, and keeping ns = x + 2 is what ties
		// the tapped square to its point.
		int x = 61;

		// The five checks cover every window of five consecutive points that contains x, each
		// testing the other four members, so with x = 61 they read points 57 to 65. A point counts
		// as taken when its parent object is named "Aquired", the name written on success below.
		// Point x itself is not tested here; the label check further down catches a repeat
		// placement.
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
		{
			// These refusals only log and return, so no placer square is hidden, no panel is shown
			// and no counter changes.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Window x-1 to x+3, here points 60, 62, 63 and 64.
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Window x-2 to x+2, with x in the middle and two taken points on each side.
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Window x-3 to x+1, here points 58, 59, 60 and 62.
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Window x-4 to x-1, the four points directly below x, here 57 to 60.
		if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}

		// Any of these five labels refuses the square. "E" is the label written on success below,
		// so a second tap on the same square ends here; any other text, including an empty one,
		// lets placement continue.
		if (EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			// All placer squares are hidden before the error panel appears, so this attempt ends
			// the placing step just as a success does.
			for (int i = 0; i < EnemyPlacer.Length; i++)
			{
				EnemyPlacer[i].SetActive(false);
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);

			return;
		}
		else
		{
			// In a quick game the square and point are passed to the online part first; the local
			// spawn below runs in both modes.
			if (PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(ns, x);
			}
			
			// The enemy takes the point's position and rotation, and its rotater targets the
			// point's parent, the object the run checks inspect.
			g = Instantiate(EnimesPrefab[1], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;

			// The enemy becomes a child of the point's parent object, the same object the rotater
			// targets and that gets renamed below. It therefore moves with that object.
			g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;

			// The run checks in every method here compare against exactly this name, so this
			// rename is what makes point 61 count as taken for its neighbours.
			EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";

			// The label becomes "E" but is drawn in a clear colour, so the square shows only the
			// enemy sprite while the text still blocks a repeat placement.
			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[ns].GetComponent<Image>().sprite = EnemyPlaceEnemy;

			// Hiding every square ends the placing step for both players after a success.
			for (int i = 0; i < EnemyPlacer.Length; i++)
			{
				EnemyPlacer[i].SetActive(false);
			}

			
			// Which counter drops depends on which placer button is interactable: if player one's
			// is, player one pays for this enemy, otherwise player two does.
			if (playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount -= 1;

				// The stored "Enemies" count is reduced only when playtype is 0. A missing key
				// reads as 0 in PlayerPrefs.
				if (PlayerPrefs.GetInt("playtype") == 0)
				{
					PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
				}
				
				// The label is refreshed from the in-memory field, not from the stored pref, so
				// the two need not match when playtype is not 0.
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
				
			}
			else
			{
				// Player two has no stored counterpart, so only the field and its label change.
				PlayerTwoEnemyPlacerAmount -= 1;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}

		   	// Within this method the success panel appears only on this path, after every other
		   	// state change has been made.
		   	SuccessForEnemyPlacer.SetActive(true);
		}

	}
	/// <summary>
	/// Square 64 at point 62 follows the same rules as square 63, with every point index shifted up
	/// by one.
	/// </summary>
	public void PlacingEnemies64()
	{
		int ns = 64;
		int x = 62;

		// With x = 62 the five windows span points 58 to 66.
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}

		// A square already labelled "E" from an earlier success, or carrying any of the other four
		// labels, is refused here.
		if (EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
		else
		{
			// Quick-game placements are forwarded with ns = 64 and x = 62.
			if (PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(ns, x);
			}
			// Squares 63 and 64 both spawn prefab index 1.
			g = Instantiate(EnimesPrefab[1], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;

			g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;

			// Marking point 62 makes it count in the run checks of squares 63 (x = 61) and 65 (x =
			// 63), both of whose windows include it.
			EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[ns].GetComponent<Image>().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++)
			{
				EnemyPlacer[i].SetActive(false);
			}

			// The turn is read from the same button state as in the other squares.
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
	/// Square 65 at point 63 is the first square here to spawn prefab index 2.
	/// </summary>
	public void PlacingEnemies65()
	{
		int ns = 65;
		int x = 63;

		// With x = 63 the windows span points 59 to 67. For example, if points 59, 60, 61 and 62
		// are all "Aquired", the last check refuses, because placing at 63 would make five in a
		// row from 59 to 63.
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}

		// This is the same label test as the other squares, applied to square 65's own label.
		if (EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
		else
		{
			// In a quick game, ns = 65 and x = 63 are passed on before the local spawn.
			if (PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(ns, x);
			}
			// From this square on, prefab index 2 is used.
			g = Instantiate(EnimesPrefab[2], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;

			g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;

			// Renaming point 63's parent means a later call for square 63 (x = 61) sees it in its
			// x + 2 slot.
			EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[ns].GetComponent<Image>().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++)
			{
				EnemyPlacer[i].SetActive(false);
			}

			if (playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount -= 1;

				// As for the other squares, only playtype 0 also reduces the stored count.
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
	/// Square 66 at point 64.
	/// </summary>
	public void PlacingEnemies66()
	{
		int ns = 66;
		int x = 64;

		// With x = 64 the windows span points 60 to 68. For example, taken points 62, 63, 65 and
		// 66 trip the middle check.
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}

		// A refusal here hides every placer square and shows ErrorText1, just as for the other
		// squares.
		if (EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
		else
		{
			if (PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(ns, x);
			}
			// Square 66 uses prefab index 2, the same as square 65.
			g = Instantiate(EnimesPrefab[2], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;

			g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;

			// After this, point 64 falls inside the windows of squares 63 to 67, since each of
			// them reads up to four points on either side.
			EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[ns].GetComponent<Image>().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++)
			{
				EnemyPlacer[i].SetActive(false);
			}

			// The interactable state of player one's button again decides whose amount is charged.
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
	/// Square 67 at point 65 spawns prefab index 2.
	/// </summary>
	public void PlacingEnemies67()
	{
		int ns = 67;
		int x = 65;

		// With x = 65 the windows reach from point 61 up to 69.
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x + 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x + 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[x + 1].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// For example, if points 61 to 64 are all taken, this check refuses square 67.
		if (EnemiesPoints[x - 4].transform.parent.name == "Aquired" && EnemiesPoints[x - 3].transform.parent.name == "Aquired" && EnemiesPoints[x - 2].transform.parent.name == "Aquired" && EnemiesPoints[x - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}

		// The label test is unchanged: "E", "T", "P1", "P2" or "P1&2" on square 67's label stops
		// placement.
		if (EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
		else
		{
			// Quick-game placements here are forwarded with ns = 67 and x = 65.
			if (PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(ns, x);
			}
			g = Instantiate(EnimesPrefab[2], EnemiesPoints[x].transform.position, EnemiesPoints[x].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[x].transform.parent;

			g.transform.parent = EnemiesPoints[x].transform.parent.gameObject.transform;

			// Point 65 becomes visible as taken to the run checks of squares 63 to 67.
			EnemiesPoints[x].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[ns].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[ns].GetComponent<Image>().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++)
			{
				EnemyPlacer[i].SetActive(false);
			}

			if (playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount -= 1;
				
				// The stored count is gated on playtype 0 here as in the other squares.
				if(PlayerPrefs.GetInt("playtype")==0)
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
		   
		   // The success panel is shown last, after the counter and its label are updated.
		   SuccessForEnemyPlacer.SetActive(true);
		}
	}

}
