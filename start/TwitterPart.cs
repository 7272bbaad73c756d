// The Twitter agent on its GameObject, subscribers that print each event it raises, and the
// game's calls: post a message with its link, an image and a screenshot, fetch the home timeline,
// follow a user, quit. In the editor the code answers locally (the screenshot once its capture is
// written at the end of a frame); on Android only the screenshot post and quit have a bridge
// (through UnityJavaWrapper to the plug-in stand-in).
// Arguments: [message] [link] [screen name] [editor|android] (default: editor).
using System;
using System.IO;
using AndroidPlugins;
using UnityEngine;

namespace Start
{
    /// <summary>
    /// Sets the platform flags and working folder, hooks printing handlers onto the agent's static
    /// events, creates the agent object, then runs one call sequence. On Android it sends only the
    /// screenshot post; in the editor it posts a message, an image and a screenshot, fetches the
    /// timeline, follows a user and tries to log in. Quit is then broadcast. Subscribe must run
    /// before any call so that events raised by the first calls are printed.
    /// </summary>
    public static class TwitterPart
    {
        public static void Run(string[] args)
        {
            string message = args.Length > 0 ? args[0] : "Stacked ten blocks";
            string link = args.Length > 1 ? args[1] : "https://example.org/blocks";
            string screenName = args.Length > 2 ? args[2] : "block_fan";
            // Only the exact lowercase "android" selects Android; any other fourth argument, or
            // none, takes the editor path.
            bool android = args.Length > 3 && args[3] == "android";
            Application.platform = android ? RuntimePlatform.Android : RuntimePlatform.LinuxEditor;
            // Both flags are static and are set before the agent is added, so the agent starts
            // under the chosen platform.
            Application.isEditor = !android;
            Application.dataPath = Path.Combine(AppContext.BaseDirectory, "Assets");
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.dataPath));   // the editor runs in the project folder
            // The events are static, so each call to Run adds another set of handlers and every
            // event would then print once per call.
            Subscribe();

            GameObject agent = new GameObject("Twitter");
            agent.AddComponent<TwitterSNSAgent>();
            Console.WriteLine("platform " + Application.platform + ", agent object '" + agent.name + "'");
            if (android)
            {
                Console.WriteLine("post screenshot: " + message);
                // SendMessage finds the method by the name exactly as written and passes the
                // one-element string array as its argument.
                agent.SendMessage("PostSceenShot", new[] { message });
            }
            else
            {
                Console.WriteLine("post message: " + message + " " + link);
                TwitterSNSIOS.Instance.PostMessage(message, link);
                Console.WriteLine("post image");
                TwitterSNSIOS.Instance.PostImage(new byte[] { 137, 80, 78, 71 }, message);
                Console.WriteLine("post screenshot: " + message);
                agent.SendMessage("PostSceenShot", new[] { message });
                // Three frames are stepped so the screenshot, captured at the end of a frame, is
                // written and its event printed before the timeline request.
                for (int frame = 0; frame < 3; frame++) Host.Step();
                Console.WriteLine("home timeline");
                TwitterSNSIOS.Instance.GetUserHomeTimeline();
                Console.WriteLine("follow " + screenName);
                TwitterSNSIOS.Instance.FollowUser(screenName);
                // A throw from Login is caught and only its type name is printed, so the run still
                // reaches quit.
                try { TwitterSNSIOS.Instance.Login(); }
                catch (Exception e) { Console.WriteLine("log in: " + e.GetType().Name + " (the iOS library is not here)"); }
            }
            Console.WriteLine("quit");
            // Broadcasting the message reaches every object with an OnApplicationQuit method, the
            // agent included, rather than calling one directly.
            Host.Broadcast("OnApplicationQuit");
            // Posts is read after quit, so it lists every post the plug-in received, joined with "
            // | ".
            if (android) Console.WriteLine("plug-in posts: " + string.Join(" | ", TwitterPlugin.i().Posts));
        }

        private static void Subscribe()
        {
            TwitterSNSAgent.OnUserLoggedIn += () => Console.WriteLine("  event: logged in");
            TwitterSNSAgent.OnUserFailedToLogIn += err => Console.WriteLine("  event: failed to log in: " + err);
            TwitterSNSAgent.OnUserLoggedOut += () => Console.WriteLine("  event: logged out");
            TwitterSNSAgent.OnUserTimelineDataArrived += statuses =>
            {
                Console.WriteLine("  event: timeline, " + statuses.Count + " statuses");
                // dateCreated may be null; the ?. then yields null, which concatenates as an empty
                // slot. "u" prints the universal sortable form.
                foreach (TwitterTimelineStatus s in statuses) Console.WriteLine("    " + s.id + " " + s.dateCreated?.ToString("u") + " " + s.text);
            };
            TwitterSNSAgent.OnFailedToGetUserTimelineData += err => Console.WriteLine("  event: failed to get timeline: " + err);
            TwitterSNSAgent.OnScreenShotPosted += () => Console.WriteLine("  event: screenshot posted");
            TwitterSNSAgent.OnFailedToPostScreenShot += err => Console.WriteLine("  event: failed to post screenshot: " + err);
            TwitterSNSAgent.OnMessagePosted += () => Console.WriteLine("  event: message posted");
            TwitterSNSAgent.OnFailedToPostMessage += err => Console.WriteLine("  event: failed to post message: " + err);
            TwitterSNSAgent.OnUserInfoArrived += info => Console.WriteLine("  event: user info " + info.id + " " + info.screenName);
            TwitterSNSAgent.OnFailedToGetUserInfo += err => Console.WriteLine("  event: failed to get user info: " + err);
            TwitterSNSAgent.OnImagePosted += () => Console.WriteLine("  event: image posted");
            TwitterSNSAgent.OnFailedToPostImage += err => Console.WriteLine("  event: failed to post image: " + err);
            TwitterSNSAgent.OnUserFollowed += name => Console.WriteLine("  event: followed " + name);
            // Unlike the other failure events, this one passes the screen name along with the
            // error.
            TwitterSNSAgent.OnFailedToFollowUser += (name, err) => Console.WriteLine("  event: failed to follow " + name + ": " + err);
        }
    }
}
