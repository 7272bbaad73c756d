/*
 * Forwards Twitter calls to an Android native plugin through a lazily created singleton. The
 * constructor creates the native object through a UnityJavaWrapper and then calls its init method,
 * so every public method reaches an object that is already set up. Public methods pass a method
 * key and, where needed, a JNI signature to the helper.
 */
using UnityEngine;
using System;

public class TwitterSNSAndroid {
    #region MethodKeys
    /// <summary>
    /// Keys sent to the helper as class, instance-method and method names; keep them exactly as
    /// they stand.
    /// </summary>
    private const string RM_CLASS = "f";
    private const string RM_INSTANCE = "i";
    private const string RM_INIT = "a";
    private const string RM_LOG_IN = "b";
    private const string RM_LOG_OUT = "c";
    private const string RM_POST_MESSAGE = "d";
    private const string RM_POST_SCREEN_SHOT = "e";
    private const string RM_GET_USER_HOME_TIMELINE = "g";
    private const string RM_ON_DESTROY = "h";
    private const string RM_POST_IMAGE = "j";
    private const string RM_FOLLOW_USER = "k";
    #endregion
    ITwitterSNSNativeHelper _nativeHelper;

	private TwitterSNSAndroid() {
		// get an instance of our native plugin class
        _nativeHelper = new UnityJavaWrapper();
		// The native instance is created before the init call and before any public method can use
		// _nativeHelper.
		_nativeHelper.CreateInstance(RM_CLASS, RM_INSTANCE);
		_nativeHelper.Call(RM_INIT);
	}
	
	private static TwitterSNSAndroid _instance = null;
	public static TwitterSNSAndroid instance {
		// The first access runs the constructor, which also runs the native init once.
		get {
			if(_instance == null)
				_instance = new TwitterSNSAndroid();
			return _instance;
		}
	}
    #region public methods
    public void DoPostScreenShot(string message) {
        // The JNI signature declares one String parameter and a void return.
        _nativeHelper.Call(RM_POST_SCREEN_SHOT, "(Ljava/lang/String;)V", message);
    }
    public void onDestroy() {
        _nativeHelper.Call(RM_ON_DESTROY);
    }
    #endregion
}
