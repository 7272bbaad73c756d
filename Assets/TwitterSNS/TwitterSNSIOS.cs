/*
 * Bridges Twitter calls to an iOS native plugin through P/Invoke entry points behind a lazily
 * created singleton. On a device, the constructor sends the iOS consumer key and secret held by
 * TwitterSNSAgent to the native init. Each public method calls its native function on a device. In
 * the editor, most send the matching handler message to TwitterSNSAgent instead, so results can be
 * exercised without the plugin. Screenshot posting is a coroutine that captures the screen and
 * polls for the file. It then copies the bytes to unmanaged memory for the native call and frees
 * them afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;

public class TwitterSNSIOS {
    /// <summary>
    /// "__Internal" binds to functions linked statically into the app, as iOS builds require.
    /// </summary>
    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_Init")]
    static extern void _em_TwitterSNS_Init(string consumerKey, string consumerSecret);

    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_Login")]
    static extern void _em_TwitterSNS_Login();

    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_Logout")]
    static extern void _em_TwitterSNS_Logout();

    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_PostScreenShot")]
    static extern void _em_TwitterSNS_PostScreenShot(IntPtr screenBytes, int length, string message);

    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_PostImage")]
    static extern void _em_TwitterSNS_PostImage(IntPtr imgBytes, int length, string message);

    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_PostMessage")]
    static extern void _em_TwitterSNS_PostMessage(string message, string link);

    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_GetUserHomeTimeline")]
    static extern void _em_TwitterSNS_GetUserHomeTimeline();

    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_FollowUser")]
    static extern void _em_TwitterSNS_FollowUser(string userScreenName);

    [DllImport("__Internal", EntryPoint = "_em_TwitterSNS_onDestroy")]
    static extern void _em_TwitterSNS_onDestroy();
	
	/// <summary>
	/// The editor skips the native init, matching the editor branches below that never call the
	/// plugin.
	/// </summary>
	private TwitterSNSIOS() { if (Application.isEditor == false) GrabConfigFromAgent(); }
	
	private static TwitterSNSIOS _instance = null;
	public static TwitterSNSIOS Instance {
		get {
			if(_instance == null)
				_instance = new TwitterSNSIOS();
			return _instance;
		}
	}
	
	/// <summary>
	/// Sends consumer key and secret to native plug-in
	/// </summary>
	void GrabConfigFromAgent() {
		// Reads TwitterSNSAgent.instance, so the agent must be available when Instance is first
		// read on a device.
		Init (TwitterSNSAgent.instance.consumerKeyIOS, TwitterSNSAgent.instance.consumerSecretIOS);
	}
    #region public methods
    public void Init(string consumerKey, string consumerSecret) {
		_em_TwitterSNS_Init(consumerKey,consumerSecret);
	}
	
	public void Login() {
		_em_TwitterSNS_Login();
	}
	
	public void Logout() {
		_em_TwitterSNS_Logout();
	}

    public void PostScreenShot(string message) {
		Debug.LogError("TwitterSNSIOS::PostScreenShot method not implemented");
	}
	
	public IEnumerator DoPostScreenShot(string message) {
		// The capture is written once the frame has rendered (on the device under the
		// persistent data path, in the editor in the project folder), so the loop below polls
		// for the file, a frame at a time; a capture left from an earlier post is removed first.
		string screenFile = Application.isEditor ? "screen.png" : Path.Combine(Application.persistentDataPath, "screen.png");
		// File.Delete does not throw when the file is absent, so the first post also works.
		File.Delete(screenFile);
		Application.CaptureScreenshot("screen.png");
		// 240 tries, one a frame.
		int waitCount = 240;
		byte[] rawFile = null;
		// The loop ends when the bytes are read or after 240 frames. For example, if the file
		// appears on the third frame, waitCount is left at 237.
		while(rawFile == null && waitCount > 0) {
			waitCount--;
			yield return null;
			rawFile = File.Exists(screenFile) ? File.ReadAllBytes(screenFile) : null;
		}
		if(rawFile != null) {
			int length = rawFile.Length;
			// The bytes go into CoTaskMem so the native call gets a fixed pointer. The buffer is
			// freed as soon as the call returns, so the native side must not keep the pointer.
			IntPtr pnt = Marshal.AllocCoTaskMem(length);
			Marshal.Copy(rawFile, 0, pnt, length);
			if(Application.isEditor == false)
				_em_TwitterSNS_PostScreenShot(pnt, length, message);
			else
				TwitterSNSAgent.instance.SendMessage("HandleOnScreenShotPosted");
			Marshal.FreeCoTaskMem(pnt);
			// Stops here, so the failure message below is sent only when no file was read.
			yield break;
		}
		else
		{
			Debug.LogError("cannot read screenshot");
		}
        // Reached only after 240 frames without a readable file.
        TwitterSNSAgent.instance.SendMessage("HandleOnFailedToPostScreenShot", "no screenshot found");
	}
	
	public void PostImage(byte[] imgBytes, string message) {
		// call native plugin
		IntPtr pnt = Marshal.AllocCoTaskMem(imgBytes.Length);
		Marshal.Copy(imgBytes, 0, pnt, imgBytes.Length);
		if ( Application.isEditor == false){
			_em_TwitterSNS_PostImage(pnt, imgBytes.Length, message);
		} else {
			Debug.Log("PostImage:" + message);
            TwitterSNSAgent.instance.SendMessage("HandleOnImagePosted");
		}
		Marshal.FreeCoTaskMem(pnt);
	}
	
	public void PostMessage(string message, string link) {
		// ios only support post status not including url, so we need to combine message and link together
		string msg = message;
		// A null or empty link leaves the message unchanged; for example, "Hi" and "abc" become
		// "Hi abc".
		if(link != null && link.Length > 0) {
			msg += " " + link;
		} 
		// call native plugin
		if ( Application.isEditor == false){
			// The link argument is empty because the link is already part of msg.
			_em_TwitterSNS_PostMessage(msg,"");
		} else {
            TwitterSNSAgent.instance.SendMessage("HandleOnMessagePosted");
		}
	}
	
	public void GetUserHomeTimeline() {
		// call native plugin
		if ( Application.isEditor == false){
			_em_TwitterSNS_GetUserHomeTimeline();
		} else {
			Debug.Log("GetUserHomeTimeline");
            // The editor reads a sample timeline file under the Assets folder and sends its text
            // as the data; a missing file throws.
            TwitterSNSAgent.instance.SendMessage("HandleOnUserTimelineDataArrived", System.IO.File.ReadAllText(Application.dataPath + "/TwitterSNS/TwitterSamples/timeline_sample.txt"));
        }
	}

    public void FollowUser(string userScreenName) {
        if (Application.isEditor == false)
            _em_TwitterSNS_FollowUser(userScreenName);
        else
            TwitterSNSAgent.instance.SendMessage("HandleOnUserFollowed", userScreenName);
    }

    public void onDestroy() {
        // Nothing is sent in the editor, because no native plugin was started there.
        if (Application.isEditor == false)
            _em_TwitterSNS_onDestroy();
    }
    #endregion
}
