using UnityEngine;
using UnityEngine.UI;

// Online controller (skeleton: the members its callers use; the online play is still to come).
public class GPCDemo : MonoBehaviour
{
	public GameObject[] objectstodisable = new GameObject[0];
	public GameObject PleaseWait;
	public Text pleasewaittext;
	public ControllerForMainMenu control;
	public GameObject highscore;
	public GameObject PlayOnlineButton;
	public string leaderboard;
	public GameObject invitationdialogue;
	public Text invitationdetailtext;
	public bool Uishowing, invitationpart, waittimer, ismatchStart, onlinestart, invitationstart;
	public DiceSwipeControl gameControll;

	public void CreateQuickGame () { }
	public void CreateInvitaion () { }
	public void OnShowLeaderBoard () { }
	public void WriteUpdatedScore () { }
	public void IamWaiting () { }
	public void multiplayerfirstAssigner () { }
	public void TurnBaseMatchStart (int diceCount) { }
	public void reachcorrector () { }
	public void EnemyPlacerMultiplayer (int prefabIndex, int pointIndex) { }
	public void ShieldUse () { }
	public void EmojiSent (int index) { }
	public void CustomChat (string message) { }
	public void ClosingUnfinishMatch () { }
}
