/*
 * Five button handlers each try to put an enemy on one fixed board point, with placer slot N
 * driving point N-2. Each one first rejects a placement that would make five occupied points in a
 * row. A point counts as occupied when its parent object is named "Aquired". Next it rejects a
 * slot whose label text already marks it. On success it may forward the move online, spawns the
 * enemy under the point's parent, writes both marks, hides every placer, charges the active player
 * one enemy and shows the success panel. Later calls read the marks that earlier calls wrote.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{	
	/// <summary>
	/// Handles placer slot 18. All five handlers in this file share the same body and differ only
	/// in the two index values, so a change to the placement rules has to be copied into each of
	/// them.
	/// </summary>
	public void PlacingEnemies18()
	{
		// placerIndex selects the UI slot in EnemyPlacer and pointIndex selects the board point in
		// EnemiesPoints; slot 18 maps to point 16, two lower, and the same offset of two holds in
		// every handler here.
		int placerIndex = 18;
		int pointIndex = 16;
		// These five checks cover every run of five that would include point 16 with four occupied
		// neighbours: 17-20; 15 and 17-19; 14-15 and 17-18; 13-15 and 17; 12-15. So EnemiesPoints
		// must have valid entries from pointIndex-4 to pointIndex+4, here 12 to 20.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired")
		{
			// A rejected run only logs and returns. Unlike the label check below, it leaves every
			// placer visible and shows no error panel.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		// The text of the slot's first child doubles as the slot's state: a successful placement
		// below writes "E", and any of these five values blocks the slot. Only the text is
		// compared, so a label whose color has been cleared still blocks.
		if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			// Every placer is hidden before the error appears, so the picker closes on both the
			// error path and the success path.
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			// ErrorText1 is copied into the shared error label, and then that panel is switched
			// on.
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			
		}
		else
		{
			// The move is forwarded, with both indices, only when the stored quickgame value is
			// exactly 1, and it is forwarded ahead of the local spawn.
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}
			
			// The enemy copies the point's position and rotation. g is a class field, so it holds
			// only the most recent spawn from any handler.
			g = Instantiate(EnimesPrefab[0],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);			
			// The rotater's target and the new parent are the same transform, the point's parent,
			// not the point itself.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;		
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			// Renaming the parent writes the occupancy mark that the run checks read. From now on
			// point 16 counts toward runs for the other handlers; for example, PlacingEnemies19
			// reads it as its pointIndex-1.
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			
			// Writing "E" makes a second press on slot 18 fail the label check above. Clearing the
			// color on the next line hides the letter but keeps that mark.
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			// The slot's image switches to the enemy sprite, which is the only visible sign of the
			// placement on the placer.
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			
			
			// Whether player one's placer button is interactable decides who is charged; in every
			// other case player two pays.
			if(playerOnePlacerButton.interactable)
			{
				// The count is decremented without a check, so 3 becomes 2, and 0 becomes -1.
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
				// The saved Enemies stock drops too, for example from 5 to 4, but only in playtype
				// 0 and only for player one.
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
			}
			else
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}	
			// The success panel is shown only after all placers are hidden and the count label is
			// refreshed.
			SuccessForEnemyPlacer.SetActive(true);			
		}
		
	}
	/// <summary>
	/// Handles placer slot 19 with point 17. Its run checks read EnemiesPoints 13 through 21, so
	/// the array must be at least 22 long.
	/// </summary>
	public void PlacingEnemies19()
	{
	
		int placerIndex = 19;
		int pointIndex = 17;
		// Example: with points 18, 19, 20 and 21 already Aquired, this check returns and point 17
		// stays free.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Example: with 16, 18, 19 and 20 Aquired, placing 17 would fill 16 through 20, so this
		// check returns.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		// A slot labelled "T", "P1", "P2" or "P1&2" is refused the same way as a slot already
		// holding "E".
		if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			
		}
		else
		{	
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}
						
			g = Instantiate(EnimesPrefab[0],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);			
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;		
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			// After this, point 17 falls inside the run windows of the handlers for slots 18, 20,
			// 21 and 22, whose points are 16, 18, 19 and 20.
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			
			
			// The same turn test as in slot 18: player one pays only while that player's placer
			// button is interactable.
			if(playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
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
	/// Handles placer slot 20 with point 18. Its run checks read EnemiesPoints 14 through 22.
	/// </summary>
	public void PlacingEnemies20()
	{
		
		int placerIndex = 20;
		int pointIndex = 18;
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Example: with points 16, 17, 19 and 20 Aquired, point 18 would complete 16 through 20,
		// so this check returns.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Example: with 14, 15, 16 and 17 Aquired, this last check returns before the label is
		// examined.
		if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			
		}
		else
		{
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}			
			// Every handler in this file spawns EnimesPrefab[0]; no other entry of that array is
			// read here.
			g = Instantiate(EnimesPrefab[0],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);			
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;		
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
			
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			
			if(playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount--;
				// Only player one's branch touches PlayerPrefs, and it does so only when playtype
				// reads 0.
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
			}
			else
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}
			// This is reached only after a successful spawn; the run rejections return earlier
			// without it.
			SuccessForEnemyPlacer.SetActive(true);					
		}
		
	}
	/// <summary>
	/// Handles placer slot 21 with point 19. Its run checks read EnemiesPoints 15 through 23.
	/// </summary>
	public void PlacingEnemies21()
	{	
		int placerIndex = 21;
		int pointIndex = 19;
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Example: with 16, 17, 18 and 20 Aquired, point 19 would fill 16 through 20, so this
		// check returns.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		// The label check runs after the run checks. A slot already marked "E" that also has a
		// full run around it gets the log message and an early return, not the error panel.
		if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			
		}
		else
		{
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}			
			g = Instantiate(EnimesPrefab[0],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);			
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;		
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			// The mark lands on the shared parent, so any point in EnemiesPoints with that same
			// parent also reads as Aquired.
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			
			// Player one is charged here, and PlayerOneEnemyPlacerText is refreshed right after
			// the decrement so the label matches the field.
			if(playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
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
	/// Handles placer slot 22 with point 20. Its run checks read EnemiesPoints 16 through 24, the
	/// highest indices touched in this file.
	/// </summary>
	public void PlacingEnemies22()
	{	
		int placerIndex = 22;
		int pointIndex = 20;
		// Example: with 21, 22, 23 and 24 Aquired, this first check returns; it also needs index
		// 24 to exist.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Example: with 16 through 19 Aquired, point 20 would make 16 through 20, so this check
		// returns.
		if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || 
		   EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			
		}
		else
		{
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				// As in the other handlers, the online part receives slot 22 and point 20
				// together, ahead of the local spawn.
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}			
			g = Instantiate(EnimesPrefab[0],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);			
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;		
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			// This rename is what the run checks of slots 18 through 21 will see for point 20.
			EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
			
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
			for(int x=0;x< EnemyPlacer.Length;x++)
			{
				EnemyPlacer[x].SetActive(false);
			}
			
			
			if(playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
			}
			else
			{
				// Player two's count changes only in memory and on its label; no saved preference
				// is updated for it.
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}	
			// After this, the placers stay hidden and only the success panel remains switched on
			// by this handler.
			SuccessForEnemyPlacer.SetActive(true);	
		}
	}
}
