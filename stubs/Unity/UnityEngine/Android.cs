// Stands in for the Unity engine: AndroidJavaClass / AndroidJavaObject, routed to the platform SDK stand-in (stubs/SDK).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public void Call(string methodName, params object[] args) { TGameSDKStandIn.Call(methodName, args ?? new object[0]); }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        readonly string className;
        public AndroidJavaClass(string className) { this.className = className; }
        // Only com.unity3d.player.UnityPlayer.currentActivity exists here: the SDK stand-in's activity.
        public T GetStatic<T>(string fieldName)
        {
            if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity" && typeof(T).IsAssignableFrom(typeof(AndroidJavaObject)))
                return (T)(object)new AndroidJavaObject();
            throw new Exception("AndroidJavaClass stand-in: no static field " + className + "." + fieldName);
        }
    }
}
