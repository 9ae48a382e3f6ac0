/*
 * Five button handlers, one per board slot from 88 to 92, each try to put an enemy on the slot
 * whose UI placer is EnemyPlacer[i] and whose world anchor is EnemiesPoints[i - 2]. A placement is
 * refused if it would make five consecutive points whose parent objects are named "Aquired", or if
 * the placer's label already holds one of the slot markers. On success the enemy prefab is spawned
 * under the point's parent, that parent is renamed "Aquired" and the label is set to "E". These
 * are the two markers that later calls to any of these handlers read back. The occupied refusal
 * and the success path both hide every placer button, and success also charges one enemy to the
 * player whose placer button is interactable.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour {

	/// <summary>
	/// Handles slot 88; the index pair (88, 86) is the only thing that differs between this method
	/// and its four siblings.
	/// </summary>
	public void PlacingEnemies88(){

		// i indexes the UI placer array and b the spawn point array; in this file b always sits
		// two below i.
		int i = 88;
		int b = 86;


		// Each of the five tests checks four neighbours that, together with b, would fill one
		// window of five consecutive points, sliding from b..b+4 down to b-4..b. If all four
		// neighbours in any window are already "Aquired", the placement is refused. For b = 86 the
		// indices read here span 82 to 90.
		if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired") {
			// This refusal only logs and returns, so the placer buttons stay visible and no error
			// panel is shown, unlike the occupied-slot refusal below.
			Debug.Log ("sorry can't place more than 4 consective points");
			return;

		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b - 4].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");
			// Hides every placer, not only slot i, which closes the whole selection.
			for (int j = 0; j < EnemyPlacer.Length; j++) {
				EnemyPlacer [j].SetActive (false);

			}
			// Shows the shared error panel with the ErrorText1 message.
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} else {
			// The multiplayer call is made before the local spawn and receives both the placer
			// index and the point index. It runs only when the saved "quickgame" value is exactly
			// 1.
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (i,b);
			}
			// Spawns EnimesPrefab[2] at the anchor's position and rotation. The reference is kept
			// in the shared field g, which every call overwrites.
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			// The rotater is aimed at the point's parent, and the enemy is then parented to that
			// same object.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// The row tests read this parent name, so this rename is what makes later calls count
			// this point as acquired.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";


			// "E" is the value the occupied test reads. Clearing the text colour hides the letter
			// while the sprite shows the enemy instead.
			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [i].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			// Closes the placer selection after a successful placement, as the error path does.
			for (int j = 0; j < EnemyPlacer.Length; j++) {

				EnemyPlacer [j].SetActive (false);

			}
			// The player who pays is chosen by whether player one's placer button is interactable;
			// in every other state player two is charged.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount -= 1;
				// Only when the saved "playtype" is 0 is player one's spend also taken from the
				// stored "Enemies" count. Player two's spend is never written to PlayerPrefs.
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				// Refreshes player one's counter label from the decremented amount.
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();


			} else {
				PlayerTwoEnemyPlacerAmount -= 1;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

			// The success panel is shown only after the spawn, the markers and the counter have
			// all been updated.
			SuccessForEnemyPlacer.SetActive (true);
		}
			
	}



	/// <summary>
	/// Slot 89 maps to point 87, so the row tests read points 83 to 91.
	/// </summary>
	public void PlacingEnemies89(){

		int i = 89;
		int b = 87;

		// For b = 87 this first window is points 88, 89, 90 and 91.
		if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;

		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b - 4].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");
			for (int j = 0; j < EnemyPlacer.Length; j++) {
				EnemyPlacer [j].SetActive (false);

			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				// Passes (89, 87) to the online side before anything is spawned locally.
				onlinePart.EnemyPlacerMultiplayer (i,b);
			}
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// Marks point 87's parent, so the slots from 88 to 92 in this file now count it in
			// their row windows.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";



			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [i].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int j = 0; j < EnemyPlacer.Length; j++) {

				EnemyPlacer [j].SetActive (false);

			}
			if (playerOnePlacerButton.interactable) {
				// Player one's local count drops by one, with no lower bound applied here.
				PlayerOneEnemyPlacerAmount -= 1;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();


			} else {
				PlayerTwoEnemyPlacerAmount -= 1;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

			SuccessForEnemyPlacer.SetActive (true);
		}

	}



	/// <summary>
	/// Slot 90 maps to point 88, so the row tests read points 84 to 92.
	/// </summary>
	public void PlacingEnemies90(){

		int i = 90;
		int b = 88;

		if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;

		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b - 4].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");
			for (int j = 0; j < EnemyPlacer.Length; j++) {
				EnemyPlacer [j].SetActive (false);

			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (i,b);
			}
			// The anchor is EnemiesPoints[88], which is the b of this method and not i.
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// This rename feeds the row tests of every handler whose windows include point 88.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [i].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int j = 0; j < EnemyPlacer.Length; j++) {

				EnemyPlacer [j].SetActive (false);

			}
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount -= 1;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					// The stored count is read and written back here, so it changes only in
					// playtype 0.
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);

				}

				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();


			} else {
				PlayerTwoEnemyPlacerAmount -= 1;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

			SuccessForEnemyPlacer.SetActive (true);
		}

	}


	/// <summary>
	/// Slot 91 maps to point 89, so the row tests read points 85 to 93.
	/// </summary>
	public void PlacingEnemies91(){

		int i = 91;
		int b = 89;


		if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;

		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b - 4].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");
			for (int j = 0; j < EnemyPlacer.Length; j++) {
				EnemyPlacer [j].SetActive (false);

			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				// Sends (91, 89) when the saved "quickgame" flag is 1.
				onlinePart.EnemyPlacerMultiplayer (i,b);
			}
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// Marks point 89's parent as acquired for later row tests.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";



			// Writes the hidden "E" marker, so the occupied test refuses this slot on the next
			// call.
			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [i].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int j = 0; j < EnemyPlacer.Length; j++) {

				EnemyPlacer [j].SetActive (false);

			}
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount -= 1;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();


			} else {
				// Player two's count only changes in memory and in its label.
				PlayerTwoEnemyPlacerAmount -= 1;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

			SuccessForEnemyPlacer.SetActive (true);

		}
		
	}




	/// <summary>
	/// Slot 92 maps to point 90. Its first window reads up to EnemiesPoints[94], so that array
	/// needs at least 95 entries for this handler to run without an out-of-range exception.
	/// </summary>
	public void PlacingEnemies92(){

		int i = 92;
		int b = 90;

		// For b = 90 this first window is points 91, 92, 93 and 94.
		if (EnemiesPoints[b + 1].transform.parent.name == "Aquired" && EnemiesPoints[b + 2].transform.parent.name == "Aquired" && EnemiesPoints[b + 3].transform.parent.name == "Aquired" && EnemiesPoints[b + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;

		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemiesPoints [b - 4].transform.parent.name == "Aquired" && EnemiesPoints [b - 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 2].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		} else if (EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");
			for (int j = 0; j < EnemyPlacer.Length; j++) {
				EnemyPlacer [j].SetActive (false);

			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (i,b);
			}
			// Spawns at EnemiesPoints[90]'s pose and overwrites g again.
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// Renames point 90's parent so that neighbouring slots see it as acquired.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";



			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [i].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			// Swaps the placer image to the enemy sprite, which is the visible sign of the
			// placement.
			EnemyPlacer [i].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int j = 0; j < EnemyPlacer.Length; j++) {

				EnemyPlacer [j].SetActive (false);

			}
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount -= 1;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();


			} else {
				// Charges player two when player one's button is not interactable.
				PlayerTwoEnemyPlacerAmount -= 1;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}

			// Shows the success panel as the last step of the placement.
			SuccessForEnemyPlacer.SetActive (true);
		}
	

	}



}
