/*
 * Handles taps on enemy-placer buttons 23 to 27 by putting an enemy on the matching board point.
 * Each method pairs placer index a with point index b = a - 2. A placement is refused when four
 * neighbouring points already have the parent name "Aquired", or when the placer's label shows an
 * occupant. Otherwise the method spawns the enemy, marks the point and the placer, closes every
 * placer and charges one enemy to whichever player's button is interactable. In quick-game mode
 * the placement goes to onlinePart before anything changes locally.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class DiceSwipeControl  : MonoBehaviour {

	/// <summary>
	/// Placer 23 maps to point 21. The run test reads points 17 to 25, so EnemiesPoints needs at
	/// least 26 entries.
	/// </summary>
	public void PlacingEnemies23 (){

		// a indexes EnemyPlacer, the button whose label and image record what occupies it.
		int a = 23;
		// b indexes EnemiesPoints, whose parent's name holds the "Aquired" mark. In all five
		// methods b is a - 2.
		int b = 21;

			// The five windows are the five runs of five that could include b. For b = 21 they are
			// 22-25, 20 plus 22-24, 19-20 plus 22-23, 18-20 plus 22, and 17-20. Point b itself is
			// never read, so the test asks only whether b would complete a run.
			if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b + 4].transform.parent.name == "Aquired") {

				// This return leaves the placer buttons open and shows neither the error panel nor
				// the success panel. Only the log records the refusal.
				Debug.Log ("sorry can't place more than 4 consective points");
				return;

			}



			else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {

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

			}
		








		// Occupancy is read from the placer label's text, not from the point. "E" is written below
		// on an earlier placement; the other four values come from elsewhere. The run test comes
		// first, so a full run returns before this check even if the lane is taken.
		if (EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
				Debug.Log ("can't place enemy here");

				// Every placer is hidden, not just a, so the picking step ends after one tap
				// whether it succeeds or fails.
				for (int i = 0; i < EnemyPlacer.Length; i++) {
					EnemyPlacer [i].SetActive (false);
				}
				ErrorTextForEnemyPlacer.text = ErrorText1; // error 1 for enemy placer lane already has a enemy or teleport or p1 or p2
				ErrorForEnemyPlacer.SetActive (true);


		} else {
			
			// Quick-game placements are sent to onlinePart with the same a and b before the local
			// spawn, so the call happens while the local board is still unchanged.
			if(PlayerPrefs.GetInt("quickgame")==1){
				onlinePart.EnemyPlacerMultiplayer (a,b);
			}

			// The enemy copies the point's position and rotation, and EnimesPrefab[0] is the only
			// prefab these methods use. g is a field, so afterwards it refers to the enemy most
			// recently spawned by any of them.
			g = Instantiate (EnimesPrefab [0], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			// The rotater is aimed at the point's parent, and the next line makes that same parent
			// the enemy's transform parent, so the enemy moves with it.
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// The run test of every placing method reads this name, so this rename is what makes
			// point b count toward a neighbour's run of five.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";

			// The "E" label makes the occupancy check above refuse a second placement on this
			// placer.
			EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			// A clear colour hides the letter but keeps it readable by code, and the sprite swap
			// below shows the enemy image instead.
			EnemyPlacer[a].transform.GetChild (0).gameObject.GetComponent<Text>().color = Color.clear;

			EnemyPlacer [a].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}

			// Which player pays is taken from playerOnePlacerButton.interactable: player one if it
			// is interactable, otherwise player two.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;

				// Only player one's placements also lower the saved "Enemies" count, and only when
				// playtype is 0. For player two, only the field and its text change.
				if(PlayerPrefs.GetInt("playtype")==0){
					PlayerPrefs.SetInt ("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
				// The success panel appears only on this path. The occupied branch shows
				// ErrorForEnemyPlacer instead, and the run branch shows neither.
				SuccessForEnemyPlacer.SetActive (true);
		}
	}
    
    
    	/// <summary>
    	/// Placer 24 maps to point 22, so the run windows read points 18 to 26, skipping 22 itself.
    	/// </summary>
    	public void PlacingEnemies24 (){

		int a = 24;
		int b = 22;

			// Five windows of four neighbours around point b; any full window means this one would
			// make five in a row.
			if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b + 4].transform.parent.name == "Aquired") {

				Debug.Log ("sorry can't place more than 4 consective points");
				return;

			}



			else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {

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

			}
		








		// The same five labels block placement here. For example, a placer already set to "E" by
		// an earlier call to this method lands in this branch.
		if (EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
				Debug.Log ("can't place enemy here");

				for (int i = 0; i < EnemyPlacer.Length; i++) {
					EnemyPlacer [i].SetActive (false);
				}
				ErrorTextForEnemyPlacer.text = ErrorText1; // error 1 for enemy placer lane already has a enemy or teleport or p1 or p2
				ErrorForEnemyPlacer.SetActive (true);


		} else {
			
			// The multiplayer call receives (24, 22) before the spawn below.
			if(PlayerPrefs.GetInt("quickgame")==1){
				onlinePart.EnemyPlacerMultiplayer (a,b);
			}

			g = Instantiate (EnimesPrefab [0], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// Point 22's parent now carries the mark that PlacingEnemies23, 25 and 26 read as a
			// neighbour.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer[a].transform.GetChild (0).gameObject.GetComponent<Text>().color = Color.clear;

			EnemyPlacer [a].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}

			// Only one counter is decremented per placement, chosen by the same interactable test
			// as in the other methods.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;

				if(PlayerPrefs.GetInt("playtype")==0){
					PlayerPrefs.SetInt ("Enemies",PlayerPrefs.GetInt("Enemies")-1);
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
		/// Placer 25 maps to point 23, and the windows read points 19 to 27.
		/// </summary>
		public void PlacingEnemies25 (){

		int a = 25;
		int b = 23;

			// For example, if the parents of points 24, 25, 26 and 22 are all "Aquired", the
			// second window matches and the method returns. Placing at 23 would have made 22 to 26
			// a run of five.
			if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b + 4].transform.parent.name == "Aquired") {

				Debug.Log ("sorry can't place more than 4 consective points");
				return;

			}



			else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {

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

			}
		








		if (EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
				Debug.Log ("can't place enemy here");

				for (int i = 0; i < EnemyPlacer.Length; i++) {
					EnemyPlacer [i].SetActive (false);
				}
				ErrorTextForEnemyPlacer.text = ErrorText1; // error 1 for enemy placer lane already has a enemy or teleport or p1 or p2
				ErrorForEnemyPlacer.SetActive (true);


		} else {
			
			if(PlayerPrefs.GetInt("quickgame")==1){
				onlinePart.EnemyPlacerMultiplayer (a,b);
			}

			// The spawn happens only after both tests pass and after any quick-game forwarding.
			g = Instantiate (EnimesPrefab [0], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// After this rename, a later tap on placer 25 is refused by its "E" label, not by this
			// name, because point b is absent from its own windows.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer[a].transform.GetChild (0).gameObject.GetComponent<Text>().color = Color.clear;

			EnemyPlacer [a].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}

			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;

				if(PlayerPrefs.GetInt("playtype")==0){
					PlayerPrefs.SetInt ("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
				// The success panel is shown after both the placers are hidden and the counter is
				// updated.
				SuccessForEnemyPlacer.SetActive (true);
		}
	}
    
    
    
    
    	/// <summary>
    	/// Placer 26 maps to point 24, and the windows read points 20 to 28.
    	/// </summary>
    	public void PlacingEnemies26 (){

		int a = 26;
		int b = 24;

			// The else-if chain stops at the first full window. Any match gives the same log and
			// return, so the order of the windows does not change the outcome.
			if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b + 4].transform.parent.name == "Aquired") {

				Debug.Log ("sorry can't place more than 4 consective points");
				return;

			}



			else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {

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

			}
		








		if (EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
				Debug.Log ("can't place enemy here");

				for (int i = 0; i < EnemyPlacer.Length; i++) {
					EnemyPlacer [i].SetActive (false);
				}
				ErrorTextForEnemyPlacer.text = ErrorText1; // error 1 for enemy placer lane already has a enemy or teleport or p1 or p2
				ErrorForEnemyPlacer.SetActive (true);


		} else {
			
			if(PlayerPrefs.GetInt("quickgame")==1){
				onlinePart.EnemyPlacerMultiplayer (a,b);
			}

			g = Instantiate (EnimesPrefab [0], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// Renaming the parent marks every point that shares this parent, since the run test
			// reads names through the parent.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer[a].transform.GetChild (0).gameObject.GetComponent<Text>().color = Color.clear;

			EnemyPlacer [a].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}

			// The counter is decremented without checking its current value. Its text is refreshed
			// right after so the display matches the field.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;

				if(PlayerPrefs.GetInt("playtype")==0){
					PlayerPrefs.SetInt ("Enemies",PlayerPrefs.GetInt("Enemies")-1);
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
		/// Placer 27 maps to point 25. The windows read up to b + 4 = 29, so EnemiesPoints must
		/// hold at least 30 entries, or the first test throws.
		/// </summary>
		public void PlacingEnemies27 (){

		int a = 27;
		int b = 25;

			// For b = 25 the first window is 26-29 and the last is 21-24.
			if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b + 4].transform.parent.name == "Aquired") {

				Debug.Log ("sorry can't place more than 4 consective points");
				return;

			}



			else if (EnemiesPoints [b + 1].transform.parent.name == "Aquired" && EnemiesPoints [b + 2].transform.parent.name == "Aquired" && EnemiesPoints [b + 3].transform.parent.name == "Aquired" && EnemiesPoints [b - 1].transform.parent.name == "Aquired") {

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

			}
		








		// A placer showing "P1&2" is refused exactly like one showing "E".
		if (EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
				Debug.Log ("can't place enemy here");

				for (int i = 0; i < EnemyPlacer.Length; i++) {
					EnemyPlacer [i].SetActive (false);
				}
				ErrorTextForEnemyPlacer.text = ErrorText1; // error 1 for enemy placer lane already has a enemy or teleport or p1 or p2
				ErrorForEnemyPlacer.SetActive (true);


		} else {
			
			if(PlayerPrefs.GetInt("quickgame")==1){
				onlinePart.EnemyPlacerMultiplayer (a,b);
			}

			g = Instantiate (EnimesPrefab [0], EnemiesPoints [b].transform.position, EnemiesPoints [b].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [b].transform.parent;
			g.transform.parent = EnemiesPoints [b].transform.parent.gameObject.transform;
			// This mark is what lets points 26 to 29 count point 25 in their own run tests.
			EnemiesPoints [b].transform.parent.gameObject.name = "Aquired";

			EnemyPlacer [a].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer[a].transform.GetChild (0).gameObject.GetComponent<Text>().color = Color.clear;

			EnemyPlacer [a].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}

			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;

				if(PlayerPrefs.GetInt("playtype")==0){
					PlayerPrefs.SetInt ("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
				// Here, as in the other four methods, success is signalled only by this panel. No
				// value is returned to the caller.
				SuccessForEnemyPlacer.SetActive (true);
		}
	}
}
