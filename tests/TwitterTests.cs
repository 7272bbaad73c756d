/*
 * Tests a Twitter agent component on a simulated Unity host, covering native answers, posting, the
 * editor's timeline sample, follow answers, quit handling and timeline parsing. Each scene test
 * first builds a fresh agent with Agent, which resets the host and picks the editor or Android
 * branch. It then opens an Events recorder and drives the agent through native messages, direct
 * calls or host frames. Finally it compares the recorded event names, in the order they were
 * raised, with the expected list. Because the agent's events are static, the recorder must be
 * disposed before the next test subscribes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AndroidPlugins;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class TwitterTests
    {
        /// <summary>Puts the agent in an empty scene on the given platform.</summary>
        private static GameObject Agent(bool android)
        {
            // Clearing the host first means the agent just added is the only one, so earlier tests
            // leave no objects behind.
            Host.Reset();
            // A false flag selects LinuxEditor with isEditor set to true, which the other tests
            // use to reach the agent's editor branches.
            Application.platform = android ? RuntimePlatform.Android : RuntimePlatform.LinuxEditor;
            Application.isEditor = !android;
            // The data path points under the test output folder, where the editor timeline test
            // reads its sample.
            Application.dataPath = Path.Combine(AppContext.BaseDirectory, "Assets");
            GameObject go = new GameObject("agent");
            go.AddComponent<TwitterSNSAgent>();
            return go;
        }

        /// <summary>Writes down every event the agent raises while it lives.</summary>
        private sealed class Events : IDisposable
        {
            /// <summary>
            /// Entries appear in the order events are raised, and each test compares the whole
            /// list, so any extra or reordered event fails it.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            public List<TwitterTimelineStatus> Timeline;
            public TwitterUserInfo Info;

            public Events()
            {
                TwitterSNSAgent.OnUserLoggedIn += LoggedIn;
                TwitterSNSAgent.OnUserFailedToLogIn += FailedToLogIn;
                TwitterSNSAgent.OnUserLoggedOut += LoggedOut;
                TwitterSNSAgent.OnMessagePosted += MessagePosted;
                TwitterSNSAgent.OnFailedToPostMessage += FailedToPostMessage;
                TwitterSNSAgent.OnImagePosted += ImagePosted;
                TwitterSNSAgent.OnScreenShotPosted += ScreenShotPosted;
                TwitterSNSAgent.OnFailedToPostScreenShot += FailedToPostScreenShot;
                TwitterSNSAgent.OnUserTimelineDataArrived += TimelineArrived;
                TwitterSNSAgent.OnUserInfoArrived += InfoArrived;
                TwitterSNSAgent.OnUserFollowed += Followed;
                TwitterSNSAgent.OnFailedToFollowUser += FailedToFollow;
            }

            /// <summary>
            /// The events are static, so without this every later test would also write into this
            /// recorder's list.
            /// </summary>
            public void Dispose()
            {
                TwitterSNSAgent.OnUserLoggedIn -= LoggedIn;
                TwitterSNSAgent.OnUserFailedToLogIn -= FailedToLogIn;
                TwitterSNSAgent.OnUserLoggedOut -= LoggedOut;
                TwitterSNSAgent.OnMessagePosted -= MessagePosted;
                TwitterSNSAgent.OnFailedToPostMessage -= FailedToPostMessage;
                TwitterSNSAgent.OnImagePosted -= ImagePosted;
                TwitterSNSAgent.OnScreenShotPosted -= ScreenShotPosted;
                TwitterSNSAgent.OnFailedToPostScreenShot -= FailedToPostScreenShot;
                TwitterSNSAgent.OnUserTimelineDataArrived -= TimelineArrived;
                TwitterSNSAgent.OnUserInfoArrived -= InfoArrived;
                TwitterSNSAgent.OnUserFollowed -= Followed;
                TwitterSNSAgent.OnFailedToFollowUser -= FailedToFollow;
            }

            private void LoggedIn() { Seen.Add("logged in"); }
            private void FailedToLogIn(string err) { Seen.Add("failed to log in: " + err); }
            private void LoggedOut() { Seen.Add("logged out"); }
            private void MessagePosted() { Seen.Add("message posted"); }
            private void FailedToPostMessage(string err) { Seen.Add("failed to post message: " + err); }
            private void ImagePosted() { Seen.Add("image posted"); }
            private void ScreenShotPosted() { Seen.Add("screenshot posted"); }
            private void FailedToPostScreenShot(string err) { Seen.Add("failed to post screenshot: " + err); }
            /// <summary>
            /// Keeps the last list received, replacing any earlier one, so tests can inspect the
            /// parsed statuses.
            /// </summary>
            private void TimelineArrived(List<TwitterTimelineStatus> statuses) { Timeline = statuses; Seen.Add("timeline"); }
            private void InfoArrived(TwitterUserInfo info) { Info = info; Seen.Add("user info"); }
            private void Followed(string name) { Seen.Add("followed " + name); }
            private void FailedToFollow(string name, string err) { Seen.Add("failed to follow " + name + ": " + err); }
        }

        /// <summary>
        /// The native side addresses the agent by object name, so this reaches the agent only after
        /// it has renamed itself to "TwitterAgent", which the next test asserts.
        /// </summary>
        private static void Native(string method, string message) { UnityPlayer.UnitySendMessage("TwitterAgent", method, message); }

        [Fact]
        public void NativeAnswersReachTheGameAsEvents()
        {
            GameObject agent = Agent(false);
            using (Events events = new Events())
            {
                Native("HandleOnUserLoggedIn", "");
                Native("HandleOnUserFailedToLogIn", "denied");
                Native("HandleOnUserLoggedOut", "");
                Native("HandleOnMessagePosted", "");
                Native("HandleOnFailedToPostMessage", "duplicate status");
                // id_str maps to id and screen_name to screenName, so this yields ("42",
                // "block_fan").
                Native("HandleOnUserInfoArrived", "{\"id_str\":\"42\",\"screen_name\":\"block_fan\"}");
                Native("HandleOnUserFollowed", "bob");
                // The text before "@@@" becomes the error and the value after "userScreenName="
                // becomes the name, giving "failed to follow eve: not found".
                Native("HandleOnFailedToFollowUser", "not found@@@userScreenName=eve");
                Assert.Equal("TwitterAgent", agent.name);
                Assert.Equal(new[] { "logged in", "failed to log in: denied", "logged out", "message posted", "failed to post message: duplicate status",
                    "user info", "followed bob", "failed to follow eve: not found" }, events.Seen);
                Assert.Equal(("42", "block_fan"), (events.Info.id, events.Info.screenName));
            }
        }

        [Fact]
        public void PostsReachTheEditorBranchesAndTheAndroidPlugIn()
        {
            GameObject agent = Agent(false);
            using (Events events = new Events())
            {
                TwitterSNSIOS.Instance.PostMessage("ten blocks", "https://example.org/b");
                TwitterSNSIOS.Instance.PostImage(new byte[] { 1, 2, 3 }, "look");
                agent.SendMessage("PostSceenShot", new[] { "level 2" });   // the capture is written at the end of the next frame
                // Two steps let the deferred capture finish and raise its event before the agent
                // is rebuilt for Android.
                Host.Step();
                Host.Step();
                // Rebuilding resets the host and switches to Android, but the static subscriptions
                // keep recording into the same list.
                agent = Agent(true);
                agent.SendMessage("PostSceenShot", new[] { "level 3" });
                // An empty status is refused with "empty status" instead of being posted.
                agent.SendMessage("PostSceenShot", new[] { "" });
                Assert.Equal(new[] { "message posted", "image posted", "screenshot posted", "screenshot posted", "failed to post screenshot: empty status" }, events.Seen);
                // Only the Android post is expected at the end of Posts.
                Assert.Equal("level 3", TwitterPlugin.i().Posts[TwitterPlugin.i().Posts.Count - 1]);
                Assert.DoesNotContain("level 2", TwitterPlugin.i().Posts);   // the editor's post took the iOS branch
            }
        }

        [Fact]
        public void EditorTimelineComesFromTheShippedSample()
        {
            Agent(false);
            using (Events events = new Events())
            {
                TwitterSNSIOS.Instance.GetUserHomeTimeline();
                // The ids come from the sample under the data path set in Agent, not from a
                // network call.
                Assert.Equal(new[] { "1001", "1002" }, events.Timeline.ConvertAll(s => s.id));
                // The first sample date must come back as UTC.
                Assert.Equal(new DateTime(2015, 3, 2, 9, 15, 0, DateTimeKind.Utc), events.Timeline[0].dateCreated);
            }
        }

        [Fact]
        public void FollowAnswersFollowedInTheEditor()
        {
            Agent(false);
            using (Events events = new Events())
            {
                TwitterSNSIOS.Instance.FollowUser("bob");
                Assert.Equal(new[] { "followed bob" }, events.Seen);
            }
        }

        [Fact]
        public void QuitEndsTheAndroidPlugIn()
        {
            Agent(true);
            using (Events events = new Events())
            {
                try
                {
                    Host.Broadcast("OnApplicationQuit");
                    // After the quit broadcast the Android plug-in answers as signed out, so the
                    // post fails with "not signed in".
                    TwitterSNSAndroid.instance.DoPostScreenShot("after quit");
                    Assert.Equal(new[] { "failed to post screenshot: not signed in" }, events.Seen);
                }
                finally
                {
                    // Placed in finally so it runs even when an assertion above throws.
                    new AndroidJavaClass("f").CallStatic<AndroidJavaObject>("i").Call("a");
                }
            }
        }

        [Fact]
        public void TimelineParseReadsDatesAndLeavesABadOneNull()
        {
            List<TwitterTimelineStatus> statuses = new Fetcher().ParseTimeline(
                "[{\"id_str\":\"1\",\"created_at\":\"Wed Aug 27 13:08:45 +0200 2008\",\"text\":\"a\"},{\"id_str\":\"2\",\"created_at\":\"27/08/2008\",\"text\":\"b\"}]");
            // The +0200 offset is subtracted, so 13:08:45 becomes 11:08:45 UTC.
            Assert.Equal(new DateTime(2008, 8, 27, 11, 8, 45, DateTimeKind.Utc), statuses[0].dateCreated);
            // A date in an unknown format leaves dateCreated null while id and text are still
            // read.
            Assert.Equal(("2", (DateTime?)null, "b"), (statuses[1].id, statuses[1].dateCreated, statuses[1].text));
            // An empty JSON array gives an empty list.
            Assert.Empty(new Fetcher().ParseTimeline("[]"));
        }

        [Fact]
        public void FollowFailureSplitsAtTheOneMarker()
        {
            Agent(false);
            using (Events events = new Events())
            {
                // Only the "@@@" marker splits the message, so the earlier "userScreenName=help"
                // stays part of the error text.
                Native("HandleOnFailedToFollowUser", "blocked, see userScreenName=help@@@userScreenName=bob");
                Assert.Equal(new[] { "failed to follow bob: blocked, see userScreenName=help" }, events.Seen);
            }
        }

        [Fact]
        public void UserInfoWithAMissingFieldLeavesItNull()
        {
            Agent(false);
            using (Events events = new Events())
            {
                Native("HandleOnUserInfoArrived", "{\"id_str\":\"42\"}");
                // A missing screen_name leaves screenName null and does not fail the whole user
                // info event.
                Assert.Equal(("42", (string)null), (events.Info.id, events.Info.screenName));
            }
        }
    }
}
