/*
 * Drives the in-app purchase agent through a simulated player and plays the store's side of the
 * conversation. Each test resets the host and builds the agent for a platform. It then subscribes
 * a recorder to the agent's static events and sends named messages to the object called
 * SmartIAPAgent. Finally it compares the exact, ordered list of recorded events. The Android tests
 * depend on setup renaming the object, because messages are addressed by that name. The iOS test
 * instead expects setup to fail without the native library and reads the stack trace to check the
 * call order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using AndroidPlugins;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class IapTests
    {
        /// <summary>Puts the agent, with its inspector fields set before Awake, in an empty scene on the platform.</summary>
        private static GameObject Agent(RuntimePlatform platform)
        {
            // Clears whatever earlier tests left in the host, so each test starts from an empty
            // scene.
            Host.Reset();
            // Platform and editor flag are set before the component exists, so setup sees a device
            // build of that platform rather than the editor.
            Application.platform = platform;
            Application.isEditor = false;
            GameObject go = new GameObject("store");
            // The object is inactive while the component is added, so Unity holds back Awake until
            // the object is activated again. That way the SKU arrays below are already in place
            // when Awake reads them.
            go.SetActive(false);
            SmartIAPAgent agent = go.AddComponent<SmartIAPAgent>();
            agent.consumableProductSkus = new[] { "coins" };
            agent.nonconsumableProductSkus = new[] { "no_ads" };
            agent.subscriptionProductSkus = new string[0];
            agent.samsungSkusMap = new string[0];
            // Activation runs Awake. For iOS, this is where the iOS test expects the wrapped
            // DllNotFoundException to surface.
            go.SetActive(true);
            return go;
        }

        /// <summary>Writes down every event the agent raises while it lives.</summary>
        private sealed class Events : IDisposable
        {
            /// <summary>
            /// Event lines in the order they were raised. Tests compare the whole list, so both
            /// order and exact wording matter.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// Last receipt handed to the completion event. It stays null if no completion was
            /// raised, and the f message also fills it.
            /// </summary>
            public SmartIAPReceipt Receipt;

            /// <summary>
            /// Subscribing happens here, so anything raised while Agent builds the object is not
            /// recorded, because tests create the recorder afterwards.
            /// </summary>
            public Events()
            {
                SmartIAPAgent.OnBillingSupported += Billing;
                SmartIAPAgent.OnSubscriptionSupported += Subscription;
                SmartIAPAgent.OnItemDataReady += DataReady;
                SmartIAPAgent.OnItemDataFailed += DataFailed;
                SmartIAPAgent.OnOwnedItemReported += Owned;
                SmartIAPAgent.OnPurchaseCompleted += Completed;
                SmartIAPAgent.OnPurchaseFailed += Failed;
                SmartIAPAgent.OnPurchaseCancelled += Cancelled;
                SmartIAPAgent.OnItemAlreadyOwned += AlreadyOwned;
                SmartIAPAgent.OnPurchaseCancelledByStore += CancelledByStore;
                SmartIAPAgent.OnItemConsumed += Consumed;
                SmartIAPAgent.OnItemFailedToConsume += FailedToConsume;
                SmartIAPAgent.OnReceiptPosted += Posted;
                SmartIAPAgent.OnFailedToPostReceipt += FailedToPost;
                SmartIAPAgent.OnCompletedTransactionsRestored += Restored;
                SmartIAPAgent.OnCompletedTransactionsFailedToRestore += FailedToRestore;
                SmartIAPAgent.OnStoreDetected += Store;
            }

            /// <summary>
            /// Removes every handler the constructor added. The events are static, so a handler
            /// left subscribed would keep this recorder alive and be called during later tests.
            /// </summary>
            public void Dispose()
            {
                SmartIAPAgent.OnBillingSupported -= Billing;
                SmartIAPAgent.OnSubscriptionSupported -= Subscription;
                SmartIAPAgent.OnItemDataReady -= DataReady;
                SmartIAPAgent.OnItemDataFailed -= DataFailed;
                SmartIAPAgent.OnOwnedItemReported -= Owned;
                SmartIAPAgent.OnPurchaseCompleted -= Completed;
                SmartIAPAgent.OnPurchaseFailed -= Failed;
                SmartIAPAgent.OnPurchaseCancelled -= Cancelled;
                SmartIAPAgent.OnItemAlreadyOwned -= AlreadyOwned;
                SmartIAPAgent.OnPurchaseCancelledByStore -= CancelledByStore;
                SmartIAPAgent.OnItemConsumed -= Consumed;
                SmartIAPAgent.OnItemFailedToConsume -= FailedToConsume;
                SmartIAPAgent.OnReceiptPosted -= Posted;
                SmartIAPAgent.OnFailedToPostReceipt -= FailedToPost;
                SmartIAPAgent.OnCompletedTransactionsRestored -= Restored;
                SmartIAPAgent.OnCompletedTransactionsFailedToRestore -= FailedToRestore;
                SmartIAPAgent.OnStoreDetected -= Store;
            }

            /// <summary>
            /// String concatenation prints booleans as True or False, which is the casing the
            /// expected strings use.
            /// </summary>
            private void Billing(bool ok, string code) { Seen.Add("billing " + ok + " " + code); }
            private void Subscription(bool ok, string code) { Seen.Add("subscription " + ok + " " + code); }
            private void DataReady() { Seen.Add("item data ready"); }
            private void DataFailed(string err) { Seen.Add("item data failed: " + err); }
            private void Owned(string sku) { Seen.Add("owned " + sku); }
            /// <summary>
            /// Keeps the whole receipt for field checks but records only its SKU.
            /// </summary>
            private void Completed(SmartIAPReceipt r) { Receipt = r; Seen.Add("completed " + r.sku); }
            private void Failed(string sku, string err) { Seen.Add("failed " + sku + ": " + err); }
            private void Cancelled(string sku) { Seen.Add("cancelled " + sku); }
            private void AlreadyOwned(string sku) { Seen.Add("already owned " + sku); }
            private void CancelledByStore(string sku) { Seen.Add("cancelled by store " + sku); }
            private void Consumed(string sku) { Seen.Add("consumed " + sku); }
            private void FailedToConsume(string sku) { Seen.Add("failed to consume " + sku); }
            private void Posted(string response) { Seen.Add("receipt posted: " + response); }
            private void FailedToPost(string err) { Seen.Add("failed to post receipt: " + err); }
            private void Restored() { Seen.Add("restored"); }
            private void FailedToRestore(string err) { Seen.Add("failed to restore: " + err); }
            private void Store(SmartIAPStoreType store) { Seen.Add("store " + store); }
        }

        /// <summary>
        /// Plays the native side of the plugin by delivering message text to the named method on
        /// the object called SmartIAPAgent. This only reaches the agent once setup has given the
        /// object that name.
        /// </summary>
        private static void Store(string method, string message) { UnityPlayer.UnitySendMessage("SmartIAPAgent", method, message); }

        [Fact]
        public void AndroidSetUpTakesTheDelimiterAndTheStoreAnswersSetFlagsAndRaiseEvents()
        {
            GameObject agent = Agent(RuntimePlatform.Android);
            using (Events events = new Events())
            {
                // The expected list shows the following mapping: a with 0 gives billing supported
                // with code 0, and b with 3 gives subscriptions unsupported with code 3. Also, o
                // with 2 gives the Google store, c gives item data ready, d gives a data failure
                // carrying its text, and e gives the SKU as owned.
                Store("a", "0");
                Store("b", "3");
                Store("o", "2");
                Store("c", "");
                Store("d", "item list unavailable");
                Store("e", "no_ads");
                // The object was created as store, so the name check shows Awake renamed it, and
                // the delimiter check shows setup handed the plugin a bar.
                Assert.Equal(("SmartIAPAgent", "|"), (agent.name, SmartIAPAndroid.ItemDelimiter));
                // The answers are also kept as flags on the plugin's single instance, not only
                // passed on as events.
                Assert.Equal((true, false), (SmartIAPAndroid.instance.IsBillingSupported, SmartIAPAndroid.instance.IsSubscriptionSupported));
                Assert.Equal(new[] { "billing True 0", "subscription False 3", "store Google", "item data ready", "item data failed: item list unavailable", "owned no_ads" }, events.Seen);
            }
        }

        [Fact]
        public void IosSetUpTakesTheAgentsConfigurationToTheInitFunction()
        {
            // The test host has no native library, so Awake throws DllNotFoundException inside a
            // TargetInvocationException. The test uses that failure to see how far setup got.
            TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => Agent(RuntimePlatform.IPhonePlayer));
            Assert.IsType<DllNotFoundException>(e.InnerException);
            string trace = e.InnerException.StackTrace;
            // Stack frames are listed from innermost outward. So init before Initialize before
            // GrabConfigFromAgent means the config grab called Initialize, which in turn called
            // the init import. For example, positions 0, 120 and 300 pass, while a missing init
            // frame gives -1 and fails.
            int init = trace.IndexOf("SmartIAPIOS._em_SmartIAP_Init"), initialize = trace.IndexOf("SmartIAPIOS.Initialize"), grab = trace.IndexOf("SmartIAPIOS.GrabConfigFromAgent");
            Assert.True(init >= 0 && init < initialize && initialize < grab && trace.Contains("SmartIAPAgent.Awake"), trace);
        }

        [Fact]
        public void UnpaidActivityResultComesBackFailedOrCancelledAndTheStoresOtherAnswersRaiseTheirEvents()
        {
            Agent(RuntimePlatform.Android);
            using (Events events = new Events())
            {
                // With no purchase started, result code -1 is expected to fail with payment not
                // completed, and code 0 is treated as a cancellation.
                Store("onActivityResult", "coins|-1");
                Store("onActivityResult", "coins|0");
                // The g message carries sku, a bar, then an error text, and the error text becomes
                // the failure message.
                Store("g", "coins|card declined");
                // Per the expected list: i reports already owned, j reports cancelled by the
                // store, k reports consumed, and l reports failed to consume. Also, m passes the
                // posted response through, and n passes the post error through.
                Store("i", "no_ads");
                Store("j", "coins");
                Store("k", "coins");
                Store("l", "coins");
                Store("m", "{\"status\":0}");
                Store("n", "timeout");
                Assert.Equal(new[] { "failed coins: payment not completed", "cancelled coins", "failed coins: card declined", "already owned no_ads",
                    "cancelled by store coins", "consumed coins", "failed to consume coins", "receipt posted: {\"status\":0}", "failed to post receipt: timeout" }, events.Seen);
            }
        }

        [Fact]
        public void PaidActivityResultCompletesWithTheStoresReceipt()
        {
            Agent(RuntimePlatform.Android);
            using (Events events = new Events())
            {
                // Starting a purchase for coins first means the -1 result that follows counts as
                // paid. It then completes with a receipt the store plugin generated, instead of
                // failing as in the unpaid test.
                StorePlugin.i().Pay("coins");
                Store("onActivityResult", "coins|-1");
                Assert.Equal(new[] { "completed coins" }, events.Seen);
                // The generated receipt carries purchase state 0 and an empty payload. Order id
                // and token are only checked to be present.
                Assert.Equal(("coins", "0", ""), (events.Receipt.sku, events.Receipt.purchaseState, events.Receipt.developerPayload));
                Assert.True(events.Receipt.orderId != null && events.Receipt.purchaseToken != null && events.Receipt.originalJson.Contains("\"productId\":\"coins\""));
                // The purchase time must fall within the last minute, so the generated receipt is
                // stamped with the current UTC time.
                Assert.InRange(events.Receipt.purchaseTime.Value, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
            }
        }

        [Fact]
        public void RestoredPurchasesReportOwnedItemsThenRestoredOrFailed()
        {
            Agent(RuntimePlatform.Android);
            using (Events events = new Events())
            {
                // Each e reports one owned SKU, p ends the restore as successful, and q ends it as
                // failed with its text.
                Store("e", "no_ads");
                Store("e", "vip");
                Store("p", "");
                Store("q", "not signed in");
                Assert.Equal(new[] { "owned no_ads", "owned vip", "restored", "failed to restore: not signed in" }, events.Seen);
            }
        }

        [Fact]
        public void FocusAndQuitReachThePlugIn()
        {
            Agent(RuntimePlatform.Android);
            using (Events events = new Events())
            {
                // While focus is lost, activity results are expected to be ignored, so the
                // cancellation that follows records nothing.
                Host.Broadcast("OnApplicationFocus", false);
                Store("onActivityResult", "coins|0");
                Assert.Empty(events.Seen);
                Host.Broadcast("OnApplicationFocus", true);
                // After quit, a result fails with billing service not bound. Regaining focus
                // afterwards brings back the normal cancellation, as the expected list shows.
                Host.Broadcast("OnApplicationQuit");
                Store("onActivityResult", "coins|0");
                Host.Broadcast("OnApplicationFocus", true);
                Store("onActivityResult", "coins|0");
                Assert.Equal(new[] { "cancelled coins", "failed coins: billing service not bound", "cancelled coins" }, events.Seen);
            }
        }

        [Fact]
        public void ReceiptFieldsAndPurchaseTimeAreRead()
        {
            Agent(RuntimePlatform.Android);
            using (Events events = new Events())
            {
                // purchaseTime is milliseconds since the Unix epoch and is read into a UTC
                // DateTime. This value is expected to convert exactly to the date asserted below.
                Store("f", "{\"orderId\":\"o-7\",\"packageName\":\"app\",\"productId\":\"gems\",\"purchaseTime\":1420070400000,\"purchaseState\":0,\"developerPayload\":\"p\",\"purchaseToken\":\"t\"}");
                SmartIAPReceipt r = events.Receipt;
                Assert.Equal(("gems", "o-7", "app", "0", "p", "t"), (r.sku, r.orderId, r.packageName, r.purchaseState, r.developerPayload, r.purchaseToken));
                Assert.Equal(new DateTime(2015, 1, 1, 0, 0, 0, DateTimeKind.Utc), r.purchaseTime);
                // A receipt without purchaseTime leaves the field null rather than setting it to
                // the epoch.
                Store("f", "{\"productId\":\"gems\"}");
                Assert.Null(events.Receipt.purchaseTime);
            }
        }

        [Fact]
        public void StoreNumberBecomesTheStoreTypeAndAnUnknownOneUnknown()
        {
            Agent(RuntimePlatform.Android);
            using (Events events = new Events())
            {
                // Per this test and the first one: 1 is Apple, 2 is Google and 4 is Samsung. A
                // number with no store, or text that is not a number, gives Unknown rather than
                // throwing.
                Store("o", "1");
                Store("o", "4");
                Store("o", "9");
                Store("o", "google");
                Assert.Equal(new[] { "store Apple", "store Samsung", "store Unknown", "store Unknown" }, events.Seen);
            }
        }

        [Fact]
        public void MalformedAnswersGrantNothing()
        {
            Agent(RuntimePlatform.Android);
            using (Events events = new Events())
            {
                // Text that is not a receipt raises no event at all, so nothing is granted. A g
                // message without a bar still fails, with the whole text as the SKU and an empty
                // error.
                Store("f", "not a receipt");
                Store("g", "coins");
                Assert.Equal(new[] { "failed coins: " }, events.Seen);
            }
        }
    }
}
