/*
 * Tracks in-app products: a manually supplied list of product IDs, a list of purchased IDs and a
 * store-provided InAppInfo list, with lookups over numbered product families named "base.N".
 * InAppWrapperBase holds the shared state and queries, and subclasses supply initialize, purchase
 * and refresh. InAppWrapper's initialize sets isAvailable to false, and while it stays false
 * isPurchased reports every product as not purchased. Manual IDs are lowercased when stored and
 * when looked up, but purchased IDs are compared exactly as given. setProductListIDs must run
 * before getProductIDsAsStringList is called.
 */
using Android.Content;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System;
using System.Collections.Generic;
using Org.Json;
using System.Linq;

namespace Snippets
{
    public abstract class InAppWrapperBase
    {
        public delegate void InAppErrorMessageCallback(string msg);
        public bool isAvailable = false;
        protected List<string> purchasedItems = new List<string>();
        public delegate void InAppPurchasesRefreshedCallback();
        protected bool isConnected = false;
        protected bool isInitialized = false;
        
        protected List<InAppInfo> inAppList;
        
        protected InAppPurchasesRefreshedCallback inAppRefresh;
        protected InAppErrorMessageCallback logCallback;
        protected bool logErrors, logAll;
        
        protected List<ManualInAppInfo> productListIDs;

        public abstract void refreshPurchasedItems();
        public abstract string purchaseProduct(string productName);
        public abstract void initialize(
            InAppErrorMessageCallback _errorCallback,
            InAppPurchasesRefreshedCallback _inAppRefresh,
            bool logErrors,
            bool logAll);

        public void setProductListIDs(List<ManualInAppInfo> prodList)
        {
            productListIDs = new List<ManualInAppInfo>();
            foreach (ManualInAppInfo mii in prodList)
            {
                // The caller's ManualInAppInfo objects are lowercased in place, and the new list
                // holds those same objects. A null productID throws here.
                mii.productID = mii.productID.ToLower();
                productListIDs.Add(mii);
            }
        }

        protected List<string> getProductIDsAsStringList()
        {
            List<string> prods = new List<string>();
            foreach (ManualInAppInfo mii in productListIDs)
            {
                prods.Add(mii.productID);
            }
            return prods;
        }

        //retorna info d'una compra definida en el productList manual especificat en setProductListIDs
        public ManualInAppInfo getInfoFromManualProductList(string id)
        {
            if (productListIDs == null) return null;

            // The id is lowercased to match the stored IDs, which setProductListIDs lowercased. A
            // null id throws here.
            id = id.ToLower();
            for (int i = 0; i < productListIDs.Count(); i++)
            {
                if (productListIDs[i].productID == id)
                {
                    return productListIDs[i];
                }
            }
            return null;
        }

        public void addToPurchasedList(string id)
        {
            if (purchasedItems == null) purchasedItems = new List<string>();
            // Duplicates are ignored, so adding the same ID twice leaves a single entry.
            if (!purchasedItems.Contains(id)) purchasedItems.Add(id);
        }

		public void setComprats(List<string> llistaComprats)
		{
			// The caller's list is kept by reference, so later addToPurchasedList calls also
			// change that list. A null list becomes an empty one.
			if (llistaComprats == null)
				purchasedItems = new List<string>();
			else
				purchasedItems = llistaComprats;
		}

        public List<string> getLlistaComprats()
        {
            return purchasedItems;
        }

        public virtual bool isPurchased(string productName)
        {
            if (!isAvailable) return false;
            return purchasedItems.Contains(productName);
        }

        public List<InAppInfo> getInAppPurchaseList()
        {
            return inAppList;
        }

        public InAppInfo getInAppByID(string id)
        {
            if (String.IsNullOrEmpty(id)) return null;
            id = id.ToLower();

            if (inAppList == null) return null;
            for (int i = 0; i < inAppList.Count; i++)
            {
                // Both sides are lowercased, so store IDs in any case match.
                if (inAppList[i].productID.ToLower() == id)
                    return inAppList[i];
            }

            return null;
        }

        public int countPurchasedItemsStartingWith(string start)
        {
            // Counts consecutive purchases "start.0", "start.1", and so on, stopping at the first
            // gap. For example, with "coins.0", "coins.1" and "coins.3" purchased, it returns 2.
            // If all of 0 to 98 are purchased, it returns 99. start is not lowercased here.
            int pos;
            for (pos = 0; pos < 99; pos++)
            {
                string productName = String.Format("{0}.{1}", start, pos);
                bool comprat = isPurchased(productName);
                if (!comprat) return pos;
            }

            return pos;
        }

        public int countAvailableItemsStartingWith(string start)
        {
            int available = 0;
            List<InAppInfo> list = getInAppPurchaseList();
            // The dot is appended so that "pack" matches "pack.0" but not "package.0". The match
            // is case-sensitive, and a null inAppList throws.
            if (!start.EndsWith(".")) start = start + ".";
            foreach (InAppInfo ii in list)
            {
                if (ii.productID.StartsWith(start)) available++;
            }
            return available;
        }

        public string getFirstAvailableOf(string baseText)
        {
            baseText = baseText.ToLower();
            // Returns the first "base.N" for N from 0 to 98 that is not purchased and appears in
            // the manual list. For example, with "skin.0" purchased and the manual list holding
            // skin.0 and skin.1, it returns "skin.1". Returns null when none qualifies.
            for (int pos = 0; pos < 99; pos++)
            {
                string prod = String.Format("{0}.{1}", baseText, pos);
                bool comprat = isPurchased(prod);
                if (!comprat)
                {
                    ManualInAppInfo i = getInfoFromManualProductList(prod);
                    if (i != null)
                        return prod;
                }
            }

            return null;
        }

        public bool isInAppAvailable(string baseText)
        {
            string found = getFirstAvailableOf(baseText);
            return found == null ? false : true;
        }
    }

    [System.Diagnostics.DebuggerDisplay("{name} {productID} {formattedPrice}")]
    public class InAppInfo
    {
        public string formattedPrice, productID, name;

        public object product;
    }

    [System.Diagnostics.DebuggerDisplay("{productID} {description}")]
    public class ManualInAppInfo
    {
        public string productID;
        public string description;
    }

    public class InAppWrapper : InAppWrapperBase
    {
        public override void initialize(
            InAppErrorMessageCallback _errorCallback,
            InAppPurchasesRefreshedCallback _inAppRefresh,
            bool logErrors,
            bool logAll)
        {
            isAvailable = false;
        }

        public void close() {}

        public override string purchaseProduct(string productName) { return ""; }
        public override void refreshPurchasedItems() {}
        public void iosRestoreTransactions() {}
        public bool isPendingPurchase() { return false; }
    }
}
