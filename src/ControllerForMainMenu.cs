/*
 * Runs the game's main menu: it shows a random menu character, keeps the coin, gem, shield and
 * enemy balances in PlayerPrefs, and switches between the main, board-select, settings and shop
 * canvases in response to UI buttons. Awake finds or creates the in-app purchase object and passes
 * this scene's UI references to the online controller found by tag. Start then requests ads and
 * either applies first-play defaults or restores saved settings. Menu choices are saved as
 * PlayerPrefs keys such as playtype, bet, quickgame, boardtype and whichplayer before a board
 * handler hands off to the level loader. Ads add diamonds or coins, and the quick-match path
 * checks reachability, takes a bet through a step ladder and calls into the online controller.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi.Multiplayer;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

/// <summary>
/// Almost all lasting state sits in PlayerPrefs under keys such as Coins, Diamonds, Shields,
/// Enemies, bet, playtype, boardtype, hero1 to hero3 and whichplayer. The fields mostly hold scene
/// references, plus a few flags and counters that reset whenever the component is created.
/// </summary>
public class ControllerForMainMenu : MonoBehaviour {

	public GameObject AddDiamonds;
	public GameObject AddCoins;
	public int[][] DoublyList;
	/// <summary>
	/// Holds the 0 to 9 draw from the one-time choice of ad game id in RequestAd.
	/// </summary>
	public int random3;

	public GameObject freecoinbutton;
	public GameObject freeGembutton;
	/// <summary>
	/// Counts freeGems and freeCoins calls in this instance, whether or not an ad was shown. It
	/// isn't saved, so it starts at 0 whenever the component is created.
	/// </summary>
	int numberofads;

	/// <summary>
	/// Bet dialog opened by createQuickgame. Its plus, minus and done buttons are driven by morebet
	/// and lessbet.
	/// </summary>
	public GameObject chooseBet;

	public int bet=100;

	public Button ChooseBetPlusButton, ChooseBetMinusButton, BetDoneButton;
	public Text BetText;

	public GameObject NoInternetPopPup;

	/// <summary>
	/// Latch for Update. It is cleared on the first frame a rewarded video is ready, so the
	/// AddDiamonds and AddCoins buttons are switched on just once.
	/// </summary>
	public bool cancheck =true;

	public GameObject SelectCharacterButton;
	/// <summary>
	/// Each entry needs a Button component. Board selection turns them all non-interactable so no
	/// other board is picked while the level loads.
	/// </summary>
	public GameObject[] OfflineButtons;

	public bool VsComputer=true;
	public GameObject DailyBonus;
	/// <summary>
	/// Hidden behind the daily bonus, and also behind the no-internet popup and the bet dialog.
	/// They are shown again when each of those closes.
	/// </summary>
	public GameObject[] ObjectsToDisableForDailyBonus;
	public GameObject GUI;
	public GameObject GamePLay;

	/// <summary>
	/// When true, RequestAd loads an interstitial and the ShowAd methods try it before Unity Ads.
	/// When false, only Unity Ads is used.
	/// </summary>
	public bool ShowAdmobAds;

	public string InterstitialID;

	/// <summary>
	/// Replaced on each RequestAd call while ShowAdmobAds is true. The ShowAd methods read it only
	/// in the ShowAdmobAds branch.
	/// </summary>
	private InterstitialAd interstitial;

	/// <summary>
	/// Inspector switch read once in Start to wipe saved data. See the order note there.
	/// </summary>
	public bool ResetPlayerPrefs;
	public Canvas mainCanvas;
	public Canvas BoardSelectCanvas;
	public Canvas SettingCanvas;
	public Canvas ShopCanvas;

	public InputField UserName;

	/// <summary>
	/// Main-menu figures, of which the one at shownCharacterIndex is shown. Handlers that leave the
	/// main canvas hide it, and return handlers pick a fresh random index.
	/// </summary>
	public GameObject[] characters;
	/// <summary>
	/// Shop hero panels. The shop code indexes 0 to 4, so five entries are needed. The activeSelf
	/// checks act on the first active panel in index order.
	/// </summary>
	public GameObject[] Heros;

	/// <summary>
	/// Three animators. Index 1 plays the Board 3 clips and index 2 the Board 2 clips, a pairing
	/// every board handler repeats.
	/// </summary>
	public Animator[] BoardAnimations;
	public GameObject Loading;
	public GameObject boardCanvasBackButton;

	public GameObject MusicButton, SoundButton;

	public Sprite ButtonONSprite, ButtonOffSprite;

	public Sprite DiamondSprite,CoinSprite;
	public Text CheckTest,MainCoins,MainGems,ShieldsText,EnemiesAmountText, DiamondsAmount,  CoinsText, CoinsTextShop, ShopHeroAmount, ShopPowerupAmount, ShopBuyAmount, ErrorText,ErrorTextGems;
	public Image ShopHeroButton,ShopCurrencyImage;

	public GameObject HolderHero, HolderPowerUps, HolderBuyItems;

	public GameObject Shield, Enemies ;

	public GameObject ShopHeroError,ShopBuyError;

	public GameObject[] ObjectsToHIdeForHeroError;
	public GameObject[] ObjectsToHIdeForPowerUpError;
	public GameObject[] ObjectsToHIdeForBuyError;

	public GameObject buyPack1, buyPack2;

	/// <summary>
	/// Index into characters of the figure currently shown. Handlers that hide it read it as is, so
	/// it must already be within the bounds of characters.
	/// </summary>
	private int shownCharacterIndex ;

	public GameObject  PowerUpError;

	public AudioSource beepaudio;

	public GameObject CurrencyGameObject;

	public GameObject currencyShop;
	public GameObject currencyshop2;

	/// <summary>
	/// Set in Awake, either found or instantiated. InAppPurch forwards pack purchases to it.
	/// </summary>
	public InAppPurchase inappurchase;

	public AudioSource  backgroundMusic,backgroundBeep;

	public Text buyGemsText,buyCoinsText, coinsOnBuyScreen1, coinsOnBuyScreen2;

	public GameObject purchasesPrefab;

	[Space(15)]
	[Header("Rect Area Here!")]
	#region OnlineGamePlay

	private GPCDemo onlinecontroller;

	/// <summary>
	/// Copied element by element into the online controller's own array in Awake.
	/// </summary>
	public GameObject[] objectstodisable;

	public GameObject PleaseWait;
	public Text pleasewaittext;
	/// <summary>
	/// Handed unchanged to the online controller in Awake.
	/// </summary>
	public ControllerForMainMenu control;
	public GameObject highscore;
	public GameObject PlayOnlineButton;
	public string leaderboard;
	public GameObject invitationdialogue;
	public Text invitationdetailtext;
	#endregion

	/// <summary>
	/// Refreshes the two buy-screen labels from the saved Coins and Diamonds.
	/// </summary>
	public void updateCoins()
	{
		coinsOnBuyScreen1.text = PlayerPrefs.GetInt("Coins").ToString();
		coinsOnBuyScreen2.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
	}

	public void updateCoins2()
	{
		CoinsText.text = PlayerPrefs.GetInt ("Coins").ToString ();
	}


	/// <summary>
	/// Runs before Start, so the online controller is wired to this scene's UI before any menu
	/// handler calls into it. It needs an object tagged online that carries a GPCDemo, otherwise
	/// the lookup returns null and GetComponent throws.
	/// </summary>
	void Awake()
	{
		// Instantiate names copies with a (Clone) suffix. This lookup therefore finds a copy made
		// earlier from a prefab named Inapppurchases and reuses it instead of creating a second
		// one.
		if (GameObject.Find ("Inapppurchases(Clone)") == null) {
			inappurchase = Instantiate (purchasesPrefab).GetComponent<InAppPurchase> ();
		} else {
			inappurchase = GameObject.Find ("Inapppurchases(Clone)").GetComponent<InAppPurchase> ();
		}


		onlinecontroller = GameObject.FindGameObjectWithTag("online").GetComponent<GPCDemo>();
		// Writes into the controller's existing array by index, so its objectstodisable must be at
		// least as long as this one or the loop throws IndexOutOfRangeException.
		for(int i=0;i<objectstodisable.Length;i++){
			onlinecontroller.objectstodisable[i]=objectstodisable[i];
		}
		onlinecontroller.PleaseWait=PleaseWait;
		onlinecontroller.pleasewaittext=pleasewaittext;
		onlinecontroller.control=control;
		onlinecontroller.highscore=highscore;
		onlinecontroller.PlayOnlineButton=PlayOnlineButton;
		onlinecontroller.leaderboard=leaderboard;
		onlinecontroller.invitationdialogue=invitationdialogue;
		onlinecontroller.invitationdetailtext=invitationdetailtext;
		// Clears the controller's match and invitation flags and sets waittimer, so it starts from
		// the same flag state each time this menu wakes.
		onlinecontroller.Uishowing=false;
		onlinecontroller.invitationpart=false;
		onlinecontroller.waittimer=true;
		onlinecontroller.ismatchStart=false;
		onlinecontroller.onlinestart=false;
		onlinecontroller.invitationstart=false;
	}

		#region OfflineGamePlay
		/// <summary>
		/// Steps the saved bet up one rung on the ladder 100, 500, 1000, 1500, 10000. It disables
		/// Done when saved Coins can't cover the new bet. For example, Coins 700 at bet 500 moves
		/// to 1000 and leaves Done disabled. At 10000 no branch matches and nothing changes.
		/// </summary>
		public void morebet(){
		if (PlayerPrefs.GetInt ("bet") == 100) {
		
			BetDoneButton.interactable = true;
			PlayerPrefs.SetInt ("bet", 500);
			BetText.text = "500";
			ChooseBetPlusButton.interactable = true;
			ChooseBetMinusButton.interactable = true;
		
			if (PlayerPrefs.GetInt ("Coins") < 500) {
				BetDoneButton.interactable = false;
			}
		}
		else if (PlayerPrefs.GetInt ("bet") == 500) {
		
			BetDoneButton.interactable = true;
			PlayerPrefs.SetInt ("bet", 1000);
			BetText.text = "1000";
			ChooseBetPlusButton.interactable = true;
		
		
			if (PlayerPrefs.GetInt ("Coins") < 1000) {
				BetDoneButton.interactable = false;
			}
		} else if (PlayerPrefs.GetInt ("bet") == 1000) {
		
			BetDoneButton.interactable = true;
			PlayerPrefs.SetInt ("bet", 1500);
			BetText.text = "1500";
			ChooseBetPlusButton.interactable=true;
		
			if (PlayerPrefs.GetInt ("Coins") < 1500) {
				BetDoneButton.interactable = false;
			}
		}  else if (PlayerPrefs.GetInt ("bet") == 1500) {
		
			BetDoneButton.interactable = true;
			// 10000 is the top rung, so plus is turned off here. lessbet turns it back on.
			ChooseBetPlusButton.interactable=false;
		
			PlayerPrefs.SetInt ("bet", 10000);
			BetText.text = "10000";
		
			if (PlayerPrefs.GetInt ("Coins") < 10000) {
				BetDoneButton.interactable = false;
			}
		}
	}
		/// <summary>
		/// Mirror of morebet: it steps down one rung and turns minus off on reaching 100. At 100 no
		/// branch matches. Done is re-checked against Coins for the lower bet, so Coins 600 at bet
		/// 1000 drops to 500 with Done enabled.
		/// </summary>
		public void lessbet(){
		if (PlayerPrefs.GetInt ("bet") == 500) {
		
			BetDoneButton.interactable = true;
			PlayerPrefs.SetInt ("bet", 100);
			BetText.text = "100";
			ChooseBetMinusButton.interactable = false;
		
			if (PlayerPrefs.GetInt ("Coins") < 100) {
				BetDoneButton.interactable = false;
			}
		} else if (PlayerPrefs.GetInt ("bet") == 1000) {
		
			BetDoneButton.interactable = true;
			PlayerPrefs.SetInt ("bet", 500);
			BetText.text = "500";
			ChooseBetMinusButton.interactable = true;
		
			if (PlayerPrefs.GetInt ("Coins") < 500) {
				BetDoneButton.interactable = false;
			}
		} else if (PlayerPrefs.GetInt ("bet") == 1500) {
		
			BetDoneButton.interactable = true;
			ChooseBetPlusButton.interactable=true;
			PlayerPrefs.SetInt ("bet", 1000);
			BetText.text = "1000";
			ChooseBetMinusButton.interactable = true;
		
			if (PlayerPrefs.GetInt ("Coins") < 1000) {
				BetDoneButton.interactable = false;
			}
		} else if (PlayerPrefs.GetInt ("bet") == 10000) {
		
			BetDoneButton.interactable = true;
			ChooseBetPlusButton.interactable=true;
		
			PlayerPrefs.SetInt ("bet", 1500);
			BetText.text = "1500";
			ChooseBetMinusButton.interactable = true;
		
			if (PlayerPrefs.GetInt ("Coins") < 1500) {
				BetDoneButton.interactable = false;
			}
		}
	}
		/// <summary>
		/// Closes the bet dialog and restores the menu objects and a random character. The saved
		/// bet keeps the value last chosen.
		/// </summary>
		public void ChooseBetback()
		{
			chooseBet.SetActive (false);
		foreach (GameObject ObjectToDisable in ObjectsToDisableForDailyBonus) {
			ObjectToDisable.SetActive (true);
		}
			// All characters are hidden first, so only the new pick stays visible.
			shownCharacterIndex = UnityEngine.Random.Range (0, characters.Length);
			for (int i = 0; i < characters.Length; i++) {
				characters [i].SetActive (false);
			}
			characters [shownCharacterIndex].SetActive (true);
		}

		/// <summary>
		/// Hands the match start to the online controller. The chosen amount stays in PlayerPrefs
		/// bet, and multiSelect is what subtracts it from Coins.
		/// </summary>
		public void ChooseBetDone()
		{
			this.onlinecontroller.CreateQuickGame ();
			chooseBet.SetActive(false);
		}


		/// <summary>
		/// Checks reachability first. Both branches hide the menu objects, so CloseNoInternetPopPup
		/// or ChooseBetback must run to bring them back.
		/// </summary>
		public void createQuickgame()
		{
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			NoInternetPopPup.SetActive (true);
			foreach (GameObject ObjectToDisable in ObjectsToDisableForDailyBonus) {
				ObjectToDisable.SetActive (false);
			}
		} else
			{
				chooseBet.SetActive (true);

				foreach (GameObject ObjectToDisable in ObjectsToDisableForDailyBonus) {
					ObjectToDisable.SetActive (false);
				}
			}
		}
		/// <summary>
		/// With no network route it shows the same popup as createQuickgame. Otherwise it passes
		/// straight to the online controller's invitation flow.
		/// </summary>
		public void createInvititaion()
		{
			if (Application.internetReachability == NetworkReachability.NotReachable) {
				NoInternetPopPup.SetActive (true);
				foreach (GameObject ObjectToDisable in ObjectsToDisableForDailyBonus) {
					ObjectToDisable.SetActive (false);
				}
			} else {
			this.onlinecontroller.CreateInvitaion();
		}
		}
		/// <summary>
		/// Same reachability gate as createInvititaion, in front of the online controller's
		/// leaderboard call.
		/// </summary>
		public void showLeaderboard()
		{
			if (Application.internetReachability == NetworkReachability.NotReachable) {
				NoInternetPopPup.SetActive (true);
				foreach (GameObject ObjectToDisable in ObjectsToDisableForDailyBonus) {
					ObjectToDisable.SetActive (false);
				}
			} else {
				this.onlinecontroller.OnShowLeaderBoard ();
			}
		}

		/// <summary>
		/// Undoes the popup state set by createQuickgame, createInvititaion and showLeaderboard. It
		/// then hides every character and shows one random pick.
		/// </summary>
		public void CloseNoInternetPopPup()
		{
			NoInternetPopPup.SetActive (false);
			foreach (GameObject ObjectToDisable in ObjectsToDisableForDailyBonus) {
				ObjectToDisable.SetActive (true);
			}
			shownCharacterIndex = UnityEngine.Random.Range (0, characters.Length);
			for (int i = 0; i < characters.Length; i++) {
				characters [i].SetActive (false);
			}
			characters [shownCharacterIndex].SetActive (true);
		}


		void AdCallbackhanler(ShowResult result)
		{

		}

		public void RequestAd()
		{
			// A new interstitial is created and loaded on every call, including the reload after
			// each shown ad in ShowAd, ShowAd1 and ShowAd2; the one it replaces is destroyed.
			if (ShowAdmobAds == true) {
				if (interstitial != null)
					interstitial.Destroy ();
				// Initialize an InterstitialAd.
				interstitial = new InterstitialAd (InterstitialID);
				// Create an empty ad request.
				AdRequest requestint = new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("TEST_DEVICE_ID")    // Test Device ID
					.Build();
				// Load the interstitial with the request.
				interstitial.LoadAd (requestint);
			}



			// The Unity Ads id is chosen once for as long as saved data lasts. firsds marks that
			// the draw happened, and adsads stores the result.
			if (PlayerPrefs.GetInt ("firsds") != 1) {
				PlayerPrefs.SetInt ("firsds", 1);
				// Range(0, 10) yields 0 to 9. The six values 0 to 5 set adsads to 0, and the four
				// values 6 to 9 set it to 1, so a draw of 7 selects the second id.
				random3 = UnityEngine.Random.Range (0, 10);

				if (random3 <= 5) {
					PlayerPrefs.SetInt ("adsads", 0);
				} else {
					CheckTest.text = "...";
					PlayerPrefs.SetInt ("adsads", 1);
				}
			}



			// Initialize runs with the stored choice on every call, including the reloads made
			// after an interstitial is shown.
			if (PlayerPrefs.GetInt ("adsads") == 0) {
				Advertisement.Initialize ("UNITY_ADS_GAME_ID_1",false);
			}
			else {
				CheckTest.text = "...";
				Advertisement.Initialize ("UNITY_ADS_GAME_ID_2",false);
			}
		}

		/// <summary>
		/// Plays one ad with no reward. With ShowAdmobAds on it uses the loaded interstitial, and
		/// if none is loaded it falls back to the Unity Ads default placement.
		/// </summary>
		public void ShowAd(){
			if (ShowAdmobAds == true) {
				// interstitial must be non-null here. RequestAd sets it whenever ShowAdmobAds is
				// true, and Start calls RequestAd first.
				if (this.interstitial.IsLoaded ()) {
					this.interstitial.Show ();
					RequestAd ();
				} else {
					Advertisement.Show ();

				}	
			} else {
				Advertisement.Show ();
			}
		}

		/// <summary>
		/// Shows an ad and adds one diamond right after the show call. If the interstitial isn't
		/// loaded and the rewardedVideo placement isn't ready, nothing is shown and no diamond is
		/// added. Diamonds 4 becomes 5, and MainGems then shows 5.
		/// </summary>
		public void ShowAd1(){
			if (ShowAdmobAds == true) {
				if (this.interstitial.IsLoaded ()) {
					this.interstitial.Show ();
					PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + 1);
					MainGems.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
					RequestAd ();

				} else if (Advertisement.IsReady ("rewardedVideo")) {
					var options = new ShowOptions{ resultCallback = AdCallbackhanler };

					Advertisement.Show ("rewardedVideo", options);
					PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + 1);
					MainGems.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
				}	
			} else {
				if (Advertisement.IsReady ("rewardedVideo")) {
					var options = new ShowOptions{ resultCallback = AdCallbackhanler };

					Advertisement.Show ("rewardedVideo", options);
					PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt("Diamonds")+1);
					MainGems.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
				}
			}
		}

		/// <summary>
		/// Same shape as ShowAd1 but for coins, and the amount depends on the path: the
		/// interstitial path adds 100 coins and the rewarded-video paths add 1. Each path that adds
		/// coins then calls WriteUpdatedScore after the Coins write.
		/// </summary>
		public void ShowAd2(){
			if (ShowAdmobAds == true) {
				if (this.interstitial.IsLoaded ()) {
					this.interstitial.Show ();
				
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + 100);
					MainCoins.text = PlayerPrefs.GetInt ("Coins").ToString ();
				this.onlinecontroller.WriteUpdatedScore();
					RequestAd ();

				} else if (Advertisement.IsReady ("rewardedVideo")) {
					var options = new ShowOptions{ resultCallback = AdCallbackhanler };

					Advertisement.Show ("rewardedVideo", options);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") +1);
					MainCoins.text = PlayerPrefs.GetInt ("Coins").ToString ();
				this.onlinecontroller.WriteUpdatedScore();
				}	
			} else {
				if (Advertisement.IsReady ("rewardedVideo")) {
					var options = new ShowOptions{ resultCallback = AdCallbackhanler };

					Advertisement.Show ("rewardedVideo", options);
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") +1);
					MainCoins.text = PlayerPrefs.GetInt ("Coins").ToString ();
				this.onlinecontroller.WriteUpdatedScore();
				}
			}

		}

		/// <summary>
		/// numberofads rises even when ShowAd1 showed nothing. The counter is shared with
		/// freeCoins, so both free buttons hide on the fifth combined call, when it goes from 4 to
		/// 5.
		/// </summary>
		public void freeGems(){
			ShowAd1 ();
			numberofads++;
			if (numberofads > 4) {
				freecoinbutton.SetActive (false);
				freeGembutton.SetActive (false);
			}
		}


		/// <summary>
		/// Shares numberofads with freeGems, so three gem calls and two coin calls together hide
		/// both buttons.
		/// </summary>
		public void freeCoins(){
			ShowAd2 ();
			numberofads++;
			if (numberofads > 4) {
				freecoinbutton.SetActive (false);
				freeGembutton.SetActive (false);
			}
		}

		/// <summary>
		/// Grants 500 coins each time it runs. On a first play Coins was just set to 0 in Start, so
		/// the labels show 500. It then hides all characters and shows one random pick, since Start
		/// showed none on a first play.
		/// </summary>
		public void CloseDailyBonus()
		{
			DailyBonus.SetActive (false);
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + 500);
			CoinsText.text = PlayerPrefs.GetInt ("Coins").ToString ();
			CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();

			foreach (GameObject ObjectToDisable in ObjectsToDisableForDailyBonus) {
				ObjectToDisable.SetActive (true);
			}
			shownCharacterIndex = UnityEngine.Random.Range (0, characters.Length);
			for (int i = 0; i < characters.Length; i++) {
				characters [i].SetActive (false);
			}
			characters [shownCharacterIndex].SetActive (true);
		}


		/// <summary>
		/// Re-rolls the shown character, hiding all others first. It reads no saved state.
		/// </summary>
		public void characterControllReturn(){
			shownCharacterIndex = UnityEngine.Random.Range (0, characters.Length);
			for (int i = 0; i < characters.Length; i++) {
				characters [i].SetActive (false);
			}
			characters [shownCharacterIndex].SetActive (true);
		}

		// Use this for initialization
		void Start () {
			// Called before the reset below. With ResetPlayerPrefs set, the firsds and adsads keys
			// written here are wiped, and the ad id is drawn again on the next run.
			RequestAd ();

		if (ResetPlayerPrefs == true) {
			// DeleteAll runs first, so "playtype", "bet", "quickgame" and the first-play keys
			// written below are kept.
			PlayerPrefs.DeleteAll ();
		}
		PlayerPrefs.SetInt ("playtype",0);

		// The bet ladder restarts at 100 each time the menu starts, whatever was chosen before.
		PlayerPrefs.SetInt ("bet",100);
		PlayerPrefs.SetInt("quickgame",0);
		// A missing key reads as 0, so a fresh install or a reset takes this branch and sees the
		// daily bonus.
		if (PlayerPrefs.GetInt ("FirstPLay") == 0) {
			DailyBonus.SetActive (true);
			foreach (GameObject ObjectToDisable in ObjectsToDisableForDailyBonus) {
				ObjectToDisable.SetActive (false);
			}
			

			// Setting FirstPLay here makes the bonus a one-time event. The zero balances set below
			// are then raised by CloseDailyBonus.
			PlayerPrefs.SetInt ("FirstPLay", 1);
		
			PlayerPrefs.SetInt ("Music", 1);
			PlayerPrefs.SetInt ("Sound", 1);
			PlayerPrefs.SetInt ("Diamonds", 0);
			PlayerPrefs.SetInt ("Coins", 0);

			PlayerPrefs.SetInt ("Shields", 2);
			PlayerPrefs.SetInt ("Enemies", 2);
		} else {
			PlayerPrefs.SetInt("abc",1);
			// Random.Range with ints excludes the upper bound, so with characters.Length as the
			// bound any entry of characters can be picked. The same call appears wherever a menu
			// character is shown again.
			shownCharacterIndex = UnityEngine.Random.Range (0, characters.Length);
			// Only this branch shows a character. On a first play none is shown until
			// CloseDailyBonus picks one.
			characters [shownCharacterIndex].SetActive (true);

			UserName.text = PlayerPrefs.GetString ("username");
			DiamondsAmount.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
			CoinsText.text = PlayerPrefs.GetInt ("Coins").ToString ();
			CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();

			// Restores the music and sound toggles from the saved flags. Only the off case touches
			// volume, so when a flag is on the AudioSources keep their scene volume.
			if (PlayerPrefs.GetInt ("Music") == 1) {
				MusicButton.GetComponent<Image> ().sprite = ButtonONSprite;
				MusicButton.gameObject.transform.GetChild (0).GetComponent<Text> ().text = "Music On";
				MusicButton.gameObject.transform.GetChild (0).GetComponent<Text> ().color = Color.red;
			} else {
				MusicButton.GetComponent<Image> ().sprite = ButtonOffSprite;
				MusicButton.gameObject.transform.GetChild (0).GetComponent<Text> ().text = "Music Off";
				MusicButton.gameObject.transform.GetChild (0).GetComponent<Text> ().color = Color.white;
				backgroundMusic.volume = 0;
			}

			if (PlayerPrefs.GetInt ("Sound") == 1) {
				SoundButton.GetComponent<Image> ().sprite = ButtonONSprite;
				SoundButton.gameObject.transform.GetChild (0).GetComponent<Text> ().text = "Sound On";
				SoundButton.gameObject.transform.GetChild (0).GetComponent<Text> ().color = Color.red;
			} else {
				SoundButton.GetComponent<Image> ().sprite = ButtonOffSprite;
				SoundButton.gameObject.transform.GetChild (0).GetComponent<Text> ().text = "Sound Off";
				SoundButton.gameObject.transform.GetChild (0).GetComponent<Text> ().color = Color.white;
				backgroundBeep.volume = 0;

			}

		}
		// Runs for both branches, so the power-up counts show 2 and 2 on a first play.
		ShieldsText.text = PlayerPrefs.GetInt ("Shields").ToString ();
		EnemiesAmountText.text = PlayerPrefs.GetInt ("Enemies").ToString ();

		// Replaces any inspector value with the AudioSource on this same object. Every handler
		// that plays the click sound uses it.
		beepaudio = gameObject.GetComponent<AudioSource> ();
			
		// Only the main canvas starts visible. Every other screen is reached by handlers that
		// toggle these four canvases.
		mainCanvas.enabled = true;
		BoardSelectCanvas.enabled = false;
		SettingCanvas.enabled = false;
		ShopCanvas.enabled = false;

		MainCoins.text = PlayerPrefs.GetInt ("Coins").ToString ();
		CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();
		MainGems.text = PlayerPrefs.GetInt ("Diamonds").ToString ();

	
	}
		/// <summary>
		/// Refreshes the two currency labels nested two levels under currencyShop and
		/// currencyshop2. Any exception from a missing child or Text is caught and logged, so the
		/// log line after the block still prints.
		/// </summary>
		public void boughtSuccessfull ()
		{
		Debug.Log ("hurrah bought :");
		try{
		currencyShop.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Coins").ToString ();

		currencyshop2.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Diamonds").ToString ();

		}
		catch{
			Debug.Log("some poblem man :");
		}
		Debug.Log ("hurrah bought222 :");
		}

		/// <summary>
		/// These handlers hide characters[shownCharacterIndex], so shownCharacterIndex must already
		/// be set by Start or a return handler; on a first play it stays 0 until the bonus is closed.
		/// </summary>
		public void StartGameVSComputer(){
		// quickgame 0 and playtype 0 mark an offline match against the computer. StartGameVSFriend
		// differs only in writing playtype 1.
		PlayerPrefs.SetInt("quickgame",0);
			beepaudio.Play ();
			mainCanvas.enabled = false;
			BoardSelectCanvas.enabled = true;
			characters [shownCharacterIndex].SetActive (false);

			// Plays the idle clips on all three board animators before the player picks. The board
			// handlers later swap them for final and Selected clips.
			BoardAnimations [0].Play ("Board 1 animation");
			BoardAnimations [1].Play ("Board 3 animation");
			BoardAnimations [2].Play ("Board 2 animation");

			PlayerPrefs.SetInt ("playtype", 0);
		}

		public void StartGameVSFriend(){
			PlayerPrefs.SetInt("quickgame",0);
		beepaudio.Play ();
			mainCanvas.enabled = false;
			BoardSelectCanvas.enabled = true;
			characters [shownCharacterIndex].SetActive (false);

			BoardAnimations [0].Play ("Board 1 animation");
			BoardAnimations [1].Play ("Board 3 animation");
			BoardAnimations [2].Play ("Board 2 animation");

			PlayerPrefs.SetInt ("playtype", 1);
		}

		/// <summary>
		/// Unlike the other two start handlers, it refreshes the coin labels and leaves quickgame
		/// as it was. It writes playtype 0, the same value the computer mode writes.
		/// </summary>
		public void StartGameVSOnline(){
		CoinsText.text = PlayerPrefs.GetInt ("Coins").ToString ();
		CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();
		beepaudio.Play ();
			mainCanvas.enabled = false;
			BoardSelectCanvas.enabled = true;
			characters [shownCharacterIndex].SetActive (false);

			BoardAnimations [0].Play ("Board 1 animation");
			BoardAnimations [1].Play ("Board 3 animation");
			BoardAnimations [2].Play ("Board 2 animation");

			PlayerPrefs.SetInt ("playtype", 0);
		}

		/// <summary>
		/// Opens the hero page with Heros[0] shown. It costs 5000 coins and shows as Owned with the
		/// ON sprite once hero1 is 1. The Select button then reads Selected when whichplayer is 1.
		/// </summary>
		public void Shop()
		{
			beepaudio.Play ();
			characters [shownCharacterIndex].SetActive (false);
			mainCanvas.enabled = false;
			ShopCanvas.enabled = true;
			Heros [0].SetActive (true);
			if (PlayerPrefs.GetInt ("hero1") == 1) {
				ShopHeroAmount.text = "Owned";
				ShopHeroAmount.color = Color.red;
				ShopHeroButton.sprite = ButtonONSprite;
				SelectCharacterButton.SetActive (true);
				if (PlayerPrefs.GetInt ("whichplayer") == 1) {
					SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
				} else {
					SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
				}
			} else {
				ShopHeroAmount.text = "5000";
				ShopHeroAmount.color = Color.white;
				ShopHeroButton.sprite = ButtonOffSprite;
				SelectCharacterButton.SetActive (false);
			}
		}
		/// <summary>
		/// Buys whichever of the first three heroes is active, for 5000, 3000 or 2500 coins, and
		/// sets hero1, hero2 or hero3 to 1. For an owned hero, or with Heros[3] or Heros[4] active,
		/// it only plays the click sound.
		/// </summary>
		public void HeroBuyButtonShop()
		{
			beepaudio.Play ();
			if (Heros [0].activeSelf == true) {
				if (PlayerPrefs.GetInt ("hero1") == 0) {
					if (PlayerPrefs.GetInt ("Coins") >= 5000) {

						PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5000);
						PlayerPrefs.SetInt ("hero1", 1);
						ShopHeroAmount.text = "Owned";
						CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();
						SelectCharacterButton.SetActive (true);
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";


					} else {
						Heros [0].SetActive (false);
						ShopHeroError.SetActive (true);

						foreach (GameObject ObjectToHide in ObjectsToHIdeForHeroError) {
							ObjectToHide.SetActive (false);
						}
						// The shortfall is the price minus Coins, so Coins 3200 on the 5000 hero
						// reports 1800 more. The hero panel and ObjectsToHIdeForHeroError stay
						// hidden until CloseHeroError.
						ErrorText.text = "NOT ENOUGH COINS. YOU NEED <color=red>" + (5000 - PlayerPrefs.GetInt ("Coins")) + " MORE COINS </color> FOR THE CURRENT ITEM TO BUY. YOU CAN <color=navy>BUY COINS FROM ONLINE</color> OR CAN GATHER THEM FROM GAME.";


					}
				}
			} else if (Heros [1].activeSelf == true) {
				if (PlayerPrefs.GetInt ("hero2") == 0) {
					if (PlayerPrefs.GetInt ("Coins") >= 3000) {

						PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 3000);
						PlayerPrefs.SetInt ("hero2", 1);
						ShopHeroAmount.text = "Owned";
						CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();
						SelectCharacterButton.SetActive (true);
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";

					} else {
						Heros [1].SetActive (false);
						ShopHeroError.SetActive (true);
						foreach (GameObject ObjectToHide in ObjectsToHIdeForHeroError) {
							ObjectToHide.SetActive (false);
						}
						ErrorText.text = "NOT ENOUGH COINS. YOU NEED <color=red>" + (3000 - PlayerPrefs.GetInt ("Coins")) + " MORE COINS </color> FOR THE CURRENT ITEM TO BUY. YOU CAN <color=navy>BUY COINS FROM ONLINE</color> OR CAN GATHER THEM FROM GAME.";


					}
				}
			} else if (Heros [2].activeSelf == true) {
				if (PlayerPrefs.GetInt ("hero3") == 0) {
					if (PlayerPrefs.GetInt ("Coins") >= 2500) {
						PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 2500);
						PlayerPrefs.SetInt ("hero3", 1);
						ShopHeroAmount.text = "Owned";
						CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();
						SelectCharacterButton.SetActive (true);
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";

					} else {
						Heros [2].SetActive (false);
						ShopHeroError.SetActive (true);
						foreach (GameObject ObjectToHide in ObjectsToHIdeForHeroError) {
							ObjectToHide.SetActive (false);
						}
						ErrorText.text = "NOT ENOUGH COINS. YOU NEED <color=red>" + (2500 - PlayerPrefs.GetInt ("Coins")) + " MORE COINS </color> FOR THE CURRENT ITEM TO BUY. YOU CAN <color=navy>BUY COINS FROM ONLINE</color> OR CAN GATHER THEM FROM GAME.";


					}
				}
			}
		}

		/// <summary>
		/// Buys the power-up on display. With Enemies active, 5 diamonds buy an Enemies charge;
		/// otherwise 2 diamonds buy a Shield. CoinsTextShop shows the diamond balance on this page,
		/// so it is set from Diamonds.
		/// </summary>
		public void PowerUpBuyBUtton()
		{   beepaudio.Play ();

			if (Enemies.activeSelf == true) {

				if (PlayerPrefs.GetInt ("Diamonds") >= 5) {

					PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 5);
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") + 1);
					ShieldsText.text = PlayerPrefs.GetInt ("Shields").ToString ();
					EnemiesAmountText.text = PlayerPrefs.GetInt ("Enemies").ToString ();
					CoinsTextShop.text = PlayerPrefs.GetInt ("Diamonds").ToString ();


				} else {
					Enemies.SetActive (false);
					PowerUpError.SetActive (true);
					foreach (GameObject ObjectToHide in ObjectsToHIdeForPowerUpError) {
						ObjectToHide.SetActive (false);
					}
					// Diamonds 3 against the 5-gem price reports 2 more gems.
					ErrorTextGems.text = "NOT ENOUGH GEMS. YOU NEED <color=red>" + (5 - PlayerPrefs.GetInt ("Diamonds")) + " MORE GEMS </color>FOR THE CURRENT ITEM TO BUY. YOU CAN <color=navy>BUY GEMS FROM ONLINE</color> OR CAN GATHER THEM FROM GAME.";

				}



			} else {

				if (PlayerPrefs.GetInt ("Diamonds") >= 2) {

					PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 2);
					PlayerPrefs.SetInt ("Shields", PlayerPrefs.GetInt ("Shields") + 1);
					ShieldsText.text = PlayerPrefs.GetInt ("Shields").ToString ();
					EnemiesAmountText.text = PlayerPrefs.GetInt ("Enemies").ToString ();
					CoinsTextShop.text = PlayerPrefs.GetInt ("Diamonds").ToString ();


				} else {
					Shield.SetActive (false);
					PowerUpError.SetActive (true);
					foreach (GameObject ObjectToHide in ObjectsToHIdeForPowerUpError) {
						ObjectToHide.SetActive (false);
					}
					ErrorTextGems.text = "NOT ENOUGH GEMS. YOU NEED <color=red>" + (2 - PlayerPrefs.GetInt ("Diamonds")) + " MORE GEMS </color>FOR THE CURRENT ITEM TO BUY. YOU CAN <color=navy>BUY GEMS FROM ONLINE</color> OR CAN GATHER THEM FROM GAME.";

				}
			}

		}

		/// <summary>
		/// Turns Shield back on rather than Enemies, so after a failed Enemies purchase the page
		/// returns showing the shield item.
		/// </summary>
		public void ClosePowerUpError()
		{
			beepaudio.Play ();
			Shield.SetActive (true);
			PowerUpError.SetActive (false);
			foreach (GameObject ObjectToHide in ObjectsToHIdeForPowerUpError) {
				ObjectToHide.SetActive (true);
			}
		}

		/// <summary>
		/// Returns to Heros[0] whichever hero raised the error, and restores the objects the error
		/// hid.
		/// </summary>
		public void CloseHeroError()
		{
			beepaudio.Play ();
			Heros [0].SetActive (true);
			ShopHeroError.SetActive (false);
			foreach (GameObject ObjectToHide in ObjectsToHIdeForHeroError) {
				ObjectToHide.SetActive (true);
			}

		}

		/// <summary>
		/// Writes whichplayer for the active hero: Heros[0] to Heros[2] map to 1 to 3, and Heros[3]
		/// maps to 0. The checks are separate ifs, so with several heroes active the last one wins.
		/// Heros[4] has no mapping.
		/// </summary>
		public void CharacterSelectButton()
		{
			if (Heros [0].activeSelf == true) {
				PlayerPrefs.SetInt ("whichplayer", 1);
				SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
			} 
			if (Heros [1].activeSelf == true) {
				PlayerPrefs.SetInt ("whichplayer", 2);
				SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
			} 
			if (Heros [2].activeSelf == true) {
				PlayerPrefs.SetInt ("whichplayer", 3);
				SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
			}
			if (Heros [3].activeSelf == true) {
				PlayerPrefs.SetInt ("whichplayer", 0);
				SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
			}
		}

		/// <summary>
		/// Cycles forward 0→1→2→3→4→0, refreshing the price, sprite and Select state for the new
		/// hero. Heros[3] and Heros[4] always show as Owned. Only Heros[3] gets a Select button,
		/// tied to whichplayer 0.
		/// </summary>
		public void shopheroNextButton()
		{   beepaudio.Play ();
			if (Heros [0].activeSelf == true) {
				Heros [0].SetActive (false);
				Heros [1].SetActive (true);
				if (PlayerPrefs.GetInt ("hero2") == 1) {
					ShopHeroAmount.text = "Owned";
					ShopHeroAmount.color = Color.red;
					ShopHeroButton.sprite = ButtonONSprite;
					SelectCharacterButton.SetActive (true);
					if (PlayerPrefs.GetInt ("whichplayer") == 2) {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
					} else {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
					}
				} else {
					ShopHeroAmount.text = "3000";
					ShopHeroAmount.color = Color.white;
					ShopHeroButton.sprite = ButtonOffSprite;
					SelectCharacterButton.SetActive (false);
				}



			} else if (Heros [1].activeSelf == true) {
				Heros [1].SetActive (false);
				Heros [2].SetActive (true);

				if (PlayerPrefs.GetInt ("hero3") == 1) {
					ShopHeroAmount.text = "Owned";
					ShopHeroAmount.color = Color.red;
					ShopHeroButton.sprite = ButtonONSprite;
					SelectCharacterButton.SetActive (true);
					if (PlayerPrefs.GetInt ("whichplayer") == 3) {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
					} else {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
					}
				} else {
					ShopHeroAmount.text = "2500";
					ShopHeroAmount.color = Color.white;
					ShopHeroButton.sprite = ButtonOffSprite;
					SelectCharacterButton.SetActive (false);
				}

			} else if (Heros [2].activeSelf == true) {
				Heros [2].SetActive (false);
				Heros [3].SetActive (true);
				ShopHeroAmount.text = "Owned";
				ShopHeroAmount.color = Color.red;
				ShopHeroButton.sprite = ButtonONSprite;
				SelectCharacterButton.SetActive (true);
				if (PlayerPrefs.GetInt ("whichplayer") == 0) {
					SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
				} else {
					SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
				}
			} else if (Heros [3].activeSelf == true) {
				Heros [3].SetActive (false);
				Heros [4].SetActive (true);
				ShopHeroAmount.text = "Owned";
				ShopHeroAmount.color = Color.red;
				ShopHeroButton.sprite = ButtonONSprite;
				SelectCharacterButton.SetActive (false);
			}
			else if (Heros [4].activeSelf == true) {
				Heros [4].SetActive (false);
				Heros [0].SetActive (true);

				if (PlayerPrefs.GetInt ("hero1") == 1) {
					ShopHeroAmount.text = "Owned";
					ShopHeroAmount.color = Color.red;
					ShopHeroButton.sprite = ButtonONSprite;
					SelectCharacterButton.SetActive (true);
					if (PlayerPrefs.GetInt ("whichplayer") == 1) {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
					} else {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
					}
				} else {
					ShopHeroAmount.text = "5000";
					ShopHeroAmount.color = Color.white;
					ShopHeroButton.sprite = ButtonOffSprite;
					SelectCharacterButton.SetActive (false);
				}

			}
		}

		/// <summary>
		/// Same cycle run backward, 0→4→3→2→1→0, with the same display rules for each hero.
		/// </summary>
		public void Shopheropreviousbutton(){
			beepaudio.Play ();
			if (Heros [0].activeSelf == true) {
				Heros [0].SetActive (false);
				Heros [4].SetActive (true);
				ShopHeroAmount.text = "Owned";
				ShopHeroAmount.color = Color.red;
				ShopHeroButton.sprite = ButtonONSprite;
				SelectCharacterButton.SetActive (false);

			} else if (Heros [1].activeSelf == true) {
				Heros [1].SetActive (false);
				Heros [0].SetActive (true);

				if (PlayerPrefs.GetInt ("hero1") == 1) {
					ShopHeroAmount.text = "Owned";
					ShopHeroAmount.color = Color.red;
					ShopHeroButton.sprite = ButtonONSprite;
					SelectCharacterButton.SetActive (true);
					if (PlayerPrefs.GetInt ("whichplayer") == 1) {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
					} else {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
					}
				} else {
					ShopHeroAmount.text = "5000";
					ShopHeroAmount.color = Color.white;
					ShopHeroButton.sprite = ButtonOffSprite;
					SelectCharacterButton.SetActive (false);
				}



			} else if (Heros [2].activeSelf == true) {
				Heros [2].SetActive (false);
				Heros [1].SetActive (true);

				if (PlayerPrefs.GetInt ("hero2") == 1) {
					ShopHeroAmount.text = "Owned";
					ShopHeroAmount.color = Color.red;
					ShopHeroButton.sprite = ButtonONSprite;
					SelectCharacterButton.SetActive (true);
					if (PlayerPrefs.GetInt ("whichplayer") == 2) {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
					} else {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
					}
				} else {
					ShopHeroAmount.text = "3000";
					ShopHeroAmount.color = Color.white;
					ShopHeroButton.sprite = ButtonOffSprite;
					SelectCharacterButton.SetActive (false);
				}

			} else if (Heros [3].activeSelf == true) {
				Heros [3].SetActive (false);
				Heros [2].SetActive (true);

				if (PlayerPrefs.GetInt ("hero3") == 1) {
					ShopHeroAmount.text = "Owned";
					ShopHeroAmount.color = Color.red;
					ShopHeroButton.sprite = ButtonONSprite;
					SelectCharacterButton.SetActive (true);
					if (PlayerPrefs.GetInt ("whichplayer") == 3) {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
					} else {
						SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
					}
				} else {
					ShopHeroAmount.text = "2500";
					ShopHeroAmount.color = Color.white;
					ShopHeroButton.sprite = ButtonOffSprite;
					SelectCharacterButton.SetActive (false);
				}

			} else if (Heros [4].activeSelf == true) {
				Heros [4].SetActive (false);
				Heros [3].SetActive (true);
				ShopHeroAmount.text = "Owned";
				ShopHeroAmount.color = Color.red;
				ShopHeroButton.sprite = ButtonONSprite;
				SelectCharacterButton.SetActive (true);
				if (PlayerPrefs.GetInt ("whichplayer") == 0) {
					SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Selected";
				} else {
					SelectCharacterButton.transform.GetChild (0).GetComponent<Text> ().text = "Select";
				}
			}
		}



		/// <summary>
		/// Resets the shop to its hero page with every hero and power-up panel hidden, so the next
		/// Shop call starts from there. It then shows a new random character and refreshes the main
		/// balances.
		/// </summary>
		public void ShopBack()
		{   beepaudio.Play ();
			HolderHero.SetActive (true);
			HolderPowerUps.SetActive (false);
			HolderBuyItems.SetActive (false);

			Shield.SetActive (false);
			Enemies.SetActive (false);
			mainCanvas.enabled = true;
			ShopCanvas.enabled = false;
			shownCharacterIndex = UnityEngine.Random.Range (0, characters.Length);
			characters [shownCharacterIndex].SetActive (true);
			for (int i = 0; i < Heros.Length; i++) {
				Heros [i].SetActive (false);
			}
			MainCoins.text = PlayerPrefs.GetInt ("Coins").ToString();
			MainGems.text = PlayerPrefs.GetInt ("Diamonds").ToString();
		}

		/// <summary>
		/// Jumps straight to the buy-packs page from the hero or power-up page, closing any open
		/// error first. When the buy page is already showing, it only plays the click sound.
		/// </summary>
		public void DirectBuyButton()
		{   
			beepaudio.Play ();
			if (HolderHero.activeSelf == true) {
				// Heros[0] comes back on together with the closed error, and the loop below then
				// hides it along with every other hero.
				Heros [0].SetActive (true);
				ShopHeroError.SetActive (false);
				foreach (GameObject ObjectToHide in ObjectsToHIdeForHeroError) {
					ObjectToHide.SetActive (true);
				}

				HolderHero.SetActive (false);
				HolderBuyItems.SetActive (true);
				HolderPowerUps.SetActive (false);
				Shield.SetActive (false);
				Enemies.SetActive (false);
				for (int i = 0; i < Heros.Length; i++) {
					Heros [i].SetActive (false);
				}
				buyPack1.SetActive (true);
				buyPack2.SetActive (false);
			
			
				ShopBuyAmount.text = "$0.99";
				CurrencyGameObject.SetActive (false);
				currencyShop.SetActive (true);
				currencyshop2.SetActive (true);
				currencyShop.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Coins").ToString ();

				currencyshop2.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Diamonds").ToString ();
			} else if (HolderPowerUps.activeSelf == true) {
				Shield.SetActive (true);
				PowerUpError.SetActive (false);
				foreach (GameObject ObjectToHide in ObjectsToHIdeForPowerUpError) {
					ObjectToHide.SetActive (true);
				}
				HolderBuyItems.SetActive (true);
				HolderPowerUps.SetActive (false);
				Shield.SetActive (false);
				Enemies.SetActive (false);
				Heros [0].SetActive (false);
				buyPack1.SetActive (true);
				buyPack2.SetActive (false);


				ShopBuyAmount.text = "$0.99";
				CurrencyGameObject.SetActive (false);
				currencyShop.SetActive (true);
				currencyshop2.SetActive (true);
				currencyShop.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Coins").ToString ();

				currencyshop2.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Diamonds").ToString ();
	

			}
		}

		/// <summary>
		/// Shop pages cycle hero → power-ups → buy packs → hero. Each step also swaps the currency
		/// display: power-ups show diamonds with the diamond sprite, the hero page shows coins, and
		/// the buy page hides CurrencyGameObject in favour of the two currencyShop labels.
		/// </summary>
		public void ShopNextItem()
		{  
			beepaudio.Play ();
			if (HolderHero.activeSelf == true) {
				HolderHero.SetActive (false);
				HolderPowerUps.SetActive (true);
				Shield.SetActive (true);
				for (int i = 0; i < Heros.Length; i++) {
					Heros [i].SetActive (false);
				}
				ShopCurrencyImage.sprite = DiamondSprite;
				CoinsTextShop.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
				ShopPowerupAmount.text = "2";
				CurrencyGameObject.SetActive (true);
				currencyShop.SetActive (false);
				currencyshop2.SetActive (false);
			} else if (HolderPowerUps.activeSelf == true) {
				HolderBuyItems.SetActive (true);
				HolderPowerUps.SetActive (false);
				Shield.SetActive (false);
				Enemies.SetActive (false);
				Heros [0].SetActive (false);
				buyPack1.SetActive (true);
				buyPack2.SetActive (false);

			
				ShopBuyAmount.text = "$0.99";
				CurrencyGameObject.SetActive (false);
				currencyShop.SetActive (true);
				currencyshop2.SetActive (true);
				currencyShop.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Coins").ToString ();

				currencyshop2.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Diamonds").ToString ();
	
			} else {

				HolderBuyItems.SetActive (false);
				HolderPowerUps.SetActive (false);
				HolderHero.SetActive (true);

				Shield.SetActive (false);
				Enemies.SetActive (false);
				Heros [0].SetActive (true);
				ShopCurrencyImage.sprite = CoinSprite;
				CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();

				CurrencyGameObject.SetActive (true);
				// The hero page reopens on Heros[0], so its 5000 price or Owned text is restored
				// here.
				if (PlayerPrefs.GetInt ("hero1") == 0) {
					ShopHeroAmount.text = "5000";
				} else {
					ShopHeroAmount.text = "Owned";
				}
				currencyShop.SetActive (false);
				currencyshop2.SetActive (false);
			}
		}

		/// <summary>
		/// Reverse cycle, hero → buy packs → power-ups → hero, with the same display rules as
		/// ShopNextItem.
		/// </summary>
		public void ShopPreviousItem()
		{   beepaudio.Play ();
			if (HolderHero.activeSelf == true) {
				HolderHero.SetActive (false);
				HolderBuyItems.SetActive (true);
				for (int i = 0; i < Heros.Length; i++) {
					Heros [i].SetActive (false);
				}
			
				ShopBuyAmount.text = "$0.99";

				buyPack1.SetActive (true);
				buyPack2.SetActive (false);

				CurrencyGameObject.SetActive (false);
				currencyShop.SetActive (true);
			currencyshop2.SetActive (true);
			currencyShop.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Coins").ToString ();

			currencyshop2.transform.GetChild (0).gameObject.transform.GetChild (0).gameObject.GetComponent<Text> ().text = PlayerPrefs.GetInt ("Diamonds").ToString ();

			} else if (HolderPowerUps.activeSelf == true) {
				HolderBuyItems.SetActive (false);
				HolderPowerUps.SetActive (false);
				HolderHero.SetActive (true);
			
				Shield.SetActive (false);
				Enemies.SetActive (false);
				Heros [0].SetActive (true);
				ShopCurrencyImage.sprite = CoinSprite;
				CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();
				if (PlayerPrefs.GetInt ("hero1") == 0) {
					ShopHeroAmount.text = "5000";
				} else {
					ShopHeroAmount.text = "Owned";
				}
				CurrencyGameObject.SetActive (true);
				currencyShop.SetActive (false);
				currencyshop2.SetActive (false);

			} else {
				HolderHero.SetActive (false);
				HolderPowerUps.SetActive (true);
				HolderBuyItems.SetActive (false);

				Shield.SetActive (true);
				for (int i = 0; i < Heros.Length; i++) {
					Heros [i].SetActive (false);
				}
				ShopCurrencyImage.sprite = DiamondSprite;
				CoinsTextShop.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
				ShopPowerupAmount.text = "2";
				CurrencyGameObject.SetActive (true);
				currencyShop.SetActive (false);
				currencyshop2.SetActive (false);

			}
		}


		/// <summary>
		/// Toggles between the two power-ups and their diamond prices, 2 for Shield and 5 for
		/// Enemies. PowerUpBuyBUtton reads which one is active to decide the purchase.
		/// </summary>
		public void ShopPowerUpNext()
		{ 
			beepaudio.Play ();
			if (Shield.activeSelf == true) {
				Shield.SetActive (false);
				Enemies.SetActive (true);
				ShopPowerupAmount.text = "5";
			} else {
				Shield.SetActive (true);
				Enemies.SetActive (false);
				ShopPowerupAmount.text = "2";
			}
		}

		/// <summary>
		/// Toggles between pack 1 at $0.99 and pack 2 at $2.99. InAppPurch reads the active state
		/// of buyPack1 to pick the mini or large pack.
		/// </summary>
		public void ShopBuyNext()
		{  
			beepaudio.Play ();
			if (buyPack1.activeSelf == true) {
				buyPack1.SetActive (false);
				buyPack2.SetActive (true);
			
				ShopBuyAmount.text = "$2.99";
			} else {
				buyPack1.SetActive (true);
				buyPack2.SetActive (false);
			
				ShopBuyAmount.text = "$0.99";
			}
		}

		/// <summary>
		/// The display alone decides the pack: buyPack1 active buys the mini pack, anything else
		/// buys the large one.
		/// </summary>
		public void InAppPurch(){
			if (buyPack1.activeSelf == true) {
				inappurchase.BuyMiniPack ();
			}
			else{
				inappurchase.BuyLargePack ();
			}
		}



		/// <summary>
		/// Hides the current character before leaving the main canvas, so SettingBack can show a
		/// new one without hiding the others.
		/// </summary>
		public void Settings()
		{   beepaudio.Play ();
			characters [shownCharacterIndex].SetActive (false);
			mainCanvas.enabled = false;
			SettingCanvas.enabled = true;
		}

		/// <summary>
		/// Shows a new random character without hiding others first. It relies on Settings having
		/// hidden the previous one.
		/// </summary>
		public void SettingBack()
		{  
			beepaudio.Play ();
			mainCanvas.enabled = true;
			SettingCanvas.enabled = false;
			shownCharacterIndex = UnityEngine.Random.Range (0, characters.Length);
			characters [shownCharacterIndex].SetActive (true);
		}

		public void QuitApplication()
		{
			Application.Quit ();
		}

		/// <summary>
		/// Flips the saved Music flag and applies it at once. 0 mutes backgroundMusic and 1 sets
		/// its volume to full, replacing whatever volume it had.
		/// </summary>
		public void MusicButtonmethod()
		{
			beepaudio.Play ();
			if (PlayerPrefs.GetInt ("Music") == 1) {
				MusicButton.GetComponent<Image> ().sprite = ButtonOffSprite;
				MusicButton.gameObject.transform.GetChild (0).GetComponent<Text> ().text = "Music Off";
				MusicButton.gameObject.transform.GetChild (0).GetComponent<Text> ().color = Color.white;
				PlayerPrefs.SetInt ("Music", 0);
				backgroundMusic.volume = 0;
			} else {
				MusicButton.GetComponent<Image> ().sprite = ButtonONSprite;
				MusicButton.gameObject.transform.GetChild (0).GetComponent<Text> ().text = "Music On";
				MusicButton.gameObject.transform.GetChild (0).GetComponent<Text> ().color = Color.red;
				PlayerPrefs.SetInt ("Music", 1);
				backgroundMusic.volume = 1;
			} 
		}

		/// <summary>
		/// Same toggle for the Sound flag, applied to backgroundBeep.
		/// </summary>
		public void SoundButtonmethod()
		{   beepaudio.Play ();
			if (PlayerPrefs.GetInt ("Sound") == 1) {
				SoundButton.GetComponent<Image> ().sprite = ButtonOffSprite;
				SoundButton.gameObject.transform.GetChild (0).GetComponent<Text> ().text = "Sound Off";
				SoundButton.gameObject.transform.GetChild (0).GetComponent<Text> ().color = Color.white;
				PlayerPrefs.SetInt ("Sound", 0);
				backgroundBeep.volume = 0;
			} else {
				SoundButton.GetComponent<Image> ().sprite = ButtonONSprite;
				SoundButton.gameObject.transform.GetChild (0).GetComponent<Text> ().text = "Sound On";
				SoundButton.gameObject.transform.GetChild (0).GetComponent<Text> ().color = Color.red;
				PlayerPrefs.SetInt ("Sound", 1);
				backgroundBeep.volume = 1;
			} 
		}

		/// <summary>
		/// Leaves board select the same way SettingBack leaves settings; the StartGame handlers hid
		/// the previous character on the way in.
		/// </summary>
		public void BackBoard()
		{   beepaudio.Play ();
			mainCanvas.enabled = true;
			BoardSelectCanvas.enabled = false;
			shownCharacterIndex = UnityEngine.Random.Range (0, characters.Length);
			characters [shownCharacterIndex].SetActive (true);
		}

		/// <summary>
		/// Locks the offline buttons, shows an ad, plays the final clip on animator 0 and Selected
		/// clips on the others, then saves boardtype 0 and loads the level.
		/// </summary>
		public void boardOneSelect()
		{ 
		foreach(GameObject ObjectToDisable in OfflineButtons){
				ObjectToDisable.GetComponent<Button> ().interactable = false;
			}
		ShowAd ();
			beepaudio.Play ();
			boardCanvasBackButton.SetActive (false);
			BoardAnimations [0].Play ("Board 1 animation final");
			BoardAnimations [1].Play ("Board 3 animation Selected");
			BoardAnimations [2].Play ("Board 2 animation Selected");
			PlayerPrefs.SetInt ("boardtype", 0);
			StartGame ();
		}
	/// <summary>
	/// Subtracts the saved bet from Coins and refreshes both coin labels, so Coins 700 with bet 500
	/// leaves 200. The balance check lives in morebet and lessbet, which disable Done when Coins
	/// falls short of the bet.
	/// </summary>
	public void multiSelect()
	{
		PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - PlayerPrefs.GetInt("bet"));
		CoinsText.text = PlayerPrefs.GetInt ("Coins").ToString ();
		CoinsTextShop.text = PlayerPrefs.GetInt ("Coins").ToString ();
	}

		/// <summary>
		/// Same steps as boardOneSelect for boardtype 1, but without an ad. Its final clip goes to
		/// animator 2.
		/// </summary>
		public void boardThreeSelect()
		{ 
		foreach(GameObject ObjectToDisable in OfflineButtons){
				ObjectToDisable.GetComponent<Button> ().interactable = false;
			}
			beepaudio.Play ();
			boardCanvasBackButton.SetActive (false);
			BoardAnimations [0].Play ("Board 1 animation Selected");
			BoardAnimations [1].Play ("Board 3 animation Selected");
			BoardAnimations [2].Play ("Board 2 animation final");
			PlayerPrefs.SetInt ("boardtype", 1);
			StartGame ();
		}

		/// <summary>
		/// Shows the ad before locking the buttons. Its final clip goes to animator 1, and it saves
		/// boardtype 2.
		/// </summary>
		public void boardTwoSelect()
		{ 
		ShowAd ();
		foreach (GameObject ObjectToDisable in OfflineButtons) {
				ObjectToDisable.GetComponent<Button> ().interactable = false;
			}
			beepaudio.Play ();
			boardCanvasBackButton.SetActive (false);
			BoardAnimations [0].Play ("Board 1 animation Selected");
			BoardAnimations [1].Play ("Board 3 animation final");
			BoardAnimations [2].Play ("Board 2 animation Selected");
			// Board two is the random board, boardtype 2.
			PlayerPrefs.SetInt ("boardtype", 2);
			StartGame ();
		}

		/// <summary>
		/// Passes nothing itself. playtype, boardtype and quickgame are already saved by the time
		/// it runs.
		/// </summary>
		public void StartGame()
		{
			Loading.GetComponent<LoadLevelOnClick> ().ChangeLevel ();
		}

	// Update is called once per frame
	void Update () {
		// GetKey is true on every frame the key is held, and Unity also reports the Android back
		// button as escape, so either one quits.
		if (Input.GetKey ("escape"))
			Application.Quit ();
		
		// Checked every frame until the rewarded placement becomes ready. After that cancheck
		// stays false, and the buttons are not touched here again.
		if (Advertisement.IsReady ("rewardedVideo") == true && cancheck == true) {
			AddDiamonds.SetActive (true);
			AddCoins.SetActive (true);
			cancheck = false;
		}
	}
	#endregion
}
