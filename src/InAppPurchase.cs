using UnityEngine;

// In-app purchases (skeleton: the store comes with the menu's work).
public class InAppPurchase : MonoBehaviour
{
	public void BuyMiniPack () { }
	public void BuyLargePack () { }
}
