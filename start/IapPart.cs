// The in-app-purchase agent on Android, with SKUs from the arguments, subscribers that print
// each event it raises, then what Android sends it: focus lost while the store's purchase screen is
// up, the activity result for the first SKU, focus got again, a cancelled result, quit. The store
// stand-in is not paid, so the purchase comes back failed.
// Arguments: [sku...] (default: coins_100).
using System;
using UnityEngine;

namespace Start
{
    public static class IapPart
    {
        public static void Run(string[] args)
        {
            // With no arguments the single SKU coins_100 is used, and skus[0] is the SKU both
            // activity results name.
            string[] skus = args.Length > 0 ? args : new[] { "coins_100" };
            // The platform is set to Android, not the editor, before the agent exists. The last
            // two lines set it back to the Linux editor, but only if nothing in between throws.
            Application.platform = RuntimePlatform.Android;
            Application.isEditor = false;
            // Handlers are added to static events before the agent is made, so events raised while
            // it activates are printed too. Running this twice adds every handler twice.
            Subscribe();

            GameObject go = new GameObject("Store");
            // The object stays inactive while the agent is added, so the agent's Awake waits until
            // SetActive(true), after the SKU arrays are in place. The other arrays are empty, not
            // null.
            go.SetActive(false);
            SmartIAPAgent agent = go.AddComponent<SmartIAPAgent>();
            agent.consumableProductSkus = skus;
            agent.nonconsumableProductSkus = new string[0];
            agent.subscriptionProductSkus = new string[0];
            agent.samsungSkusMap = new string[0];
            go.SetActive(true);
            Console.WriteLine("platform " + Application.platform + ", agent object '" + go.name + "', item delimiter '" + SmartIAPAndroid.ItemDelimiter + "'");

            Console.WriteLine("focus lost");
            // Focus is lost first, as when the store's screen covers the app, before the result
            // arrives.
            Host.Broadcast("OnApplicationFocus", false);
            Console.WriteLine("activity result: " + skus[0] + " OK");
            // -1 is Android's RESULT_OK, joined to the SKU by the agent's ItemDelimiter. The later
            // 0 is RESULT_CANCELED.
            UnityPlayer.UnitySendMessage("SmartIAPAgent", "onActivityResult", skus[0] + SmartIAPAndroid.ItemDelimiter + "-1");
            Console.WriteLine("focus got");
            Host.Broadcast("OnApplicationFocus", true);
            Console.WriteLine("activity result: " + skus[0] + " cancelled");
            UnityPlayer.UnitySendMessage("SmartIAPAgent", "onActivityResult", skus[0] + SmartIAPAndroid.ItemDelimiter + "0");
            Console.WriteLine("quit");
            // Quit is broadcast last, before the platform is set back.
            Host.Broadcast("OnApplicationQuit");
            Application.platform = RuntimePlatform.LinuxEditor;
            Application.isEditor = true;
        }

        private static void Subscribe()
        {
            SmartIAPAgent.OnBillingSupported += (ok, code) => Console.WriteLine("  event: billing supported " + ok + " (" + code + ")");
            SmartIAPAgent.OnSubscriptionSupported += (ok, code) => Console.WriteLine("  event: subscription supported " + ok + " (" + code + ")");
            SmartIAPAgent.OnItemDataReady += () => Console.WriteLine("  event: item data ready");
            SmartIAPAgent.OnItemDataFailed += err => Console.WriteLine("  event: item data failed: " + err);
            SmartIAPAgent.OnOwnedItemReported += sku => Console.WriteLine("  event: owned " + sku);
            // purchaseTime is nullable. A missing time adds nothing after "at"; otherwise "u"
            // prints the time in the universal sortable format.
            SmartIAPAgent.OnPurchaseCompleted += r => Console.WriteLine("  event: purchase completed " + r.sku + " order " + r.orderId + " at " + r.purchaseTime?.ToString("u"));
            SmartIAPAgent.OnPurchaseFailed += (sku, err) => Console.WriteLine("  event: purchase failed " + sku + ": " + err);
            SmartIAPAgent.OnPurchaseCancelled += sku => Console.WriteLine("  event: purchase cancelled " + sku);
            SmartIAPAgent.OnItemAlreadyOwned += sku => Console.WriteLine("  event: already owned " + sku);
            SmartIAPAgent.OnPurchaseCancelledByStore += sku => Console.WriteLine("  event: cancelled by the store " + sku);
            SmartIAPAgent.OnItemConsumed += sku => Console.WriteLine("  event: consumed " + sku);
            SmartIAPAgent.OnItemFailedToConsume += sku => Console.WriteLine("  event: failed to consume " + sku);
            SmartIAPAgent.OnReceiptPosted += response => Console.WriteLine("  event: receipt posted: " + response);
            SmartIAPAgent.OnFailedToPostReceipt += err => Console.WriteLine("  event: failed to post receipt: " + err);
            SmartIAPAgent.OnCompletedTransactionsRestored += () => Console.WriteLine("  event: restored");
            SmartIAPAgent.OnCompletedTransactionsFailedToRestore += err => Console.WriteLine("  event: failed to restore: " + err);
            SmartIAPAgent.OnStoreDetected += store => Console.WriteLine("  event: store " + store);
        }
    }
}
