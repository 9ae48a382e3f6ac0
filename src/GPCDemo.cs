using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GooglePlayGames;
using GooglePlayGames.BasicApi.Multiplayer;

/// <summary>
/// The online controller: one instance, kept across scenes on the object tagged "online". It signs
/// in, starts a quick game or an invitation from the menu, and carries the game's messages between
/// the two devices of a room.
/// </summary>
public class GPCDemo : MonoBehaviour, RealTimeMultiplayerListener
{
	#region Menu
	public GameObject[] objectstodisable;
	public GameObject PleaseWait;
	public Text pleasewaittext;
	public ControllerForMainMenu control;
	public GameObject highscore;
	public GameObject PlayOnlineButton;
	public string leaderboard;
	public GameObject invitationdialogue;
	public Text invitationdetailtext;
	#endregion

	public bool Uishowing; // the online buttons of this menu are shown
	public bool invitationpart; // an invitation waits in the dialogue for an answer
	public bool waittimer; // the board still waits for the other device
	public bool ismatchStart; // the game scene runs the match
	public bool onlinestart; // the room is connected
	public bool invitationstart; // this device sent an invitation and waits for the answer

	public DiceSwipeControl gameControll;

	private Invitation invitation;

	void Awake ()
	{
		// A menu loaded again brings its own online object; the one kept from the first load stays.
		if (GameObject.FindGameObjectWithTag ("online") != gameObject) {
			gameObject.SetActive (false);
			Destroy (gameObject);
			return;
		}
		DontDestroyOnLoad (gameObject);

		PlayGamesPlatform.Instance.RegisterInvitationDelegate (OnInvitationReceived);
		PlayGamesPlatform.Instance.localUser.Authenticate ((bool success) => {
			if (success) {
				// The menu shows this name in its user name field.
				PlayerPrefs.SetString ("username", PlayGamesPlatform.Instance.localUser.userName);
				if (control != null)
					control.UserName.text = PlayGamesPlatform.Instance.localUser.userName;
				Debug.Log ("Signed in as " + PlayGamesPlatform.Instance.localUser.userName);
			}
		});
	}

	void Update ()
	{
		if (!Uishowing && PlayGamesPlatform.Instance.localUser.authenticated) {
			PlayOnlineButton.SetActive (true);
			highscore.SetActive (true);
			Uishowing = true;
		}
	}

	#region Menu buttons
	public void CreateQuickGame ()
	{
		ShowPleaseWait ("Searching for an opponent...");
		PlayGamesPlatform.Instance.RealTime.CreateQuickGame (1, 1, 0, this);
	}

	public void CreateInvitaion ()
	{
		invitationstart = true;
		ShowPleaseWait ("Waiting for your friend...");
		PlayGamesPlatform.Instance.RealTime.CreateWithInvitationScreen (1, 1, 0, this);
	}

	void OnInvitationReceived (Invitation inv, bool shouldAutoAccept)
	{
		invitation = inv;
		invitationpart = true;
		invitationdetailtext.text = inv.Inviter.DisplayName + " invites you to play online";
		invitationdialogue.SetActive (true);
	}

	public void AcceptInvitation ()
	{
		if (!invitationpart)
			return;
		invitationpart = false;
		invitationdialogue.SetActive (false);
		ShowPleaseWait ("Connecting...");
		PlayGamesPlatform.Instance.RealTime.AcceptInvitation (invitation.InvitationId, this);
	}

	public void DeclineInvitation ()
	{
		if (!invitationpart)
			return;
		invitationpart = false;
		invitationdialogue.SetActive (false);
		PlayGamesPlatform.Instance.RealTime.DeclineInvitation (invitation.InvitationId);
	}

	public void OnShowLeaderBoard ()
	{
		PlayGamesPlatform.Instance.ShowLeaderboardUI (leaderboard);
	}

	public void WriteUpdatedScore ()
	{
		PlayGamesPlatform.Instance.ReportScore (PlayerPrefs.GetInt ("Coins"), leaderboard, (bool success) => {
			Debug.Log ("Score posted: " + success);
		});
	}

