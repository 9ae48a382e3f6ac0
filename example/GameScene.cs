// Builds the Game scene in code, as the engine would load it: the board of 100 tiles under the
// regions Forest, Desert and Snow, the pieces, the camera, the HUD, the enemy placer board and the
// menus, with blank placeholders for art.
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public static class GameScene
{
    /// <summary>
    /// TilePosition multiplies column and row by this, so tile 10 lands at x = 36.
    /// </summary>
    const float Spacing = 4f;                 // distance between tile centres
    /// <summary>
    /// One-based board tiles that get a shield pickup; the Shields array is sized from this list,
    /// so Shields[i] stands on tile ShieldTiles[i], e.g. tile 8 is row 0, column 7, at (28, 0, 0).
    /// </summary>
    static readonly int[] ShieldTiles = { 8, 13, 24, 33, 41, 54, 67, 72, 85, 94 };

    /// <summary>
    /// Creates every object of the scene and stores references in the DiceSwipeControl fields.
    /// Tiles come first because the enemy and teleport arrays index into them. The pieces come last
    /// because they need the start tile, the orbit camera and the shield count labels made earlier.
    /// Nothing is returned; the objects exist because they were created.
    /// </summary>
    public static void Build()
    {
        // The scene's main script
        var main = new GameObject("GameController");
        // Most of what follows is handed to this component through its fields.
        DiceSwipeControl game = main.AddComponent<DiceSwipeControl>();
        main.AddComponent<AudioSource>();          // beepaudio (Start reads it from here)
        main.AddComponent<HashIDs>();

        // The board: 100 tiles under the three regions, each with its six points
        var forest = new GameObject("Forest");
        var desert = new GameObject("Desert");
        var snow = new GameObject("Snow");
        var tiles = new GameObject[100];
        for (int p = 1; p <= 100; p++)
        {
            // Tiles 1 to 32 go under Forest, 33 to 64 under Desert and 65 to 100 under Snow; p =
            // 33 picks desert.
            GameObject region = p <= 32 ? forest : p <= 64 ? desert : snow;
            var tile = new GameObject("Point" + p);
            tile.transform.SetParent(region.transform);
            tile.transform.position = TilePosition(p);
            tile.AddComponent<MeshRenderer>();
            // Child order is relied on: children 0 and 1 are the spots Piece uses by index, child
            // 2 is EnemyPoint and child 5 is TeleportParticle, read by GetChild below. Reordering
            // these calls breaks those lookups.
            Child(tile, "Player1Spot", new Vector3(0, 0, -1.2f));
            Child(tile, "Player2Spot", new Vector3(0, 0, 1.2f));
            Child(tile, "EnemyPoint", new Vector3(1.5f, 0, 0));
            GameObject blood = Child(tile, "BloodEffect", Vector3.zero);
            blood.AddComponent<ParticleSystem>();
            // The blood and teleport effects start inactive.
            blood.SetActive(false);
            Child(tile, "CameraPoint", new Vector3(0, 6, -8));
            GameObject teleport = Child(tile, "TeleportParticle", Vector3.zero);
            teleport.AddComponent<ParticleSystem>();
            teleport.SetActive(false);
            tiles[p - 1] = tile;
        }
        // PointsofLudo[i] is tile Point(i + 1).
        game.PointsofLudo = tiles;
        // Enemy points of tiles 2..99 (the placer square of point k is k + 2, at most 99)
        game.EnemiesPoints = new GameObject[98];
        // Index k holds the EnemyPoint of tile Point(k + 2): k = 0 is Point2, k = 97 is Point99.
        for (int k = 0; k < 98; k++) game.EnemiesPoints[k] = tiles[k + 1].transform.GetChild(2).gameObject;
        // Teleports of tiles 1..90 (a teleport jumps ten tiles ahead, so none sits past tile 90)
        game.TeleportParticles = new GameObject[90];
        // Index k holds the TeleportParticle of tile Point(k + 1), through Point90.
        for (int k = 0; k < 90; k++) game.TeleportParticles[k] = tiles[k].transform.GetChild(5).gameObject;

        // Enemy prefabs, one a region
        game.EnimesPrefab = new[] { EnemyPrefab("ForestEnemy"), EnemyPrefab("DesertEnemy"), EnemyPrefab("SnowEnemy") };
        var coin = new GameObject("Coin");
        coin.AddComponent<MeshRenderer>();
        game.CoinPrefab = Device.Prefab(coin);

        // Shield pickups, hidden until Start picks some
        var shields = new GameObject("Shields");
        game.Shields = new GameObject[ShieldTiles.Length];
        for (int i = 0; i < ShieldTiles.Length; i++)
        {
            var pickup = new GameObject("ShieldPickup");
            pickup.transform.SetParent(shields.transform);
            pickup.transform.position = TilePosition(ShieldTiles[i]);
            pickup.AddComponent<MeshRenderer>();
            // The collider and ShieldAdder sit on a child, with the same 1 by 2 by 1 trigger size
            // as the pieces; the pickup itself has no collider.
            GameObject collect = Child(pickup, "ShieldCollector", Vector3.zero);
            collect.AddComponent<ShieldAdder>();
            Trigger(collect, new Vector3(1, 2, 1));
            pickup.SetActive(false);
            game.Shields[i] = pickup;
        }

        // Ambient zones and the opening curtain
        var falls = new GameObject("WaterfallZone");
        // Tile 12 is row 1, column 1, reversed to column 8, so the zone stands at (32, 0, 4).
        falls.transform.position = TilePosition(12);
        Trigger(falls, new Vector3(3, 3, 3));
        falls.AddComponent<AudioSource>();
        GameObject spray = Child(falls, "WaterfallSpray", Vector3.zero);
        // The spray's particle system lives on a child but is referenced from the ActivateEffects
        // on the zone, which holds the trigger and the audio.
        falls.AddComponent<ActivateEffects>().particleEffect = spray.AddComponent<ParticleSystem>();
        var curtain = new GameObject("StartCurtain");
        curtain.AddComponent<MeshRenderer>();
        curtain.AddComponent<LoadStartScene>().timeToComplete = 3;

        // The camera
        var cam = new GameObject("MainCamera");
        // The MainCamera tag is the one Unity's Camera.main looks up.
        cam.tag = "MainCamera";
        cam.AddComponent<Camera>();
        // Pitched 35 degrees down around the x axis.
        cam.transform.rotation = Quaternion.Euler(35, 0, 0);
        MouseOrbit orbit = cam.AddComponent<MouseOrbit>();
        orbit.Controller = game;
        // An empty array rather than null.
        orbit.PointsToFollow = new GameObject[0];
        orbit.distance = 10;
        orbit.speed = 5;
        orbit.deatMoveSpeed = 2;
        orbit.DelayTimeBeforeDeathOccur = 1;
        orbit.valueOfYToAdd = 6;
        orbit.distanceForBacking = 6;
        game.Cameramain = cam;

        // The HUD
        var ui = new GameObject("UI", typeof(RectTransform));
        game.UI = ui.AddComponent<Canvas>();
        game.playerOneDice = DiceButton(ui, "PlayerOneDice");
        game.playerTwoDice = DiceButton(ui, "PlayerTwoDice");
        game.PlayerOneArrow = UiObject(ui, "PlayerOneArrow");
        game.PlayerTwoArrow = UiObject(ui, "PlayerTwoArrow");
        // The arrow fields hold GameObjects, so their Image components go into separate fields.
        game.playerOneArrowImage = game.PlayerOneArrow.AddComponent<Image>();
        game.playerTwoArrowImage = game.PlayerTwoArrow.AddComponent<Image>();
        game.playerOneTimer = UiObject(ui, "PlayerOneTimer").AddComponent<Image>();
        game.playerOneTimer.color = Color.green;
        game.playerTwoTimer = UiObject(ui, "PlayerTwoTimer").AddComponent<Image>();
        game.playerTwoTimer.color = new Color(0.2f, 0.4f, 1f);
        // The HUD opens with player one's green timer showing and player two's blue one switched
        // off.
        game.playerTwoTimer.enabled = false;
        game.playerOneShieldButton = NewButton(ui, "PlayerOneShield");
        game.playerTwoShieldButton = NewButton(ui, "PlayerTwoShield");
        // These count labels stay in locals until the piece loop hands player two's to the Player2
        // piece and player one's to every hero.
        Text p1ShieldText = NewLabel(game.playerOneShieldButton.gameObject, "PlayerOneShieldCount", "0");
        Text p2ShieldText = NewLabel(game.playerTwoShieldButton.gameObject, "PlayerTwoShieldCount", "0");
        game.playerOnePlacerButton = NewButton(ui, "PlayerOnePlacer");
        game.playerTwoPlacerButton = NewButton(ui, "PlayerTwoPlacer");
        game.PlayerOneEnemyPlacerText = NewLabel(game.playerOnePlacerButton.gameObject, "PlayerOneEnemyCount", "0");
        game.PlayerTwoEnemyPlacerText = NewLabel(game.playerTwoPlacerButton.gameObject, "PlayerTwoEnemyCount", "0");
        game.playerOneAuto = UiObject(ui, "PlayerOneAuto").AddComponent<Toggle>();
        game.playerTwoAuto = UiObject(ui, "PlayerTwoAuto").AddComponent<Toggle>();
        game.movetext = NewLabel(ui, "MoveText", "Total Moves: 0").gameObject;
        game.Scoretext = NewLabel(ui, "ScoreText", "Score: 10000").gameObject;
        game.Stopernew = UiObject(ui, "Stopper");
        game.Stopernew.SetActive(false);
        // The pause button is kept in no field; this list is its only reference.
        GameObject pause = NewButton(ui, "PauseButton").gameObject;
        game.ObjectsToHideForPauseMenu = new[] { game.playerOneDice.gameObject, game.playerTwoDice.gameObject,
            game.playerOneShieldButton.gameObject, game.playerTwoShieldButton.gameObject,
            game.playerOnePlacerButton.gameObject, game.playerTwoPlacerButton.gameObject,
            game.playerOneAuto.gameObject, game.playerTwoAuto.gameObject, pause };
        // Sprites numbers from 1, so these are DiceSpin1 to DiceSpin6 and DiceFace1 to DiceFace6.
        game.DiceSprites = Sprites("DiceSpin", 6);
        game.FinalDiceSprites = Sprites("DiceFace", 6);
        game.MinValueOfDice = 1;
        game.MaxValueOfDice = 7;

        // The rects the board mirrors for player two online (P3 holds the far layout)
        game.P1Dice = Rect(game.playerOneDice.gameObject); game.P2Dice = Rect(game.playerTwoDice.gameObject);
        game.P1Shield = Rect(game.playerOneShieldButton.gameObject); game.P2Shield = Rect(game.playerTwoShieldButton.gameObject);
        game.P1Enemy = Rect(game.playerOnePlacerButton.gameObject); game.P2Enemy = Rect(game.playerTwoPlacerButton.gameObject);
        game.P1Auto = Rect(game.playerOneAuto.gameObject); game.P2Auto = Rect(game.playerTwoAuto.gameObject);
        game.P1Arrow = Rect(game.PlayerOneArrow); game.P2Arrow = Rect(game.PlayerTwoArrow);
        game.P1Pic = Rect(UiObject(ui, "PlayerOnePic")); game.P2Pic = Rect(UiObject(ui, "PlayerTwoPic"));
        // Player one's stopper rect is the Stopernew object itself; player two's is its own
        // object.
        game.P1Stopper = Rect(game.Stopernew); game.P2Stopper = Rect(UiObject(ui, "PlayerTwoStopperRect"));
        game.P1EmojiAera = Rect(UiObject(ui, "PlayerOneEmojiArea")); game.P2EmojiAera = Rect(UiObject(ui, "PlayerTwoEmojiArea"));
        game.P1ChatAera = Rect(UiObject(ui, "PlayerOneChatArea")); game.P2ChatAera = Rect(UiObject(ui, "PlayerTwoChatArea"));
        // The P3 rects are nested under FarLayout rather than the canvas root.
        var far = UiObject(ui, "FarLayout");
        game.P3Dice = Rect(UiObject(far, "P3Dice")); game.P3Pic = Rect(UiObject(far, "P3Pic"));
        game.P3Shield = Rect(UiObject(far, "P3Shield")); game.P3Enemy = Rect(UiObject(far, "P3Enemy"));
        game.P3Auto = Rect(UiObject(far, "P3Auto")); game.P3Stopper = Rect(UiObject(far, "P3Stopper"));
        game.P3EmojiAera = Rect(UiObject(far, "P3EmojiArea")); game.P3ChatAera = Rect(UiObject(far, "P3ChatArea"));
        game.P3Arrow = Rect(UiObject(far, "P3Arrow"));
        game.PlayerOneMultiplayerStoper = UiObject(ui, "PlayerOneMultiplayerStopper");
        game.PlayerOneMultiplayerStoper.SetActive(false);
        game.PlayerTwoMultiplayerStoper = UiObject(ui, "PlayerTwoMultiplayerStopper");
        game.PlayerTwoMultiplayerStoper.SetActive(false);
        game.temperory = NewLabel(ui, "TimerDebug", "0");
        Text test = NewLabel(ui, "TestText", "");
        test.gameObject.tag = "test";
        test.gameObject.AddComponent<testingscr>();
        var hint = NewLabel(ui, "HintText", "Tap the dice to roll");
        // The blinker is given its own label.
        hint.gameObject.AddComponent<textblinker>().t = hint;

        // The enemy placer board, a map of the tiles always on screen: squares 0..99, each an
        // image and button with its label; placing mode opens a panel over it
        GameObject board = UiObject(ui, "EnemyPlacerBoard");
        GameObject placer = UiObject(ui, "PlaceEnemyPanel");
        game.PlaceEnemyOPnerGameObject = placer;
        game.EnemyPlaceGeneral = new Sprite("PlacerSquare");
        game.EnemyPlaceEnemy = new Sprite("PlacerEnemy");
        game.EnemyPlaceTeleport = new Sprite("PlacerTeleport");
        game.EnemyPlacer = new GameObject[100];
        for (int i = 0; i < 100; i++)
        {
            Button square = NewButton(board, "EnemyPlacer" + i);
            square.GetComponent<Image>().sprite = game.EnemyPlaceGeneral;
            NewLabel(square.gameObject, "Square" + i, "").color = Color.red;
            game.EnemyPlacer[i] = square.gameObject;
        }
        game.EnemyPlacerPlayerTitle = NewLabel(placer, "EnemyPlacerTitle", "PLACE AN ENEMY");
        game.EnemyPlacerPlayerTitleImage = UiObject(placer, "EnemyPlacerTitleImage");
        game.EnemyPlacerPlayerTitleImage.SetActive(false);
        // The panel is hidden after its title children are added, so they go hidden with it.
        placer.SetActive(false);
        game.EnemyPlacerBackButton = NewButton(ui, "EnemyPlacerBack").gameObject;
        game.EnemyPlacerBackButton.SetActive(false);
        game.ErrorForEnemyPlacer = UiObject(ui, "ErrorPopup");
        game.ErrorTextForEnemyPlacer = NewLabel(game.ErrorForEnemyPlacer, "ErrorText", "");
        game.ErrorForEnemyPlacer.SetActive(false);
        game.SuccessForEnemyPlacer = UiObject(ui, "SuccessPopup");
        game.SuccessTextForEnemyPlacer = NewLabel(game.SuccessForEnemyPlacer, "SuccessText", "Enemy placed!");
        game.SuccessForEnemyPlacer.SetActive(false);
        // These strings are kept apart from the popup labels; the success label starts with the
        // same text as SuccessText2.
        game.ErrorText1 = "You can't place an enemy here";
        game.ErrorText2 = "You have no enemies left";
        game.SuccessText2 = "Enemy placed!";

        // Pause menu, loading and the wait screen
        game.PauseMenu = UiObject(ui, "PauseMenu");
        game.PauseMenu.SetActive(false);
        game.Loading = UiObject(ui, "Loading");
        // Loading is not switched off here, unlike PleaseWait, and its LoadLevelOnClick is set to
        // MainMenu.
        game.Loading.AddComponent<LoadLevelOnClick>().levelName = "MainMenu";
        game.PleaseWaitToLoad = UiObject(ui, "PleaseWait");
        game.PleaseWaitToLoad.SetActive(false);

        // The win menu on its own canvas
        var win = new GameObject("WinCanvas", typeof(RectTransform));
        game.UIwin = win.AddComponent<Canvas>();
        game.UIwin.enabled = false;
        game.WinMenu = UiObject(win, "WinMenu");
        game.WinStatus = NewLabel(game.WinMenu, "WinStatus", "");
        game.WinMenu.SetActive(false);

        // Chat and emoji (online play)
        var chat = new GameObject("ChatCanvas", typeof(RectTransform));
        game.chatCanvas = chat.AddComponent<Canvas>();
        game.chatCanvas.enabled = false;
        game.emojiPanel = UiObject(chat, "EmojiPanel");
        game.emojiPanel.SetActive(false);
        game.emojiSprites = Sprites("Emoji", 6);
        // Six texts, matching the six sprites Emoji1 to Emoji6.
        game.emojiTextString = new[] { "Hello!", "Good luck!", "Well played!", "Oops!", "Thanks!", "Hurry up!" };
        game.emojiImage = UiObject(chat, "PlayerOneEmoji").AddComponent<Image>();
        game.emojiImage.enabled = false;
        game.emojiImagep2 = UiObject(chat, "PlayerTwoEmoji").AddComponent<Image>();
        game.emojiImagep2.enabled = false;
        game.emojiText = UiObject(chat, "PlayerOneBubble");
        // The bubble labels are kept in no field; they are reached as children of their bubbles.
        NewLabel(game.emojiText, "PlayerOneBubbleText", "");
        game.emojiText.SetActive(false);
        game.emojiTextP2 = UiObject(chat, "PlayerTwoBubble");
        NewLabel(game.emojiTextP2, "PlayerTwoBubbleText", "");
        game.emojiTextP2.SetActive(false);
        game.CustomChatGameObject = UiObject(chat, "CustomChat");
        // Runner's type step sets this field's text, and the field shows it through the child
        // label.
        InputField field = game.CustomChatGameObject.AddComponent<InputField>();
        field.textComponent = NewLabel(game.CustomChatGameObject, "CustomChatText", "");
        game.CustomChatGameObject.SetActive(false);

        // Sounds
        game.DiceRollSound = Sound("DiceRollSound");
        game.TurnGrantedSound = Sound("TurnGrantedSound");
        game.TimerSound = Sound("TimerSound");
        game.runMusic = Sound("RunMusic");
        game.backgroundnewMusic = Sound("BackgroundMusic");
        game.backgroundnewMusic.volume = 0.074f;
        game.cheersSound = Sound("CheersSound");
        game.MessageReceive = Sound("MessageReceiveSound");
        game.runmusictime = 1;
        game.runmusictime1 = 0.2f;

        // Probs and items
        game.totalNumberOfEnemis = 8;
        game.totalNumberOfTeleports = 4;
        game.totalNumberOfShields = 4;

        // The pieces: player one's four heroes (one active) and player two
        var heroes = new GameObject[4];
        // All four heroes start on Player1Spot of Point1, and only heroes[0] stays active.
        for (int i = 0; i < 4; i++) heroes[i] = Piece("Player1", tiles[0], 0);
        for (int i = 1; i < 4; i++) heroes[i].SetActive(false);
        // Spot 1 is Player2Spot of the same tile.
        GameObject two = Piece("Player2", tiles[0], 1);
        // Every piece gets the same shared references; only the shield label depends on which
        // piece it is.
        foreach (GameObject piece in new[] { heroes[0], heroes[1], heroes[2], heroes[3], two })
        {
            Patrol patrol = piece.GetComponent<Patrol>();
            patrol.TotalPLayerOne = heroes;
            patrol.Player1 = heroes[0].GetComponent<Patrol>();
            patrol.Player2 = two.GetComponent<Patrol>();
            patrol.ShieldText = piece == two ? p2ShieldText : p1ShieldText;
            patrol.cameraControllerScript = orbit;
            patrol.Controller = game;
        }
        game.TotalPLayerOne = heroes;
        // The current and original fields start as the same objects.
        game.PlayerOne = game.OrignalPlayerOne = heroes[0];
        game.Playertwo = game.OrignalPlayerTwo = two;
        game.playerOneMoverScript = heroes[0].GetComponent<Patrol>();
        game.playerTwoMoverScript = two.GetComponent<Patrol>();
        game.playerOneCurrentValue = 1;
        // Both pieces stand on Point1 here, and both values are 1.
        game.playerTwoCurrentValue = 1;
        orbit.TotalPLayerOne = heroes;
        orbit.target = heroes[0].transform;
    }

    // Tiles run in rows of ten, turning back at each end of a row
    static Vector3 TilePosition(int p)
    {
        int row = (p - 1) / 10, col = (p - 1) % 10;
        if (row % 2 == 1) col = 9 - col;
        return new Vector3(col * Spacing, 0, row * Spacing);
    }

    // A piece: agent, animator, colliders, sounds, child 0 its mesh, child 1 its trigger, child 2
    // its shield (whose first child holds the glow and the explosion)
    static GameObject Piece(string name, GameObject startTile, int spot)
    {
        var piece = new GameObject(name);
        piece.tag = "Player";
        Transform spotT = startTile.transform.GetChild(spot);
        piece.transform.position = spotT.position;
        NavMeshAgent agent = piece.AddComponent<NavMeshAgent>();
        agent.speed = 7;
        piece.AddComponent<Animator>();
        Trigger(piece, new Vector3(1, 2, 1));
        CapsuleCollider capsule = piece.AddComponent<CapsuleCollider>();
        // Only the box trigger is active at first; the capsule collider starts disabled.
        capsule.enabled = false;
        AudioSource step = piece.AddComponent<AudioSource>();
        Patrol patrol = piece.AddComponent<Patrol>();
        patrol.points = new Transform[0];
        // emptyTemp is the spot object the piece started on.
        patrol.emptyTemp = spotT.gameObject;
        patrol.fadeTime = 0.5f;
        patrol.fadeRate = 0.1f;
        patrol.painSound = piece.AddComponent<AudioSource>();
        patrol.ShieldSound = piece.AddComponent<AudioSource>();
        patrol.BladeSound = piece.AddComponent<AudioSource>();

        GameObject mesh = Child(piece, name + "Mesh", Vector3.zero);
        mesh.AddComponent<SkinnedMeshRenderer>();
        DissolveOnClick dissolve = mesh.AddComponent<DissolveOnClick>();
        // The dissolve gets its own two audio sources on the mesh child.
        dissolve.audio = new[] { mesh.AddComponent<AudioSource>(), mesh.AddComponent<AudioSource>() };

        GameObject closer = Child(piece, name + "Trigger", Vector3.zero);
        closer.tag = "playertriggerClodes";
        Trigger(closer, new Vector3(1, 2, 1));

        GameObject shield = Child(piece, name + "Shield", Vector3.zero);
        GameObject bubble = Child(shield, name + "ShieldBubble", Vector3.zero);
        Child(bubble, name + "ShieldGlow", Vector3.zero).AddComponent<MeshRenderer>();
        GameObject blast = Child(bubble, name + "ShieldEffect", Vector3.zero);
        blast.AddComponent<MeshRenderer>();
        blast.AddComponent<ParticleSystem>();
        blast.AddComponent<ClickOrTapToExplode>();
        blast.SetActive(false);
        // The blast is switched off on its own, so showing the shield alone does not show the
        // blast.
        shield.SetActive(false);
        patrol.ShieldOfPlayer = shield;
        return piece;
    }

    /// <summary>
    /// The built object goes through Device.Prefab, and its return value is what the caller keeps.
    /// </summary>
    static GameObject EnemyPrefab(string name)
    {
        var enemy = new GameObject(name);
        enemy.AddComponent<Animator>();
        enemy.AddComponent<enemyRotaterScript>();
        Child(enemy, name + "Mesh", Vector3.zero).AddComponent<SkinnedMeshRenderer>();
        return Device.Prefab(enemy);
    }

    /// <summary>
    /// The position is set after parenting, in world space, so offset is not turned by the parent's
    /// rotation.
    /// </summary>
    static GameObject Child(GameObject parent, string name, Vector3 offset)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        go.transform.position = parent.transform.position + offset;
        return go;
    }

    static void Trigger(GameObject go, Vector3 size)
    {
        BoxCollider box = go.AddComponent<BoxCollider>();
        box.isTrigger = true;
        box.size = size;
    }

    /// <summary>
    /// Passing false keeps the new RectTransform's local values, not its world position.
    /// </summary>
    static GameObject UiObject(GameObject parent, string name)
    {
        var go = new GameObject(name, typeof(RectTransform));
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    /// <summary>
    /// Throws InvalidCastException for an object without a RectTransform.
    /// </summary>
    static RectTransform Rect(GameObject go) { return (RectTransform)go.transform; }

    /// <summary>
    /// Labels are black unless recoloured, like the red placer labels.
    /// </summary>
    static Text NewLabel(GameObject parent, string name, string text)
    {
        Text t = UiObject(parent, name).AddComponent<Text>();
        t.text = text;
        t.color = Color.black;
        return t;
    }

    static Button NewButton(GameObject parent, string name)
    {
        GameObject go = UiObject(parent, name);
        go.AddComponent<Image>();
        return go.AddComponent<Button>();
    }

    /// <summary>
    /// Returns the Image of a new button rather than the Button.
    /// </summary>
    static Image DiceButton(GameObject parent, string name)
    {
        return NewButton(parent, name).GetComponent<Image>();
    }

    /// <summary>
    /// Names run from 1: Sprites("Emoji", 6) makes Emoji1 to Emoji6.
    /// </summary>
    static Sprite[] Sprites(string name, int count)
    {
        var s = new Sprite[count];
        for (int i = 0; i < count; i++) s[i] = new Sprite(name + (i + 1));
        return s;
    }

    static AudioSource Sound(string name) { return new GameObject(name).AddComponent<AudioSource>(); }
}
