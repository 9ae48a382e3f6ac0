/*
 * Runs the in-match UI for two seats. Awake picks the player-one avatar from a stored preference.
 * The local seat (playerNumber) and the current turn (PlayerTurnUI) decide which side's emoji and
 * chat bubbles change and which blocking overlays are shown. The emoji and chat buttons send
 * through onlinePart and then call the same receive methods the network uses, so the sender sees
 * their own message. Enemy placements arriving over the network are spawned on the board and
 * charged to a placer count. Interstitial and Unity ads are loaded and shown, with RequestAd
 * expected to run before ShowAd.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

#pragma warning disable 649 // CS0649

public partial class DiceSwipeControl : MonoBehaviour
{

    [Header(" ")]
    [Header("Ads Should be here!")]
    public bool ShowAdmobAds; // will show google ads
    /// <summary>
    /// Passed to the InterstitialAd constructor on every RequestAd call.
    /// </summary>
    public string InterstitialID; // contains ads units ids

    /// <summary>
    /// Null until RequestAd runs with ShowAdmobAds set. Each later RequestAd destroys the old
    /// instance before replacing it, so only one is alive at a time.
    /// </summary>
    private InterstitialAd interstitial; // contains ads itself



    [Header("")]

    [Header("")]
    public UnityEngine.UI.Text EnemyPlacerPlayerTitle; // Text Of player Number !
    public GameObject EnemyPlacerPlayerTitleImage;


    public GameObject CoinPrefab; // Prefsb for Coins

    /// <summary>
    /// Text that shows the temperoryn counter each time multiHandlerTImer23 runs.
    /// </summary>
    public Text temperory;
    /// <summary>
    /// Starts at 0 and only grows, by one per multiHandlerTImer23 call.
    /// </summary>
    private int temperoryn;

    /// <summary>
    /// Together with receive, this decides whether Update keeps calling onlinePart.IamWaiting every
    /// frame in quick-game mode.
    /// </summary>
    public bool ison;
    public bool isoff;

    /// <summary>
    /// Set to true by whistleStart. From then on Update stops calling IamWaiting.
    /// </summary>
    public bool receive;

    /// <summary>
    /// Overlay that whistleStart hides once the start signal arrives.
    /// </summary>
    public GameObject PleaseWaitToLoad;

    public AudioSource runMusic;
    public AudioSource backgroundnewMusic;

    public float runmusictime;
    public float runmusictime1;

    public GameObject Stopernew;

    public bool ReachP1;
    public bool ReachP2;



    [Space(15f)]
    [Header(" ")]

    [Header("Rect Area Here!")]
    public GameObject OrignalPlayerOne;
    public GameObject OrignalPlayerTwo;

    // Player One Rect Area 
    public RectTransform P1Dice;
    public RectTransform P1Pic;
    public RectTransform P1Shield;
    public RectTransform P1Enemy;
    public RectTransform P1Auto;
    public RectTransform P1Stopper;
    public RectTransform P1EmojiAera;
    public RectTransform P1ChatAera;
    public RectTransform P1Arrow;


    // Player Two Rect Area 
    public RectTransform P2Dice;
    public RectTransform P2Pic;
    public RectTransform P2Shield;
    public RectTransform P2Enemy;
    public RectTransform P2Auto;
    public RectTransform P2Stopper;
    public RectTransform P2EmojiAera;
    public RectTransform P2ChatAera;
    public RectTransform P2Arrow;

    // Player Three Rect Area 
    public RectTransform P3Dice;
    public RectTransform P3Pic;
    public RectTransform P3Shield;
    public RectTransform P3Enemy;
    public RectTransform P3Auto;
    public RectTransform P3Stopper;
    public RectTransform P3EmojiAera;
    public RectTransform P3ChatAera;
    public RectTransform P3Arrow;



    [Header(" ")]
    [Header("")]


    public GameObject CustomChatGameObject;

    public Image playerOneArrowImage;
    public Image playerTwoArrowImage;

    [HideInInspector]
    public int playerNumber; // this is for checking player has number 1 or 2 

    [Header("")]
    [Header("For MultiPlayer Disability!")]
    public GameObject PlayerOneMultiplayerStoper;
    public GameObject PlayerTwoMultiplayerStoper;
    bool multiplayer;



    // For the Chaat System
    public Canvas chatCanvas;


    public GameObject emojiPanel;
    /// <summary>
    /// Indexed directly by the number passed to EmojiMessageReceived, so it must hold an entry for
    /// every image index that can be sent or received (0 to 5 from the local buttons).
    /// </summary>
    public Sprite[] emojiSprites;
    public Image emojiImage;
    public Image emojiImagep2;


    /// <summary>
    /// Indexed by EmojiMessageReceivedText after codes 6 to 11 are shifted down to 0 to 5, so it
    /// needs at least six entries.
    /// </summary>
    public string[] emojiTextString;
    /// <summary>
    /// The first child of this object must carry the Text that chat and emoji strings are written
    /// into. The same applies to emojiTextP2.
    /// </summary>
    public GameObject emojiText;
    public GameObject emojiTextP2;

    // For the Win
    public GameObject WinMenu; // For Showing that someone won 
    public Text WinStatus; // who wins 

    public Canvas UIwin;
    bool iswin;

    public GameObject[] TotalPLayerOne;  // For Selecting Various Players 


    [Header("")]
    [Header("Probs and items!")]
    public int totalNumberOfEnemis; // tota enemis limit 
    public int totalNumberOfPowerUps; // total powersup limit 
    public int totalNumberOfShields; // totoal shields limt
    public int totalNumberOfTeleports; // total teleportos limit


    public Canvas UI;
    public int MinValueOfDice; // minium number for getig dice
    public int MaxValueOfDice;  // mazimum number for getting dice

    /// <summary>
    /// Replaced in Awake by the Patrol on whichever avatar the "whichplayer" preference selects.
    /// </summary>
    public Patrol playerOneMoverScript;// script attch to player one to control its movement
    public Patrol playerTwoMoverScript;// script attch to player two to control its movement

    public int diceCount; // for putting the number back of dice


    public Text gui; // for text for gui on scroll 

    /// <summary>
    /// Whose turn it is, 1 or 2. shieldReceive and multiPlayerHnadler branch on it; other values
    /// make both of them take their fallback paths.
    /// </summary>
    public int PlayerTurnUI;  // int for  2players

    public float Movespeed;   // movespeed for movement in tween 


    /// <summary>
    /// May be overwritten in Awake with one of the TotalPLayerOne entries. With no matching
    /// preference, the Inspector value stays.
    /// </summary>
    public GameObject PlayerOne;  // Determine which player is playing and pointing towards 
    public GameObject Playertwo;  // Determine which player is playing and pointing towards 


    public Image playerOneTimer;
    public Image playerTwoTimer;




    [Header(" ")]
    [Header(" ")]
    [Header("100 Steps Should be here!")]
    public GameObject[] PointsofLudo; // these are 100 points
    [Header("Enemies Generation Points Should be here!")]
    public GameObject[] EnemiesPoints; // these are enmies generation points
    [Header("Enemies and Powerups Should be here!")]
    public GameObject[] EnimesPrefab; // these are enimies and power ups should be filled in order with enemies index first then power ups
    [Header("Shields Should Be Here!")]
    public GameObject[] Shields;
    [Header("Telport Particles Should Be Here!")]
    public GameObject[] TeleportParticles;

    [Header("Enemy Placer Buttons Are Here!")]
    public GameObject[] EnemyPlacer;


    [Header(" ")]
    [Header(" ")]


    public Sprite[] DiceSprites; // this is for fillingdice sprites 


    public Sprite[] FinalDiceSprites; // for filling Last Sprite , orignal and last sprites get switch accroding 


    public Image playerOneDice;
    public Image playerTwoDice;

    public GameObject PlayerOneArrow; //  to point towards the current player
    public GameObject PlayerTwoArrow; //  to point towards the current player
    public int playerOneCurrentValue;   // to see on which blokc player one is standing
    public int playerTwoCurrentValue; // to see on which blokc player two is standing
    private int diceFacesShown;

    public GameObject Cameramain;

    public GameObject[] PowerUps;


    [Header("Values to Add and Subtract!")]
    public int NumberOfStepTobackLion; // how much steps back to be taken after lion
    public int NumberOfStepTobackCrocodile; // how much steps back to be taken after crocodile
    public int NumberOfStepTobackSnake; // how much steps back to be taken after snake
    public int NumberOfStepToAddJump; // to add steps infront in case of jump


    GameObject g;

    public Button playerOneShieldButton;  // for enabling and disabling the shields
    public Button playerTwoShieldButton; // for enabling and disabling the shields


    private string playerOneOccupied;
    private string playerTwoOccupied;

    private int playerOneOccupiedPosition;
    private int playerTwoOccupiedPosition;

    private string playerOneOccupiedSaved;
    private string playerTwoOccupiedSaved;

    public AudioSource DiceRollSound; // sound for rolling a dice
    public AudioSource TurnGrantedSound; // when the player gets his turn 

    public AudioSource TimerSound; // when a timer is running for 3 to one 
    Color playeronecolor;
    Color playertwocolor;






    public Toggle playerOneAuto; // for auto handling of the timer 
    public Toggle playerTwoAuto; // for auto handling of the timer 





    // for the Keeping track of the enemy placers
    public int PlayerOneEnemyPlacerAmount;
    public int PlayerTwoEnemyPlacerAmount;


    // Enemy Placer increment or decrementer
    public Text PlayerOneEnemyPlacerText;
    public Text PlayerTwoEnemyPlacerText;

    public GameObject PlaceEnemyOPnerGameObject;



    public Sprite EnemyPlaceTeleport;
    public Sprite EnemyPlaceEnemy;
    public Sprite EnemyPlaceGeneral;




    public GameObject Loading;
    public GameObject PauseMenu;

    public GameObject EnemyPlacerBackButton;

    public GameObject[] ObjectsToHideForPauseMenu;

    public GameObject ErrorForEnemyPlacer;
    public GameObject SuccessForEnemyPlacer;
    public Text ErrorTextForEnemyPlacer;
    public Text SuccessTextForEnemyPlacer;

    public string ErrorText1;
    public string ErrorText2;
    public string SuccessText2;

    /// <summary>
    /// Its interactable state is what EnemyPlacerMultiPlayerReceive uses to decide which player's
    /// placer count to charge.
    /// </summary>
    public Button playerOnePlacerButton;
    public Button playerTwoPlacerButton;

    public AudioSource beepaudio;
    public AudioSource MessageReceive;

    public GameObject movetext;
    public GameObject Scoretext;
    private int moveCount;

    public GPCDemo onlinePart;

    public AudioSource cheersSound;

    public string ChatString;

    private Color emissionColor = new Color(15f, 0f, 0f);
    private Color emissionColorChange = new Color(1f, 0.6f, 0f);

    private int score = 10000;


    /// <summary>
    /// Chooses the player-one avatar from the "whichplayer" preference, which GetInt returns as 0
    /// when the key is missing. The mapping is not in order: 1 activates entry 1, 3 activates entry
    /// 2, and 2 activates entry 3. Any other value leaves entry 0 active and keeps the Inspector's
    /// PlayerOne and mover. TotalPLayerOne therefore needs at least four entries.
    /// </summary>
    void Awake() {

        if (PlayerPrefs.GetInt("whichplayer") == 1)
        {
            TotalPLayerOne[0].SetActive(false);
            TotalPLayerOne[1].SetActive(true);
            PlayerOne = TotalPLayerOne[1];
            playerOneMoverScript = TotalPLayerOne[1].GetComponent<Patrol>();
        }
        else if (PlayerPrefs.GetInt("whichplayer") == 3)
        {
            TotalPLayerOne[0].SetActive(false);
            TotalPLayerOne[2].SetActive(true);
            PlayerOne = TotalPLayerOne[2];
            playerOneMoverScript = TotalPLayerOne[2].GetComponent<Patrol>();
        }
        else if (PlayerPrefs.GetInt("whichplayer") == 2)
        {
            TotalPLayerOne[0].SetActive(false);
            TotalPLayerOne[3].SetActive(true);
            PlayerOne = TotalPLayerOne[3];
            playerOneMoverScript = TotalPLayerOne[3].GetComponent<Patrol>();
        }

    }

    /// <summary>
    /// Handles the start signal. It hides the waiting overlay, sets Time.timeScale back to 1 so
    /// frame-scaled motion and timed Invoke calls run again, and tells onlinePart. Setting receive
    /// first stops Update from repeating IamWaiting on the following frames.
    /// </summary>
    public void whistleStart() {



        receive = true;

        PleaseWaitToLoad.SetActive(false);
        Time.timeScale = 1;
        onlinePart.IamWaiting();

    }

    /// <summary>
    /// Reads the "quickgame" preference every frame. In quick-game mode it keeps calling IamWaiting
    /// each frame while ison is true and no start signal has arrived.
    /// </summary>
    void Update() {







        if (PlayerPrefs.GetInt("quickgame") == 1)
        {

            if (ison && !receive)
            {
                onlinePart.IamWaiting();
            }
        }

    }

    /// <summary>
    /// Flips the custom chat input between shown and hidden.
    /// </summary>
    public void StartCustomChat() {

        if (CustomChatGameObject.activeSelf)
        {
            CustomChatGameObject.SetActive(false);
        }
        else
        {
            CustomChatGameObject.SetActive(true);
        }

    }


    /// <summary>
    /// Reads the typed message from the first child Text, sends it through onlinePart and shows it
    /// locally. The order matters: clearing first would send and show an empty string. Both the
    /// child Text and the InputField are then emptied, so the next open starts blank, and the input
    /// is hidden.
    /// </summary>
    public void OnValueChangeCustom() {

        onlinePart.CustomChat(CustomChatGameObject.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text);
        CustomChatRecevied(CustomChatGameObject.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text);
        CustomChatGameObject.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text = string.Empty;
        CustomChatGameObject.GetComponent<InputField>().text = string.Empty;
        CustomChatGameObject.SetActive(false);
    }

    /// <summary>
    /// Writes a marker string into the object tagged "test", so such an object must exist in the
    /// scene. It then calls useShield2 on the mover of the player whose turn it is. A PlayerTurnUI
    /// other than 1 or 2 applies no shield.
    /// </summary>
    public void shieldReceive() {
        GameObject.FindGameObjectWithTag("test").GetComponent<Text>().text = "multiplayershieldreceivercalled";
        if (PlayerTurnUI == 2)
        {
            playerTwoMoverScript.useShield2();
        }
        else if (PlayerTurnUI == 1)
        {
            playerOneMoverScript.useShield2();

        }

    }
    /// <summary>
    /// Shows the message in the local seat's text bubble for 2 seconds and hides that seat's emoji
    /// image, so only one of them is visible. CancelInvoke before Invoke restarts the timer: if a
    /// second message arrives 1.5 s after the first, it still gets its full 2 s instead of
    /// vanishing 0.5 s later. The callbacks are found by name, so renaming emojidisableText breaks
    /// this without a compile error.
    /// </summary>
    public void CustomChatRecevied(string message) {


        if (playerNumber == 1)
        {

            MessageReceive.Play();
            emojiText.SetActive(true);
            emojiText.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text = message;
            CancelInvoke("emojidisableText");
            Invoke("emojidisableText", 2);
            emojiImage.enabled = false;

        }
        else
        {
            MessageReceive.Play();
            emojiTextP2.SetActive(true);
            emojiTextP2.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text = message;
            CancelInvoke("emojidisableTextp2");
            Invoke("emojidisableTextp2", 2);
            emojiImagep2.enabled = false;
        }

    }

    /// <summary>
    /// Sets the initial blocking overlays. Seat 1 blocks only player two's side. Seat 2 blocks both
    /// sides and shifts the layout: every P1 rect takes the P2 slot and every P2 rect takes the P3
    /// slot.
    /// </summary>
    public void multiPlayerHandlerStart() {

        if (playerNumber == 1)
        {
            PlayerOneMultiplayerStoper.SetActive(false);
            PlayerTwoMultiplayerStoper.SetActive(true);

        }
        else if (playerNumber == 2)
        {
            PlayerOneMultiplayerStoper.SetActive(true);
            PlayerTwoMultiplayerStoper.SetActive(true);


            // Each P1 copy must come before the P2 overwrite. Reversing the order would give P1
            // the P3 values and lose the P2 slot entirely. Only the arrow copies rotation as well.
            P1Arrow.anchorMax = P2Arrow.anchorMax;
            P1Arrow.anchorMin = P2Arrow.anchorMin;
            P1Arrow.position = P2Arrow.position;
            P1Arrow.sizeDelta = P2Arrow.sizeDelta;
            P1Arrow.rotation = P2Arrow.rotation;
            P2Arrow.anchorMax = P3Arrow.anchorMax;
            P2Arrow.anchorMin = P3Arrow.anchorMin;
            P2Arrow.position = P3Arrow.position;
            P2Arrow.sizeDelta = P3Arrow.sizeDelta;
            P2Arrow.rotation = P3Arrow.rotation;



            // changing the image 

            P1Pic.anchorMax = P2Pic.anchorMax;
            P1Pic.anchorMin = P2Pic.anchorMin;
            P1Pic.position = P2Pic.position;
            P1Pic.sizeDelta = P2Pic.sizeDelta;
            P2Pic.anchorMax = P3Pic.anchorMax;
            P2Pic.anchorMin = P3Pic.anchorMin;
            P2Pic.position = P3Pic.position;
            P2Pic.sizeDelta = P3Pic.sizeDelta;


            P1Dice.anchorMax = P2Dice.anchorMax;
            P1Dice.anchorMin = P2Dice.anchorMin;
            P1Dice.position = P2Dice.position;
            P1Dice.sizeDelta = P2Dice.sizeDelta;
            P2Dice.anchorMax = P3Dice.anchorMax;
            P2Dice.anchorMin = P3Dice.anchorMin;
            P2Dice.position = P3Dice.position;
            P2Dice.sizeDelta = P3Dice.sizeDelta;


            P1Shield.anchorMax = P2Shield.anchorMax;
            P1Shield.anchorMin = P2Shield.anchorMin;
            P1Shield.position = P2Shield.position;
            P1Shield.sizeDelta = P2Shield.sizeDelta;
            P2Shield.anchorMax = P3Shield.anchorMax;
            P2Shield.anchorMin = P3Shield.anchorMin;
            P2Shield.position = P3Shield.position;
            P2Shield.sizeDelta = P3Shield.sizeDelta;


            P1Enemy.anchorMax = P2Enemy.anchorMax;
            P1Enemy.anchorMin = P2Enemy.anchorMin;
            P1Enemy.position = P2Enemy.position;
            P1Enemy.sizeDelta = P2Enemy.sizeDelta;
            P2Enemy.anchorMax = P3Enemy.anchorMax;
            P2Enemy.anchorMin = P3Enemy.anchorMin;
            P2Enemy.position = P3Enemy.position;
            P2Enemy.sizeDelta = P3Enemy.sizeDelta;


            P1Auto.anchorMax = P2Auto.anchorMax;
            P1Auto.anchorMin = P2Auto.anchorMin;
            P1Auto.position = P2Auto.position;
            P1Auto.sizeDelta = P2Auto.sizeDelta;
            P2Auto.anchorMax = P3Auto.anchorMax;
            P2Auto.anchorMin = P3Auto.anchorMin;
            P2Auto.position = P3Auto.position;
            P2Auto.sizeDelta = P3Auto.sizeDelta;


            P1Stopper.anchorMax = P2Stopper.anchorMax;
            P1Stopper.anchorMin = P2Stopper.anchorMin;
            P1Stopper.position = P2Stopper.position;
            P1Stopper.sizeDelta = P2Stopper.sizeDelta;
            P2Stopper.anchorMax = P3Stopper.anchorMax;
            P2Stopper.anchorMin = P3Stopper.anchorMin;
            P2Stopper.position = P3Stopper.position;
            P2Stopper.sizeDelta = P3Stopper.sizeDelta;
        }
    }

    /// <summary>
    /// Blocks controls by seat and turn. Seat 1 with turn 1 frees only player one's side. Any other
    /// seat with turn 2 frees only player two's side. Every other combination blocks both sides;
    /// for example seat 1 during turn 2 can touch neither.
    /// </summary>
    public void multiPlayerHnadler() {

        if (playerNumber == 1)
        {
            if (PlayerTurnUI == 1)
            {
                PlayerTwoMultiplayerStoper.SetActive(true);
                PlayerOneMultiplayerStoper.SetActive(false);
            }
            else
            {
                PlayerTwoMultiplayerStoper.SetActive(true);
                PlayerOneMultiplayerStoper.SetActive(true);
            }
        }
        else if (PlayerTurnUI == 2)
        {
            PlayerTwoMultiplayerStoper.SetActive(false);
            PlayerOneMultiplayerStoper.SetActive(true);
        }
        else
        {
            PlayerTwoMultiplayerStoper.SetActive(true);
            PlayerOneMultiplayerStoper.SetActive(true);
        }
    }

    public void OpenEmojiArea() {
        emojiPanel.SetActive(true);
    }

    /// <summary>
    /// emojiOne to emojiSix send codes 0 to 5 and show them locally as images. emojiSeven to
    /// emojiTweleve send codes 6 to 11 and show them as text.
    /// </summary>
    public void emojiOne() {

        onlinePart.EmojiSent(0);
        emojiPanel.SetActive(false);
        EmojiMessageReceived(0);
    }

    public void emojiTwo() {
        onlinePart.EmojiSent(1);
        emojiPanel.SetActive(false);
        EmojiMessageReceived(1);
    }

    public void emojiThree() {
        onlinePart.EmojiSent(2);
        emojiPanel.SetActive(false);
        EmojiMessageReceived(2);
    }

    public void emojiFour() {
        onlinePart.EmojiSent(3);
        emojiPanel.SetActive(false);
        EmojiMessageReceived(3);
    }

    public void emojiFive() {
        onlinePart.EmojiSent(4);
        emojiPanel.SetActive(false);
        EmojiMessageReceived(4);
    }

    public void emojiSix() {
        onlinePart.EmojiSent(5);
        emojiPanel.SetActive(false);
        EmojiMessageReceived(5);
    }


    /// <summary>
    /// From this button on, codes 6 to 11 go to the text path, where they are mapped back to 0 to
    /// 5.
    /// </summary>
    public void emojiSeven() {
        onlinePart.EmojiSent(6);
        emojiPanel.SetActive(false);
        EmojiMessageReceivedText(6);
    }

    public void emojiEight() {
        onlinePart.EmojiSent(7);
        emojiPanel.SetActive(false);
        EmojiMessageReceivedText(7);
    }

    public void emojiNine() {
        onlinePart.EmojiSent(8);
        emojiPanel.SetActive(false);
        EmojiMessageReceivedText(8);
    }

    public void emojiTen() {
        onlinePart.EmojiSent(9);
        emojiPanel.SetActive(false);
        EmojiMessageReceivedText(9);
    }

    public void emojiEleven() {
        onlinePart.EmojiSent(10);
        emojiPanel.SetActive(false);
        EmojiMessageReceivedText(10);
    }

    public void emojiTweleve() {
        onlinePart.EmojiSent(11);
        emojiPanel.SetActive(false);
        EmojiMessageReceivedText(11);
    }

    /// <summary>
    /// Plays the receive sound and shows sprite num in the local seat's image for 5 seconds, hiding
    /// that seat's text bubble. num comes from either a local button or the network and indexes
    /// emojiSprites unchecked. Restarting the Invoke keeps a rapid second emoji on screen for the
    /// full 5 s.
    /// </summary>
    public void EmojiMessageReceived(int num) {

        if (playerNumber == 1)
        {
            MessageReceive.Play();
            emojiImage.sprite = emojiSprites[num];
            emojiImage.enabled = true;
            emojiText.SetActive(false);
            CancelInvoke("emojidisable");
            Invoke("emojidisable", 5);
        }
        else
        {

            MessageReceive.Play();
            emojiImagep2.sprite = emojiSprites[num];
            emojiImagep2.enabled = true;
            emojiTextP2.SetActive(false);
            CancelInvoke("emojidisablep2");
            Invoke("emojidisablep2", 5);
        }


    }

    /// <summary>
    /// Called by name through Invoke from EmojiMessageReceived.
    /// </summary>
    public void emojidisable() {


        emojiImage.enabled = false;
    }

    /// <summary>
    /// Called by name through Invoke from EmojiMessageReceived for the player-two branch.
    /// </summary>
    public void emojidisablep2() {

        emojiImagep2.enabled = false;
    }

    /// <summary>
    /// Shifts codes 6 to 11 down by six to index emojiTextString; for example 9 becomes 3. Any
    /// other value passes through unchanged, so 3 also reads entry 3. The text then shows for 5
    /// seconds, compared with 2 for custom chat, and the image bubble is hidden.
    /// </summary>
    public void EmojiMessageReceivedText(int num) {


        if (num == 6)
        {
            num = 0;
        }
        else if (num == 7)
        {
            num = 1;
        }
        else if (num == 8)
        {
            num = 2;
        }
        else if (num == 9)
        {
            num = 3;
        }
        else if (num == 10)
        {
            num = 4;
        }
        else if (num == 11)
        {
            num = 5;
        }


        if (playerNumber == 1)
        {
            MessageReceive.Play();
            emojiText.SetActive(true);
            emojiText.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text = emojiTextString[num];
            CancelInvoke("emojidisableText");
            Invoke("emojidisableText", 5);
            emojiImage.enabled = false;
        }
        else
        {

            MessageReceive.Play();
            emojiTextP2.SetActive(true);
            emojiTextP2.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text = emojiTextString[num];
            CancelInvoke("emojidisableTextp2");
            Invoke("emojidisableTextp2", 5);
            emojiImagep2.enabled = false;
        }
    }


    /// <summary>
    /// Called by name through Invoke from CustomChatRecevied and EmojiMessageReceivedText.
    /// </summary>
    public void emojidisableText() {
        emojiText.SetActive(false);
    }

    /// <summary>
    /// Called by name through Invoke for the player-two text bubble.
    /// </summary>
    public void emojidisableTextp2() {
        emojiTextP2.SetActive(false);
    }



    public void EnemyPlacerMultiPlayerReceive(int placerIndex, int pointIndex) {

        int prefabIndex;
        // The placer index is split into three bands to pick the prefab: 0 to 32 gives prefab 0,
        // 33 to 64 gives prefab 1, 65 and above gives prefab 2. For example, placerIndex = 40 places
        // prefab 1.
        if (placerIndex < 33)
        {
            prefabIndex = 0;
        }
        else if (placerIndex < 65)
        {
            prefabIndex = 1;
        }
        else
        {
            prefabIndex = 2;
        }

        // EnemiesPoints[pointIndex] must have a parent; the enemy is parented to it and the parent
        // is renamed "Aquired" to mark that spot as taken.
        g = Instantiate(EnimesPrefab[prefabIndex], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
        g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
        g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
        EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";



        // Labels the placer "E" but makes the label transparent, so only the enemy sprite is
        // visible on the button.
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;


        EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

        // The player-one count is charged when its button is interactable. In playtype 0 the
        // stored "Enemies" preference also drops by one, so the change persists across sessions.
        // The player-two count has no stored counterpart here.
        if (playerOnePlacerButton.interactable)
        {
            PlayerOneEnemyPlacerAmount = PlayerOneEnemyPlacerAmount - 1;
            if (PlayerPrefs.GetInt("playtype") == 0)
            {
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
            }
            PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        }
        else
        {
            PlayerTwoEnemyPlacerAmount = PlayerTwoEnemyPlacerAmount - 1;
            PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
        }


    }



    /// <summary>
    /// Loads a fresh interstitial when ShowAdmobAds is set, destroying any previous one first. It
    /// then initializes Unity Ads with one of two game IDs chosen by the "adsads" preference (0
    /// picks the first, anything else the second), whatever ShowAdmobAds is. The false argument
    /// turns test mode off.
    /// </summary>
    public void RequestAd()
    {
        if (ShowAdmobAds)
        {
            if (this.interstitial != null)
                this.interstitial.Destroy();
            this.interstitial = new InterstitialAd(InterstitialID);

            // The request lists two test device entries before Build.
            AdRequest request = new AdRequest.Builder()
            .AddTestDevice("SIMULATOR")
            .AddTestDevice("TEST_DEVICE_ID")  // My test device.

            .Build();

            this.interstitial.LoadAd(request);
        }
        if (PlayerPrefs.GetInt("adsads") == 0)
        {
            Advertisement.Initialize("UNITY_ADS_GAME_ID_1", false);
        }
        else
        {
            Advertisement.Initialize("UNITY_ADS_GAME_ID_2", false);
        }

    }



    /// <summary>
    /// Prefers a loaded interstitial and falls back to Unity Ads otherwise, including when the
    /// interstitial is still loading. With ShowAdmobAds set, RequestAd must already have run,
    /// because the interstitial is dereferenced here.
    /// </summary>
    public void ShowAd()
    {
        Debug.Log("Ads is showing from here");

        if (ShowAdmobAds && this.interstitial.IsLoaded())
        {
            this.interstitial.Show();
            // Starts loading the next interstitial right after showing one, which also initializes
            // Unity Ads again.
            RequestAd();
        }
        else
        {
            Advertisement.Show();

        }
    }

    /// <summary>
    /// Each call adds one and displays the result; starting from 0, the third call shows "3".
    /// </summary>
    void multiHandlerTImer23() {
        temperoryn = temperoryn + 1;
        temperory.text = temperoryn.ToString();

    }


}
