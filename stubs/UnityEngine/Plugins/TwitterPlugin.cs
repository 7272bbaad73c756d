// Stand-in for the Android Twitter plug-in, the Java class the game loads as "f": a sign-in service
// whose session is opened and closed by the game and whose posts are kept here. It answers as the
// plug-in does, by UnitySendMessage to "TwitterAgent". It holds no keys.
using System.Collections.Generic;
using UnityEngine;

namespace AndroidPlugins
{
    public class TwitterPlugin
    {
        private static readonly TwitterPlugin s_instance = new TwitterPlugin();
        private bool m_open;

        /// <summary>What was posted, in order.</summary>
        public readonly List<string> Posts = new List<string>();

        public static TwitterPlugin i() { return s_instance; }

        public void a() { m_open = true; }

        public void e(string message)
        {
            if (!m_open) Answer("HandleOnFailedToPostScreenShot", "not signed in");
            else if (string.IsNullOrEmpty(message)) Answer("HandleOnFailedToPostScreenShot", "empty status");
            else
            {
                Posts.Add(message);
                Answer("HandleOnScreenShotPosted", "");
            }
        }

        public void h() { m_open = false; }

        private static void Answer(string method, string message) { UnityPlayer.UnitySendMessage("TwitterAgent", method, message); }
    }
}
