/*
 * Wraps a native object: create one instance, then invoke its methods by name, optionally with a
 * typed result.
 */
using UnityEngine;

public interface ISmartIAPNativeHelper {
    void CreateInstance(string className, string instanceMethod);
    void Call(string methodName, params object[] args);
    void Call(string methodName, string signature, object arg);
    ReturnType Call<ReturnType>(string methodName, params object[] args);
}
