// Stand-in for the Android store plug-in, the Java class the game loads as "e": a billing service
// that answers as the plug-in does, by UnitySendMessage to "SmartIAPAgent". It answers unpaid: a
// purchase completes only when a payment for its item was made with Pay, which only a test calls.
// An activity result's data is "<sku><delimiter><result code>" (Android's codes: -1 OK, 0 cancelled).
// While the app has lost focus, answers wait for it to come back; onDestroy unbinds the billing
// service, and focus coming back binds it again. Nothing here makes or checks a key.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using UnityEngine;

[assembly: InternalsVisibleTo("tests")]

namespace AndroidPlugins
{
    public class StorePlugin
    {
        private const string Delimiter = "|";
        private static readonly StorePlugin s_instance = new StorePlugin();
        private readonly List<string> m_payments = new List<string>();
        private readonly List<KeyValuePair<string, string>> m_held = new List<KeyValuePair<string, string>>();
        private bool m_focused = true;
        private bool m_bound = true;
        private int m_orders;

        public static StorePlugin i() { return s_instance; }

        /// <summary>The user pays for one purchase of the item; internal, so only the tests reach it, not a Java call.</summary>
        internal void Pay(string sku) { m_payments.Add(sku); }

        public string j() { return Delimiter; }

        public void d(string data)
        {
            string[] parts = data.Split(Delimiter);
            string sku = parts[0];
            if (parts.Length != 2) Answer("g", sku + Delimiter + "malformed activity result");
            else if (!m_bound) Answer("g", sku + Delimiter + "billing service not bound");
            else if (parts[1] == "0") Answer("h", sku);
            else if (parts[1] != "-1") Answer("g", sku + Delimiter + "result code " + parts[1]);
            else if (!m_payments.Remove(sku)) Answer("g", sku + Delimiter + "payment not completed");
            else Answer("f", JsonSerializer.Serialize(new Dictionary<string, object>
            {
                { "orderId", "order-" + ++m_orders },
                { "packageName", "app" },
                { "productId", sku },
                { "purchaseTime", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() },
                { "purchaseState", 0 },
                { "developerPayload", "" },
                { "purchaseToken", Guid.NewGuid().ToString("N") },
            }));
        }

        public void o()
        {
            m_focused = m_bound = true;
            foreach (KeyValuePair<string, string> answer in m_held.ToArray()) Answer(answer.Key, answer.Value);
            m_held.Clear();
        }

        public void p() { m_focused = false; }

        public void h() { m_bound = false; }

        private void Answer(string method, string message)
        {
            if (m_focused) UnityPlayer.UnitySendMessage("SmartIAPAgent", method, message);
            else m_held.Add(new KeyValuePair<string, string>(method, message));
        }
    }
}
