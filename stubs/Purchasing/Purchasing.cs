// Stand-in for the Unity IAP plugin (UnityEngine.Purchasing) (skeleton: the store comes with the menu's work).
namespace UnityEngine.Purchasing
{
    public interface IStoreListener { }
}