	void ShowPleaseWait (string text)
	{
		PleaseWait.SetActive (true);
		pleasewaittext.text = text;
		foreach (GameObject o in objectstodisable) {
			if (o != null)
				o.SetActive (false);
		}
	}
	#endregion

	#region Room
	/// <summary>
	/// A connected room takes the stake and starts the game on both devices; a room that fails
	/// (a declined invitation, nobody to invite) brings the menu back.
	/// </summary>
	public void OnRoomConnected (bool success)
	{
		if (success) {
			onlinestart = true;
			invitationstart = false;
			control.multiSelect ();
			PlayerPrefs.SetInt ("quickgame", 1);
			SceneManager.LoadScene ("Game");
		} else {
			if (invitationstart)
				Debug.Log ("No friend joined the game");
			invitationstart = false;
			PleaseWait.SetActive (false);
			foreach (GameObject o in objectstodisable) {
				if (o != null)
					o.SetActive (true);
			}
		}
	}

	public void OnLeftRoom ()
	{
		onlinestart = false;
	}

	/// <summary>
	/// The opponent left an unfinished match: this player wins and is paid.
	/// </summary>
	public void OnParticipantLeft (Participant participant)
	{
		if (ismatchStart)
			gameControll.WinPlayerRunAway ();
	}

	/// <summary>
	/// Both devices sort the room's participants the same way, so each gives the players the same
	/// numbers: the first is player 1.
	/// </summary>
	public void multiplayerfirstAssigner ()
	{
		List<Participant> participants = PlayGamesPlatform.Instance.RealTime.GetConnectedParticipants ();
		string self = PlayGamesPlatform.Instance.RealTime.GetSelf ().ParticipantId;
		for (int i = 0; i < participants.Count; i++) {
			if (participants [i].ParticipantId == self)
				gameControll.playerNumber = i + 1;
		}
		gameControll.multiPlayerHandlerStart ();
	}

	public void ClosingUnfinishMatch ()
	{
		PlayGamesPlatform.Instance.RealTime.LeaveRoom ();
	}
	#endregion

	#region Messages
	// Each message is a letter, then its values after colons.
	public void IamWaiting ()
	{
		Send ("W");
	}

	public void TurnBaseMatchStart (int diceCount)
	{
		Send ("D:" + diceCount);
	}

	public void reachcorrector ()
	{
		Send ("R");
	}

	public void EnemyPlacerMultiplayer (int placer, int point)
	{
		Send ("E:" + placer + ":" + point);
	}

	public void ShieldUse ()
	{
		Send ("S");
	}

	public void EmojiSent (int num)
	{
		Send ("M:" + num);
	}

	public void CustomChat (string text)
	{
		Send ("C:" + text);
	}

	void Send (string message)
	{
		PlayGamesPlatform.Instance.RealTime.SendMessageToAll (true, Encoding.UTF8.GetBytes (message));
	}

	/// <summary>
	/// Messages reach the game only while its match runs; the other device's waiting signal starts
	/// the board once.
	/// </summary>
	public void OnRealTimeMessageReceived (bool isReliable, string senderId, byte[] data)
	{
		if (!ismatchStart)
			return;
		string message = Encoding.UTF8.GetString (data);
		string[] values = message.Split (new char[] { ':' }, 3);
		switch (values [0]) {
		case "W":
			if (waittimer) {
				waittimer = false;
				gameControll.whistleStart ();
			}
			break;
		case "D":
			gameControll.DiceRollmultiplayer ();
			gameControll.diceCount = int.Parse (values [1]);
			break;
		case "R":
			gameControll.reachcontroller ();
			break;
		case "E":
			gameControll.EnemyPlacerMultiPlayerReceive (int.Parse (values [1]), int.Parse (values [2]));
			break;
		case "S":
			gameControll.shieldReceive ();
			break;
		case "M":
			int num = int.Parse (values [1]);
			if (num < 6)
				gameControll.EmojiMessageReceived (num);
			else
				gameControll.EmojiMessageReceivedText (num);
			break;
		case "C":
			gameControll.CustomChatRecevied (message.Substring (2));
			break;
		}
	}
	#endregion
}
