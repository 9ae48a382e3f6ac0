/*
 * Builds the main menu by creating a ControllerForMainMenu and filling its fields with objects
 * made here. Four canvases hold the main, board, settings and shop screens; small helpers parent a
 * new object, add a Text or an Image with a Button, or switch the object off. Popups, holders and
 * 3D models start hidden through Hidden and are only referenced through the controller. The online
 * controller is created last because its array is sized from menu.objectstodisable, which must be
 * set first.
 */
using UnityEngine;
using UnityEngine.UI;

// Builds the MainMenu scene as the engine would load it: the menu's canvases, panels, labels and
// buttons, its 3D characters and heroes, the online object, the purchase prefab and the loader.
public static class MainMenuScene
{
    public static void Build()
    {
        var menuObject = new GameObject("MainMenuController");
        var beep = menuObject.AddComponent<AudioSource>();
        var menu = menuObject.AddComponent<ControllerForMainMenu>();
        // The controller's control field refers to its own component.
        menu.control = menu;
        menu.ShowAdmobAds = true;
        menu.InterstitialID = "menu-interstitial";
        menu.leaderboard = "coins-leaderboard";
        menu.ButtonONSprite = new Sprite("ButtonOn");
        menu.ButtonOffSprite = new Sprite("ButtonOff");
        menu.DiamondSprite = new Sprite("Diamond");
        menu.CoinSprite = new Sprite("Coin");
        menu.backgroundBeep = beep;
        // The music source gets its own object, while the beep shares the controller's object.
        menu.backgroundMusic = new GameObject("BackgroundMusic").AddComponent<AudioSource>();

        // Main screen: the panel the daily bonus covers, and its labels and buttons.
        menu.mainCanvas = Canvas("MainCanvas");
        var mainPanel = Child(menu.mainCanvas.gameObject, "MainPanel");
        var userName = Child(mainPanel, "UserName");
        menu.UserName = userName.AddComponent<InputField>();
        // The input field draws its text through this child label.
        menu.UserName.textComponent = Label(userName, "UserNameText", "");
        // The main screen's coin and gem labels serve both the Main* and the older field names.
        menu.MainCoins = menu.CoinsText = Label(mainPanel, "MainCoins", "0");
        menu.MainGems = menu.DiamondsAmount = Label(mainPanel, "MainGems", "0");
        menu.CheckTest = Label(mainPanel, "CheckTest", "");
        menu.AddCoins = Hidden(Child(mainPanel, "AddCoins"));
        menu.AddDiamonds = Hidden(Child(mainPanel, "AddDiamonds"));
        // These buttons sit inside AddCoins and AddDiamonds, which start hidden, so they stay
        // hidden until those parents are switched on.
        menu.freecoinbutton = ButtonObject(menu.AddCoins, "FreeCoinButton");
        menu.freeGembutton = ButtonObject(menu.AddDiamonds, "FreeGemButton");
        var modes = Child(mainPanel, "ModeButtons");
        // The four mode buttons are not kept in fields; they are reached through modes, which goes
        // into objectstodisable.
        foreach (var mode in new[] { "VsComputerButton", "VsFriendButton", "ShopButton", "SettingsButton" })
            ButtonObject(modes, mode);
        menu.PlayOnlineButton = Hidden(ButtonObject(mainPanel, "PlayOnlineButton"));
        menu.highscore = Hidden(ButtonObject(mainPanel, "HighscoreButton"));
        menu.PleaseWait = Hidden(Child(menu.mainCanvas.gameObject, "PleaseWait"));
        menu.pleasewaittext = Label(menu.PleaseWait, "PleaseWaitText", "");
        menu.invitationdialogue = Hidden(Child(menu.mainCanvas.gameObject, "InvitationDialogue"));
        menu.invitationdetailtext = Label(menu.invitationdialogue, "InvitationDetailText", "");
        menu.ObjectsToDisableForDailyBonus = new[] { mainPanel };
        // Three entries; this length sizes the GPCDemo array below.
        menu.objectstodisable = new[] { modes, menu.PlayOnlineButton, menu.highscore };

        menu.DailyBonus = Hidden(Child(menu.mainCanvas.gameObject, "DailyBonus"));

        menu.NoInternetPopPup = Hidden(Child(menu.mainCanvas.gameObject, "NoInternetPopup"));
        menu.chooseBet = Hidden(Child(menu.mainCanvas.gameObject, "ChooseBet"));
        menu.BetText = Label(menu.chooseBet, "BetText", "100");
        menu.ChooseBetPlusButton = ButtonObject(menu.chooseBet, "BetPlus").GetComponent<Button>();
        menu.ChooseBetMinusButton = ButtonObject(menu.chooseBet, "BetMinus").GetComponent<Button>();
        menu.BetDoneButton = ButtonObject(menu.chooseBet, "BetDone").GetComponent<Button>();

        // Board screen: three board buttons with their animations, and the back button.
        menu.BoardSelectCanvas = Canvas("BoardSelectCanvas");
        var boards = Child(menu.BoardSelectCanvas.gameObject, "BoardPanel");
        menu.OfflineButtons = new GameObject[3];
        menu.BoardAnimations = new Animator[3];
        // OfflineButtons[i] and BoardAnimations[i] share an object, named Board1Button to
        // Board3Button.
        for (int i = 0; i < 3; i++)
        {
            menu.OfflineButtons[i] = ButtonObject(boards, "Board" + (i + 1) + "Button");
            menu.BoardAnimations[i] = menu.OfflineButtons[i].AddComponent<Animator>();
        }
        menu.boardCanvasBackButton = ButtonObject(boards, "BoardBackButton");

        // Settings screen: music and sound buttons, each an Image with its label as child 0.
        menu.SettingCanvas = Canvas("SettingCanvas");
        var settings = Child(menu.SettingCanvas.gameObject, "SettingsPanel");
        menu.MusicButton = ButtonObject(settings, "MusicButton");
        Label(menu.MusicButton, "MusicLabel", "Music On");
        menu.SoundButton = ButtonObject(settings, "SoundButton");
        Label(menu.SoundButton, "SoundLabel", "Sound On");

        // Shop screen: heroes, power-ups and currency packs.
        menu.ShopCanvas = Canvas("ShopCanvas");
        var shop = menu.ShopCanvas.gameObject;
        menu.CurrencyGameObject = Child(shop, "ShopCurrency");
        menu.ShopCurrencyImage = menu.CurrencyGameObject.AddComponent<Image>();
        // The shop's currency image starts with the coin sprite.
        menu.ShopCurrencyImage.sprite = menu.CoinSprite;
        menu.CoinsTextShop = Label(menu.CurrencyGameObject, "CoinsTextShop", "0");
        menu.currencyShop = Hidden(Child(shop, "CurrencyShopCoins"));
        // These amount labels sit one level deeper, under an icon child of each hidden currency
        // panel.
        menu.coinsOnBuyScreen1 = Label(Child(menu.currencyShop, "CoinsIcon"), "CoinsOnBuyScreen", "0");
        menu.currencyshop2 = Hidden(Child(shop, "CurrencyShopGems"));
        menu.coinsOnBuyScreen2 = Label(Child(menu.currencyshop2, "GemsIcon"), "GemsOnBuyScreen", "0");
        var arrows = Child(shop, "ShopArrows");
        var powerUpCounts = Child(shop, "PowerUpCounts");
        menu.ShieldsText = Label(powerUpCounts, "ShieldsText", "0");
        menu.EnemiesAmountText = Label(powerUpCounts, "EnemiesAmountText", "0");

        menu.HolderHero = Child(shop, "HolderHero");
        menu.ShopHeroAmount = Label(menu.HolderHero, "ShopHeroAmount", "5000");
        menu.ShopHeroButton = ButtonObject(menu.HolderHero, "ShopHeroBuyButton").GetComponent<Image>();
        menu.SelectCharacterButton = Hidden(ButtonObject(menu.HolderHero, "SelectCharacterButton"));
        Label(menu.SelectCharacterButton, "SelectCharacterLabel", "Select");
        menu.ShopHeroError = Hidden(Child(shop, "ShopHeroError"));
        menu.ErrorText = Label(menu.ShopHeroError, "ErrorText", "");
        // arrows is in both hide lists, so either shop error hides it.
        menu.ObjectsToHIdeForHeroError = new[] { arrows, menu.ShopHeroButton.gameObject };

        menu.HolderPowerUps = Hidden(Child(shop, "HolderPowerUps"));
        menu.ShopPowerupAmount = Label(menu.HolderPowerUps, "ShopPowerupAmount", "2");
        menu.PowerUpError = Hidden(Child(shop, "PowerUpError"));
        menu.ErrorTextGems = Label(menu.PowerUpError, "ErrorTextGems", "");
        // The power-up buy button is made inline here and held only by this list.
        menu.ObjectsToHIdeForPowerUpError = new[] { arrows, ButtonObject(menu.HolderPowerUps, "PowerUpBuyButton") };

        menu.HolderBuyItems = Hidden(Child(shop, "HolderBuyItems"));
        menu.ShopBuyAmount = Label(menu.HolderBuyItems, "ShopBuyAmount", "$0.99");
        menu.buyPack1 = Child(menu.HolderBuyItems, "MiniPack");
        // Within the hidden holder, MiniPack is active and LargePack is not.
        menu.buyPack2 = Hidden(Child(menu.HolderBuyItems, "LargePack"));

        // The 3D models: menu characters, shop heroes and the two power-ups.
        menu.characters = Models("MenuCharacter", 3);
        menu.Heros = Models("ShopHero", 5);
        menu.Shield = Hidden(new GameObject("ShopShield"));
        menu.Enemies = Hidden(new GameObject("ShopEnemy"));

        // The loader of the Game scene.
        menu.Loading = Hidden(new GameObject("Loading"));
        // The loader is hidden and set to open the Game scene.
        menu.Loading.AddComponent<LoadLevelOnClick>().levelName = "Game";

        // The purchase object, made from its prefab by the menu when none is kept yet.
        var purchases = new GameObject("Inapppurchases");
        purchases.AddComponent<InAppPurchase>();
        Device.Prefab(purchases);
        menu.purchasesPrefab = purchases;

        // The online controller; its array takes the menu's objects by index.
        var online = new GameObject("OnlineController");
        online.tag = "online";
        // The array has one slot per entry of menu.objectstodisable, three here.
        online.AddComponent<GPCDemo>().objectstodisable = new GameObject[menu.objectstodisable.Length];
    }

    /// <summary>
    /// Unlike GameScene's helper, no position is set, so the child keeps its default transform.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        return go;
    }

    /// <summary>
    /// Returns the same object so creation and hiding fit in one expression.
    /// </summary>
    static GameObject Hidden(GameObject go)
    {
        go.SetActive(false);
        return go;
    }

    static Text Label(GameObject parent, string name, string text)
    {
        var label = Child(parent, name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static GameObject ButtonObject(GameObject parent, string name)
    {
        var go = Child(parent, name);
        go.AddComponent<Image>();
        go.AddComponent<Button>();
        return go;
    }

    /// <summary>
    /// A plain GameObject with a Canvas, not one made with a RectTransform.
    /// </summary>
    static Canvas Canvas(string name)
    {
        return new GameObject(name).AddComponent<Canvas>();
    }

    /// <summary>
    /// Names run from 1: Models("ShopHero", 5) makes ShopHero1 to ShopHero5.
    /// </summary>
    static GameObject[] Models(string name, int count)
    {
        var models = new GameObject[count];
        for (int i = 0; i < count; i++)
            models[i] = Hidden(new GameObject(name + (i + 1)));
        return models;
    }
}
