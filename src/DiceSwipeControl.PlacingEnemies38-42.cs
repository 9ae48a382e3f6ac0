/*
 * Five button handlers, one for each placer slot from 38 to 42, each try to put an enemy from
 * EnimesPrefab[1] on a fixed entry of EnemiesPoints, and the point index is always two below the
 * slot index. Each handler first refuses the move if it would leave five occupied points in a row.
 * A point counts as occupied when its parent object is named "Aquired". It then refuses a slot
 * whose label already holds "E", "T", "P1", "P2" or "P1&2"; in that case it hides every placer and
 * shows the error panel. On success it mirrors the move to onlinePart in quick games, spawns the
 * enemy, marks the point's parent and the slot as taken, hides all placers, lowers the active
 * player's count and shows the success panel, and the parent names and labels it writes are what
 * later calls to these handlers read.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class DiceSwipeControl : MonoBehaviour {

	/// <summary>
	/// Takes no arguments, so the slot and point are fixed inside the method. It needs
	/// EnemyPlacer[38] to carry an Image and to have a first child with a Text component, and every
	/// EnemiesPoints entry it reads must have a parent.
	/// </summary>
	public void PlacingEnemies38 () {

		// Slot 38 in EnemyPlacer maps to point 36 in EnemiesPoints. The same offset of two holds
		// in every handler here: 38 − 2 = 36.
		int placerIndex = 38;

		// The run checks never read this point itself, so whether the point is free is decided
		// only by the label check further down.
		int pointIndex = 36;



		// These five checks cover every run of five consecutive points that contains pointIndex.
		// Each one tests the four other points in that run. For point 36 the runs are 36–40,
		// 35–39, 34–38, 33–37 and 32–36, so EnemiesPoints must hold indices 32 to 40. "Aquired"
		// must match exactly the name given to a parent when an enemy is placed below.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			// A full run only logs and returns. The placers stay visible, no error panel appears
			// and no count changes, so another slot can still be chosen.
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Run 35–39: three points after this one and one before it.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Run 34–38: two points on each side.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Run 33–37: one point after and three before.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Run 32–36. Here pointIndex - 4 is the lowest index the method reads.
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}


		// Any of these five labels marks the slot as used. A successful placement below writes
		// "E", so a second press on the same slot ends here. The conditions are checked left to
		// right and stop at the first match.
		if (EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

            // Every placer is hidden, not only this one, which closes the whole picking view
            // before the error panel appears.
            for (int k = 0; k < EnemyPlacer.Length; k++)
            {
                EnemyPlacer[k].SetActive(false);
            }

			// The message is set before the panel is activated, so the panel opens with ErrorText1
			// already in place.
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);

		} else {
			// Quick games forward the same slot and point pair to onlinePart before the local
			// spawn, here (38, 36). The local placement below runs in both cases.
			if(PlayerPrefs.GetInt("quickgame") == 1){
				onlinePart.EnemyPlacerMultiplayer (placerIndex,pointIndex);
			}
			// Always uses the prefab at index 1, spawned at the point's own position and rotation.
			g=Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
			// The rotater's target is the point's parent, the same object that becomes the enemy's
			// parent and gets renamed two lines down.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			// Assigning transform.parent keeps the world position given by Instantiate, so the
			// enemy stays on the point while moving with its parent.
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			// The run checks in every handler read this name. Without the rename, the
			// five-in-a-row rule would never count this enemy.
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            // Writing "E" makes later presses of this slot fail the label check. The colour is
            // then set to clear, so the marker is invisible and only the new sprite shows.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            // Hides every placer after the slot's label and sprite are updated, so one press
            // places one enemy.
            for (int k = 0; k < EnemyPlacer.Length; k++)
            {
                EnemyPlacer[k].SetActive(false);
            }
            // The interactable state of player one's placer button decides who pays. If the button
            // is interactable, player one's count drops; otherwise player two's does.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // Only player one's move, and only when playtype is 0, also spends the stored
                    // Enemies value. For example, a stored 3 becomes 2.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                // The count is lowered before its label is refreshed, so the text shows the new
                // value, for example 5 becomes 4.
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }

            // Shown only on success; the occupied-slot branch shows ErrorForEnemyPlacer instead.
            SuccessForEnemyPlacer.SetActive(true);
		}
	}







	/// <summary>
	/// Same flow as PlacingEnemies38, but for slot 39 and point 37. Its run checks read
	/// EnemiesPoints 33 to 41.
	/// </summary>
	public void PlacingEnemies39 () {


		int placerIndex = 39;

		// 39 − 2 = 37.
		int pointIndex = 37;



		// The runs for point 37 are 37–41 here, then 36–40, 35–39, 34–38 and 33–37. If any one of
		// them is fully occupied, the method stops before anything is spawned or sent online.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Reached only when no run is full. A slot that is both labelled and inside a full run
		// therefore logs the run message, not this one.
		if (EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			for (int k = 0; k < EnemyPlacer.Length; k++) {
				EnemyPlacer [k].SetActive (false);
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);

		} else {

			if(PlayerPrefs.GetInt("quickgame") == 1){
				// Sent as (39, 37).
				onlinePart.EnemyPlacerMultiplayer (placerIndex,pointIndex);
			}

			g=Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			// Once renamed, this parent counts as occupied for every handler whose point lies
			// within four of 37, including those for points 36, 38, 39 and 40 in this file.
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int k = 0; k < EnemyPlacer.Length; k++) {
				EnemyPlacer [k].SetActive (false);
			}
            // Player two's branch writes nothing to PlayerPrefs, so only player one's spending is
            // stored.
            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;

                if(PlayerPrefs.GetInt("playtype") == 0){
                PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

            // Activated last, after the counts and labels already hold their new values.
            SuccessForEnemyPlacer.SetActive (true);
		}
	}








	/// <summary>
	/// Slot 40 and point 38. The run checks cover EnemiesPoints 34 to 42.
	/// </summary>
	public void PlacingEnemies40 () {

		int placerIndex = 40;

		int pointIndex = 38;



		// For example, if points 39, 40, 41 and 42 all have parents named "Aquired", this first
		// check returns and point 38 stays empty.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}


		// The label comes from the placer's first child, so a placer without children or without a
		// Text component cannot be checked here.
		if (EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			for (int k = 0; k < EnemyPlacer.Length; k++) {
				EnemyPlacer [k].SetActive (false);
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);

		} else {

			if(PlayerPrefs.GetInt("quickgame") == 1){
				// Sent as (40, 38).
				onlinePart.EnemyPlacerMultiplayer (placerIndex,pointIndex);
			}

			// Instantiate returns the clone, which then gets its rotater target and its parent.
			g=Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			// The rename happens before the placers are hidden and the counts change, so the board
			// state is updated even though nothing else reads it within this call.
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int k = 0; k < EnemyPlacer.Length; k++) {
				EnemyPlacer [k].SetActive (false);
			}
            // Whose turn it is comes from the button's interactable flag, not from an explicit
            // turn variable.
            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;

                if(PlayerPrefs.GetInt("playtype") == 0){
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

            SuccessForEnemyPlacer.SetActive (true);
		}
	}














	/// <summary>
	/// Slot 41 and point 39. The run checks cover EnemiesPoints 35 to 43.
	/// </summary>
	public void PlacingEnemies41 () {

		int placerIndex = 41;

		int pointIndex = 39;



		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// For example, with 35, 36, 37 and 38 occupied and 40 free, the first four checks pass but
		// this one returns.
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Only the five listed strings block placement. Any other label text, including an empty
		// one, lets the enemy be placed.
		if (EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			for (int k = 0; k < EnemyPlacer.Length; k++) {
				EnemyPlacer [k].SetActive (false);
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);

		} else {

			if(PlayerPrefs.GetInt("quickgame") == 1){
				// Sent as (41, 39).
				onlinePart.EnemyPlacerMultiplayer (placerIndex,pointIndex);
			}

			g=Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			// The name is set on the parent, not on the point itself, which matches what every run
			// check reads.
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int k = 0; k < EnemyPlacer.Length; k++) {
				EnemyPlacer [k].SetActive (false);
			}
            // Player one pays only while the button is interactable, so for example a count of 2
            // drops to 1 and the label shows 1.
            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;

                if(PlayerPrefs.GetInt("playtype") == 0){
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

            SuccessForEnemyPlacer.SetActive (true);
		}
	}





	/// <summary>
	/// Slot 42 and point 40. The checks read up to EnemiesPoints[44], so that array needs at least
	/// 45 entries and EnemyPlacer at least 43.
	/// </summary>
	public void PlacingEnemies42 () {

		int placerIndex = 42;

		int pointIndex = 40;



		// Here pointIndex + 4 is 44, the highest index read by any handler shown.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}


		// The same five markers as in the other handlers. A slot that another part of the game has
		// labelled "T", "P1", "P2" or "P1&2" is refused just like one holding an enemy.
		if (EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			for (int k = 0; k < EnemyPlacer.Length; k++) {
				EnemyPlacer [k].SetActive (false);
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);

		} else {

			if(PlayerPrefs.GetInt("quickgame") == 1){
				// Sent as (42, 40).
				onlinePart.EnemyPlacerMultiplayer (placerIndex,pointIndex);
			}

			g=Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			// The hidden "E" is the only per-slot record that an enemy was placed from this
			// placer.
			EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int k = 0; k < EnemyPlacer.Length; k++) {
				EnemyPlacer [k].SetActive (false);
			}
            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;

                if(PlayerPrefs.GetInt("playtype") == 0){
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				// Player two's spending changes only the in-memory count and its label.
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

                // The success panel is shown whichever player paid.
                SuccessForEnemyPlacer.SetActive (true);
		}
	}

}
