/*
 * Acts as the single, scene-persistent receiver for results from the Twitter native plug-ins on
 * Android and iOS. Native code calls one of the Handle methods by name with a string payload, and
 * that method raises the matching static event. Where the payload is JSON, it is first turned into
 * a list of TwitterTimelineStatus or a TwitterUserInfo. Awake must run before any native call or
 * TwitterSNSIOS construction, since both depend on the GameObject name and the static instance it
 * sets. On quit, the platform plug-in is told to shut down.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Scene component that receives native callbacks by method name and re-raises them as static C#
/// events, so subscribers need no reference to the object.
/// </summary>
public class TwitterSNSAgent : MonoBehaviour {

    /// <summary>
    /// Set by the first agent to wake and never cleared; together with the instance check in Awake
    /// it decides whether a later agent is a duplicate.
    /// </summary>
    private static bool _instanceFound = false;
    public static TwitterSNSAgent instance;

    #region events
    /// <summary>
    /// Each event has its own delegate type and is raised only from the Handle method of the same
    /// name. Subscribers are held in static fields, so they outlive scene loads and must
    /// unsubscribe themselves.
    /// </summary>
    public delegate void OnUserLoggedIn_Delegate();
    public static event OnUserLoggedIn_Delegate OnUserLoggedIn;
    private static OnUserLoggedIn_Delegate OnUserLoggedIn_Handler;

    public delegate void OnUserFailedToLogIn_Delegate(string err);
    public static event OnUserFailedToLogIn_Delegate OnUserFailedToLogIn;
    private static OnUserFailedToLogIn_Delegate OnUserFailedToLogIn_Handler;

    public delegate void OnUserLoggedOut_Delegate();
    public static event OnUserLoggedOut_Delegate OnUserLoggedOut;
    private static OnUserLoggedOut_Delegate OnUserLoggedOut_Handler;

    public delegate void OnUserTimelineDataArrived_Delegate(List<TwitterTimelineStatus> statuses);
    public static event OnUserTimelineDataArrived_Delegate OnUserTimelineDataArrived;
    private static OnUserTimelineDataArrived_Delegate OnUserTimelineDataArrived_Handler;

    public delegate void OnFailedToGetUserTimelineData_Delegate(string err);
    public static event OnFailedToGetUserTimelineData_Delegate OnFailedToGetUserTimelineData;
    private static OnFailedToGetUserTimelineData_Delegate OnFailedToGetUserTimelineData_Handler;

    public delegate void OnScreenShotPosted_Delegate();
    public static event OnScreenShotPosted_Delegate OnScreenShotPosted;
    private static OnScreenShotPosted_Delegate OnScreenShotPosted_Handler;

    public delegate void OnFailedToPostScreenShot_Delegate(string err);
    public static event OnFailedToPostScreenShot_Delegate OnFailedToPostScreenShot;
    private static OnFailedToPostScreenShot_Delegate OnFailedToPostScreenShot_Handler;

    public delegate void OnMessagePosted_Delegate();
    public static event OnMessagePosted_Delegate OnMessagePosted;
    private static OnMessagePosted_Delegate OnMessagePosted_Handler;

    public delegate void OnFailedToPostMessage_Delegate(string err);
    public static event OnFailedToPostMessage_Delegate OnFailedToPostMessage;
    private static OnFailedToPostMessage_Delegate OnFailedToPostMessage_Handler;

    public delegate void OnUserInfoArrived_Delegate(TwitterUserInfo userInfo);
    public static event OnUserInfoArrived_Delegate OnUserInfoArrived;
    private static OnUserInfoArrived_Delegate OnUserInfoArrived_Handler;

    public delegate void OnFailedToGetUserInfo_Delegate(string err);
    public static event OnFailedToGetUserInfo_Delegate OnFailedToGetUserInfo;
    private static OnFailedToGetUserInfo_Delegate OnFailedToGetUserInfo_Handler;

    public delegate void OnImagePosted_Delegate();
    public static event OnImagePosted_Delegate OnImagePosted;
    private static OnImagePosted_Delegate OnImagePosted_Handler;

    public delegate void OnFailedToPostImage_Delegate(string err);
    public static event OnFailedToPostImage_Delegate OnFailedToPostImage;
    private static OnFailedToPostImage_Delegate OnFailedToPostImage_Handler;

    public delegate void OnUserFollowed_Delegate(string userScreenName);
    public static event OnUserFollowed_Delegate OnUserFollowed;
    private static OnUserFollowed_Delegate OnUserFollowed_Handler;

    public delegate void OnFailedToFollowUser_Delegate(string userScreenName, string err);
    public static event OnFailedToFollowUser_Delegate OnFailedToFollowUser;
    private static OnFailedToFollowUser_Delegate OnFailedToFollowUser_Handler;
    #endregion
    /// <summary>
    /// Filled in the inspector. Outside the editor, TwitterSNSIOS reads the iOS pair when its
    /// instance is first created, so the pair must be set before that happens.
    /// </summary>
    public string consumerKeyAndroid;
    public string consumerKeyIOS;
    public string consumerSecretAndroid;
    public string consumerSecretIOS;
    /// <summary>
    /// Every platform other than Android goes to the iOS bridge, the editor included; that bridge's
    /// onDestroy calls native code only outside the editor.
    /// </summary>
    private void OnApplicationQuit() {
        if (Application.platform == RuntimePlatform.Android)
            TwitterSNSAndroid.instance.onDestroy();
        else
            TwitterSNSIOS.Instance.onDestroy();
	}
    void Awake() {
        // One agent for the whole run: another one, from a scene loaded again, removes itself.
        if (_instanceFound && instance) {
            Destroy(gameObject);
            return;
        }
        _instanceFound = true;
        instance = this;
        DontDestroyOnLoad(gameObject);
        // Native plug-ins deliver results by sending messages to a GameObject by name, so renaming
        // it or the Handle methods below stops every callback from arriving.
        this.gameObject.name = "TwitterAgent";
	}

    /// <summary>
    /// Each Handle method checks for null because raising an event with no subscribers would throw
    /// a NullReferenceException.
    /// </summary>
    void HandleOnUserLoggedIn() {
        if (OnUserLoggedIn != null)
            OnUserLoggedIn();
    }

    void HandleOnUserFailedToLogIn(string err) {
        if (OnUserFailedToLogIn != null)
            OnUserFailedToLogIn(err);
    }

    void HandleOnUserLoggedOut() {
        if (OnUserLoggedOut != null)
            OnUserLoggedOut();
    }

    /// <summary>
    /// The timeline is parsed only when someone is subscribed, so unsubscribed code never pays for
    /// parsing.
    /// </summary>
    void HandleOnUserTimelineDataArrived(string result) {
        if (OnUserTimelineDataArrived != null)
            OnUserTimelineDataArrived(new Fetcher().ParseTimeline(result));
    }

    void HandleOnFailedToGetUserTimelineData(string err) {
        if (OnFailedToGetUserTimelineData != null)
            OnFailedToGetUserTimelineData(err);
    }

    void HandleOnScreenShotPosted() {
        if (OnScreenShotPosted != null)
            OnScreenShotPosted();
    }

    void HandleOnFailedToPostScreenShot(string err) {
        if (OnFailedToPostScreenShot != null)
            OnFailedToPostScreenShot(err);
    }

    void HandleOnMessagePosted() {
        if (OnMessagePosted != null)
            OnMessagePosted();
    }

    void HandleOnFailedToPostMessage(string err) {
        if (OnFailedToPostMessage != null)
            OnFailedToPostMessage(err);
    }

    void HandleOnImagePosted() {
        if (OnImagePosted != null)
            OnImagePosted();
    }

    void HandleOnFailedToPostImage(string err) {
        if (OnFailedToPostImage != null)
            OnFailedToPostImage(err);
    }

    /// <summary>
    /// Only the id_str and screen_name fields are read; a missing field leaves the matching
    /// property unset.
    /// </summary>
    void HandleOnUserInfoArrived(string result) {
        // The JSON is parsed only when someone subscribes, and a new TwitterUserInfo is built for
        // each callback.
        if (OnUserInfoArrived != null) {
            SimpleJSON.JSONNode userInfoNode = SimpleJSON.JSON.Parse(result);
            TwitterUserInfo info = new TwitterUserInfo {
                id = userInfoNode["id_str"],
                screenName = userInfoNode["screen_name"]
            };

            OnUserInfoArrived(info);
        }
    }

    void HandleOnFailedToGetUserInfo(string err) {
        if (OnFailedToGetUserInfo != null)
            OnFailedToGetUserInfo(err);
    }

    void HandleOnUserFollowed(string userScreenName) {
        if (OnUserFollowed != null)
            OnUserFollowed(userScreenName);
    }

    void HandleOnFailedToFollowUser(string err) {
        // The payload must hold the marker: "rate limit@@@userScreenName=bob" gives the error
        // "rate limit" and the name "bob", where 18 is the marker's length. Without the marker,
        // IndexOf returns -1 and Substring throws, and this parsing runs even when nobody has
        // subscribed.
        string error = err.Substring(0, err.IndexOf("@@@userScreenName=")),
               userScreenName = err.Substring(err.IndexOf("@@@userScreenName=") + 18);
        if (OnFailedToFollowUser != null)
            OnFailedToFollowUser(userScreenName, error);
    }

    /// <summary>
    /// The platform the engine reports chooses the Android plug-in or the iOS one.
    /// </summary>
    private void PostSceenShot(string[] parms) {
		// Android goes straight to the Java bridge. Otherwise the getter builds the iOS singleton
		// on first use, so the null test passes, and the post starts as a coroutine on this agent.
		if(Application.platform == RuntimePlatform.Android)
            TwitterSNSAndroid.instance.DoPostScreenShot(parms[0]);
		else if(TwitterSNSIOS.Instance != null)
			StartCoroutine(DoPostScreenShot(parms[0]));
	}

	/// <summary>
	/// The iOS post runs as this coroutine, a frame a step, so the capture is written while it waits.
	/// </summary>
	IEnumerator DoPostScreenShot(string message) {
		// Returning the bridge's iterator lets StartCoroutine on this persistent object advance it
		// each frame, so the post keeps running across scene loads.
		return TwitterSNSIOS.Instance.DoPostScreenShot(message);
	}
}
