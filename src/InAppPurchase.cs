using UnityEngine;
using UnityEngine.Purchasing;

// The store of the currency packs, kept across scenes: a paid pack adds its coins and gems to the
// PlayerPrefs and refreshes the menu's labels.
public class InAppPurchase : MonoBehaviour, IStoreListener
{
	const string kMiniPack = "minipack";
	const string kLargePack = "largepack";

	private IStoreController m_StoreController;

	void Awake ()
	{
		DontDestroyOnLoad (gameObject);
	}

	void Start ()
	{
		var builder = ConfigurationBuilder.Instance (StandardPurchasingModule.Instance ());
		builder.AddProduct (kMiniPack, ProductType.Consumable);
		builder.AddProduct (kLargePack, ProductType.Consumable);
		UnityPurchasing.Initialize (this, builder);
	}

	public void BuyMiniPack ()
	{
		BuyProductID (kMiniPack);
	}

	public void BuyLargePack ()
	{
		BuyProductID (kLargePack);
	}

	void BuyProductID (string productId)
	{
		if (m_StoreController == null) {
			Debug.Log ("BuyProductID FAIL. Not initialized.");
			return;
		}
		Debug.Log ("Purchasing product: " + productId);
		m_StoreController.InitiatePurchase (m_StoreController.products.WithID (productId));
	}

	public void OnInitialized (IStoreController controller, IExtensionProvider extensions)
	{
		m_StoreController = controller;
	}

	// The mini pack ($0.99) gives 5000 coins and 20 gems, the large pack ($2.99) 20000 coins and 100 gems.
	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args)
	{
		if (args.purchasedProduct.definition.id == kMiniPack) {
			AddPack (5000, 20);
		} else {
			AddPack (20000, 100);
		}
		return PurchaseProcessingResult.Complete;
	}

	void AddPack (int coins, int gems)
	{
		PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + coins);
		PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + gems);
		ControllerForMainMenu menu = FindObjectOfType<ControllerForMainMenu> ();
		menu.boughtSuccessfull ();
		menu.updateCoins ();
	}

	public void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason)
	{
		Debug.Log ("OnPurchaseFailed: " + product.definition.id + ", " + failureReason);
	}
}
