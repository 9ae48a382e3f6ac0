/*
 * Prepares a board-game scene from saved preferences (play type, quick game, board type), then
 * places shields, enemies and teleports either at random or in fixed layouts. Each occupied tile
 * is renamed ("ShieldAssign", "Aquired", "Teleport") so that later random picks skip it, and its
 * square on the enemy-placer grid is relabelled. SpawnEnemy and AttachEnemy share the field g:
 * AttachEnemy always works on the enemy most recently assigned to g. Start gives the first turn to
 * player one and starts a repeating timer that rolls the dice automatically when a bar empties,
 * while the menu handlers toggle panels and the time scale.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{
    void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        ison = true;
        RequestAd();

        if (PlayerPrefs.GetInt("playtype") == 0)
        {
            Stopernew.SetActive(true);
            // In play type 0, player one gets the saved "Enemies" count of placeable enemies, and
            // player two gets one.
            PlayerOneEnemyPlacerAmount = PlayerPrefs.GetInt("Enemies");
            PlayerTwoEnemyPlacerAmount = 1;
        }
        else if (PlayerPrefs.GetInt("playtype") == 1)
        {
            PlayerOneEnemyPlacerAmount = 1;
            PlayerTwoEnemyPlacerAmount = 1;
            movetext.SetActive(false);
            Scoretext.SetActive(false);
        }

        // Quick (online) game: scatter coins on the board and hand control to the online part
        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            // Twenty coins go on random Ludo points; the same point can be picked twice, and each
            // coin is raised 1.6 units above its point.
            for (int i = 0; i < 20; i++)
            {
                int pointIndex = Random.Range(0, PointsofLudo.Length);
                Transform point = PointsofLudo[pointIndex].transform;
                GameObject coin = Instantiate(CoinPrefab, new Vector3(point.position.x, point.position.y + 1.6f, point.position.z), point.rotation);
                coin.transform.localScale = new Vector3(4f, 4f, 4f);
            }

            EnemyPlacerPlayerTitleImage.SetActive(true);
            multiplayer = true;
            Stopernew.SetActive(true);
            // Play type is forced to 1 after the earlier play-type branch has already run, so only
            // the later reads, such as the auto toggle below, see this value.
            PlayerPrefs.SetInt("playtype", 1);

            onlinePart = GameObject.FindGameObjectWithTag("online").GetComponent<GPCDemo>();
            onlinePart.ismatchStart = true;
            onlinePart.gameControll = gameObject.GetComponent<DiceSwipeControl>();
            onlinePart.multiplayerfirstAssigner();

            chatCanvas.enabled = true;
            PleaseWaitToLoad.SetActive(true);
            // With time scale at zero the scene stays frozen behind the wait panel until something
            // restores the time scale.
            Time.timeScale = 0f;
        }

        beepaudio = GetComponent<AudioSource>();

        if (PlayerPrefs.GetInt("playtype") == 0)
            playerTwoAuto.isOn = true;

        // startTimer turns a bar red when it runs low; these fields keep the original colours.
        playeronecolor = playerOneTimer.color;
        playertwocolor = playerTwoTimer.color;

        // Activate shields on random, distinct spots
        for (int i = 0; i < totalNumberOfShields; i++)
        {
            // Rerolls until it finds a shield not yet named "ShieldAssign", so
            // totalNumberOfShields must not exceed Shields.Length or the loop never ends.
            int shieldIndex = Random.Range(0, Shields.Length);
            while (Shields[shieldIndex].gameObject.name == "ShieldAssign")
            {
                shieldIndex = Random.Range(0, Shields.Length);
                Debug.Log("same same same");
            }
            Shields[shieldIndex].gameObject.name = "ShieldAssign";
            Shields[shieldIndex].SetActive(true);
        }

        // Number the tiles of the enemy placer board
        for (int i = 1; i <= 99; i++)
        {
            // Squares 1 to 99 show their own number, so EnemyPlacer needs at least 100 entries;
            // entry 0 is left untouched.
            EnemyPlacer[i].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = i.ToString();
        }

        if (PlayerPrefs.GetInt("boardtype") == 2)
        {
            // Random board: enemies matching the region of their tile
            for (int i = 0; i < totalNumberOfEnemis; i++)
            {
                int pointIndex = Random.Range(0, EnemiesPoints.Length);
                // Only points whose parent tile is not yet "Aquired" are accepted, which keeps
                // enemies on distinct tiles.
                while (EnemiesPoints[pointIndex].transform.parent.gameObject.name == "Aquired")
                {
                    pointIndex = Random.Range(0, EnemiesPoints.Length);
                    Debug.Log("same same same");
                }

                // The region is read from the name of the tile's parent; Forest, Desert and Snow
                // map to prefabs 0, 1 and 2.
                string region = EnemiesPoints[pointIndex].transform.parent.gameObject.transform.parent.gameObject.name;
                Transform point = EnemiesPoints[pointIndex].transform;

                if (region == "Forest")
                    g = Instantiate(EnimesPrefab[0], point.position, point.rotation);
                else if (region == "Desert")
                    g = Instantiate(EnimesPrefab[1], point.position, point.rotation);
                else if (region == "Snow")
                    g = Instantiate(EnimesPrefab[2], point.position, point.rotation);

                // The placer square sits two past the point index, the same offset as the fixed
                // layouts, for example point 3 with square 5.
                AttachEnemy(pointIndex, pointIndex + 2);
            }

            // Random teleports on tiles that are still free
            for (int i = 0; i < totalNumberOfTeleports; i++)
            {
                int particleIndex = Random.Range(0, TeleportParticles.Length);
                // A teleport is refused on a tile that already holds an enemy or a teleport; its
                // placer square is one past the particle index, for example particle 2 with square
                // 3.
                while (TeleportParticles[particleIndex].transform.parent.gameObject.name == "Aquired" || TeleportParticles[particleIndex].transform.parent.gameObject.name == "Teleport")
                {
                    particleIndex = Random.Range(0, TeleportParticles.Length);
                    Debug.Log("same same same1");
                }

                ActivateTeleport(particleIndex, particleIndex + 1);
            }
        }
        else if (PlayerPrefs.GetInt("boardtype") == 0)
        {
            // Board 0 uses four fixed teleports and five fixed enemies; board 1 repeats them and
            // adds one teleport and two enemies.
            ActivateTeleport(2, 3);
            ActivateTeleport(29, 30);
            ActivateTeleport(49, 50);
            ActivateTeleport(76, 77);

            SpawnEnemy(0, 3, 5);
            SpawnEnemy(0, 18, 20);
            SpawnEnemy(1, 34, 36);
            SpawnEnemy(1, 60, 62);
            SpawnEnemy(2, 88, 90);
        }
        else if (PlayerPrefs.GetInt("boardtype") == 1)
        {
            ActivateTeleport(2, 3);
            ActivateTeleport(29, 30);
            ActivateTeleport(49, 50);
            ActivateTeleport(76, 77);
            ActivateTeleport(14, 15);

            SpawnEnemy(0, 3, 5);
            SpawnEnemy(0, 18, 20);
            SpawnEnemy(1, 34, 36);
            SpawnEnemy(1, 60, 62);
            SpawnEnemy(2, 88, 90);
            SpawnEnemy(1, 43, 45);
            SpawnEnemy(2, 78, 80);
        }

        // Player one starts
        PlayerTwoArrow.SetActive(false);
        // Player two's controls stay locked, and PlayerTurnUI tells startTimer to drain player
        // one's bar.
        playerTwoDice.gameObject.GetComponent<Button>().interactable = false;
        playerTwoShieldButton.interactable = false;
        playerTwoPlacerButton.interactable = false;
        playerTwoAuto.interactable = false;
        PlayerTurnUI = 1;

        // Each tick every 0.2 s removes 0.01 of fill, so a full bar empties after about 100 ticks,
        // roughly 20 s, and turns red in roughly the last 6 s.
        InvokeRepeating("startTimer", 0.2f, 0.2f);

        // These labels show the placer counts that were set from the play type above.
        PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
    }



    // Spawn an enemy prefab on an enemy point and mark its tile
    void SpawnEnemy(int prefabIndex, int pointIndex, int placerIndex)
    {
        // The enemy is created at the point's position and rotation and stored in g before
        // AttachEnemy uses it.
        Transform point = EnemiesPoints[pointIndex].transform;
        g = Instantiate(EnimesPrefab[prefabIndex], point.position, point.rotation);
        AttachEnemy(pointIndex, placerIndex);
    }

    // Attach the last spawned enemy to the tile of an enemy point and mark that tile as taken
    void AttachEnemy(int pointIndex, int placerIndex)
    {
        // The tile is the point's parent; the enemy is parented to it and faces it through its
        // rotater target.
        Transform tile = EnemiesPoints[pointIndex].transform.parent;

        g.GetComponent<enemyRotaterScript>().target = tile;
        g.transform.parent = tile.gameObject.transform;
        // Renaming the tile to "Aquired" is what the random placement loops check to avoid reusing
        // it.
        tile.gameObject.name = "Aquired";

        MarkPlacer(placerIndex, "E", EnemyPlaceEnemy);
    }

    // Activate a teleport and mark its tile
    void ActivateTeleport(int particleIndex, int placerIndex)
    {
        // The "Teleport" name lets the random teleport loop skip this tile.
        TeleportParticles[particleIndex].transform.parent.gameObject.name = "Teleport";
        TeleportParticles[particleIndex].SetActive(true);

        MarkPlacer(placerIndex, "T", EnemyPlaceTeleport);
    }

    // Replace the number of an enemy placer tile with a hidden label and an icon
    void MarkPlacer(int placerIndex, string label, Sprite sprite)
    {
        // The label stays set to "E" or "T" but is drawn clear, so only the sprite shows on the
        // square.
        Text placerText = EnemyPlacer[placerIndex].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>();
        placerText.text = label;
        placerText.color = Color.clear;
        EnemyPlacer[placerIndex].GetComponent<Image>().sprite = sprite;
    }



    public void PlaceEnemyopner()
    {
        beepaudio.Play();
        // Opening the placer panel hides the same objects that the pause menu hides, and
        // PlaceEnemyCloser shows them again.
        PlaceEnemyOPnerGameObject.SetActive(true);

        for (int i = 0; i < ObjectsToHideForPauseMenu.Length; i++)
            ObjectsToHideForPauseMenu[i].SetActive(false);

        EnemyPlacerBackButton.SetActive(true);
    }

    public void PlaceEnemyCloser()
    {
        beepaudio.Play();

        for (int i = 0; i < ObjectsToHideForPauseMenu.Length; i++)
            ObjectsToHideForPauseMenu[i].SetActive(true);

        PlaceEnemyOPnerGameObject.SetActive(false);
        EnemyPlacerBackButton.SetActive(false);
    }



    public void OpenPauseMenu()
    {
        beepaudio.Play();

        for (int i = 0; i < ObjectsToHideForPauseMenu.Length; i++)
            ObjectsToHideForPauseMenu[i].SetActive(false);

        // An online game keeps running while the menu is open
        if (PlayerPrefs.GetInt("quickgame") != 1)
            Time.timeScale = 0f;

        PauseMenu.SetActive(true);
    }

    public void BackTOMainMenu()
    {
        // The quick-game flag is cleared before the match is closed, so the next scene starts
        // offline.
        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            PlayerPrefs.SetInt("quickgame", 0);
            onlinePart.ClosingUnfinishMatch();
        }

        beepaudio.Play();
        // The time scale is reset because the pause menu or a quick game may have left it at zero.
        Time.timeScale = 1f;
        ShowAd();

        UIwin.enabled = false;
        chatCanvas.enabled = false;
        UI.enabled = false;

        Loading.GetComponent<LoadLevelOnClick>().ChangeLevel();
    }

    public void Resume()
    {
        beepaudio.Play();

        for (int i = 0; i < ObjectsToHideForPauseMenu.Length; i++)
            ObjectsToHideForPauseMenu[i].SetActive(true);

        Time.timeScale = 1f;
        PauseMenu.SetActive(false);
    }



    // Counts down the timer of the player whose turn it is and rolls automatically when it runs out
    void startTimer()
    {
        if (PlayerTurnUI == 1)
        {
            playerOneTimer.fillAmount = playerOneTimer.fillAmount - 0.01f;

            // Image fill is clamped to the range 0 to 1, so repeated subtraction ends at exactly 0
            // and this equality can match.
            if (playerOneTimer.fillAmount == 0f)
            {
                // Offline, an empty bar rolls for either player; online, it rolls only when the
                // turn belongs to the local playerNumber, and it also switches that player's auto
                // toggle on.
                if (PlayerPrefs.GetInt("quickgame") != 1)
                {
                    DiceRoll();
                    playerOneAuto.isOn = true;
                }
                else if (playerNumber == 1)
                {
                    DiceRoll();
                    playerOneAuto.isOn = true;
                }
            }
            else if (playerOneTimer.fillAmount < 0.3f)
            {
                TimerSound.Play();
                playerOneTimer.color = Color.red;
            }
        }
        else if (PlayerTurnUI == 2)
        {
            playerTwoTimer.fillAmount = playerTwoTimer.fillAmount - 0.01f;

            if (playerTwoTimer.fillAmount == 0f)
            {
                if (PlayerPrefs.GetInt("quickgame") != 1)
                {
                    DiceRoll();
                    playerTwoAuto.isOn = true;
                }
                else if (playerNumber == 2)
                {
                    DiceRoll();
                    playerTwoAuto.isOn = true;
                }
            }
            else if (playerTwoTimer.fillAmount < 0.3f)
            {
                TimerSound.Play();
                playerTwoTimer.color = Color.red;
            }
        }
    }



    public void DiceRoll()
    {
        PlayerOneArrow.SetActive(false);
        PlayerTwoArrow.SetActive(false);
        // Stopping the timer here keeps it from rolling again while this roll animates.
        CancelInvoke("startTimer");

        // Integer Random.Range excludes its upper bound, so with 1 and 7 the result is 1 to 6.
        diceCount = Random.Range(MinValueOfDice, MaxValueOfDice);

        playerTwoDice.gameObject.GetComponent<Button>().interactable = false;
        playerOneDice.gameObject.GetComponent<Button>().interactable = false;

        StartCoroutine(Diceanimation());
        DiceRollSound.Play();

        // Send the roll to the other player
        if (onlinePart != null)
            onlinePart.TurnBaseMatchStart(diceCount);
    }

    /// <summary>
    /// Does the same as DiceRoll but never passes the value to the online part.
    /// </summary>
    public void DiceRollmultiplayer()
    {
        PlayerOneArrow.SetActive(false);
        PlayerTwoArrow.SetActive(false);
        CancelInvoke("startTimer");

        diceCount = Random.Range(MinValueOfDice, MaxValueOfDice);

        playerTwoDice.gameObject.GetComponent<Button>().interactable = false;
        playerOneDice.gameObject.GetComponent<Button>().interactable = false;

        StartCoroutine(Diceanimation());
        DiceRollSound.Play();
    }
}
