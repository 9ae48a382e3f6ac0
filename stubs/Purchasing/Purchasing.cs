// Stand-in for the Unity IAP plugin (UnityEngine.Purchasing): a plain store on the current device.
// It initialises with the products the builder names and answers every purchase as not paid,
// through the listener's purchase-failed path. Only the host may have it approve one
// (PurchasingStore.ApproveNext, the stand-in's own API, for tests).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable }
    public enum PurchaseProcessingResult { Complete }
    public enum PurchaseFailureReason { PaymentDeclined }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IExtensionProvider { }
    public interface IPurchasingModule { }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ProductDefinition
    {
        public string id;
    }

    public class Product
    {
        public ProductDefinition definition;
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();
        public Product WithID(string id) { return all.FirstOrDefault(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct;
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        public static ConfigurationBuilder Instance(IPurchasingModule module) { return new ConfigurationBuilder(); }
        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition { id = id });
            return this;
        }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new PurchasingStore(listener);
            foreach (ProductDefinition d in builder.products) store.products.all.Add(new Product { definition = d });
            Device.Current.Services[PurchasingStore.Key] = store;
            listener.OnInitialized(store, store);
        }
    }

    // The device's store: every purchase goes unpaid unless the host approved it beforehand.
    public class PurchasingStore : IStoreController, IExtensionProvider
    {
        internal const string Key = "purchasing.store";
        readonly IStoreListener listener;
        readonly ProductCollection all = new ProductCollection();
        int approvals;

        internal PurchasingStore(IStoreListener listener) { this.listener = listener; }

        public ProductCollection products { get { return all; } }

        public void InitiatePurchase(Product product)
        {
            if (approvals == 0)
            {
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                return;
            }
            approvals--;
            listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
        }

        // Host API: the device's next purchase is paid.
        public static void ApproveNext(Device device)
        {
            ((PurchasingStore)device.Services[Key]).approvals++;
        }
    }
}
