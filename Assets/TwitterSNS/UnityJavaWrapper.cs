using UnityEngine;

/// <summary>
/// The native helper over the engine's Java bridge: one instance of a native plug-in class, called
/// by method name.
/// </summary>
public class UnityJavaWrapper : ITwitterSNSNativeHelper, ISmartIAPNativeHelper {
    AndroidJavaObject _instance;

    public void CreateInstance(string className, string instanceMethod) {
        AndroidJavaClass nativeClass = new AndroidJavaClass(className);
        _instance = nativeClass.CallStatic<AndroidJavaObject>(instanceMethod);
    }

    public void Call(string methodName, params object[] args) {
        _instance.Call(methodName, args);
    }

    public void Call(string methodName, string signature, object arg) {
        // The bridge works the same signature out from the argument's type.
        _instance.Call(methodName, arg);
    }

    public ReturnType Call<ReturnType>(string methodName, params object[] args) {
        return _instance.Call<ReturnType>(methodName, args);
    }
}
