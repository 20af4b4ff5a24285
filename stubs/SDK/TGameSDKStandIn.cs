// Stands in for the platform SDK's Java side (sign-in, billing) that TGameSDK reaches through AndroidJavaObject.Call.
using System;

namespace UnityEngine
{
    public static class TGameSDKStandIn
    {
        public const string Version = "1.0.0";
        // Unpaid unless a test sets it (Host.Reset clears it).
        public static bool Paid;
        static int orders;

        // Answers go to the callback object by SendMessage at the start of the next Step, as the Java side answers asynchronously.
        public static void Call(string method, object[] args)
        {
            Debug.Log("TGameSDK stand-in: " + method + "(" + string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a.ToString())) + ")");
            switch (method)
            {
                case "_initTGameSDK": Reply("VersonCode", Version); break;
                case "_loginTGameSDK": Reply("OpenId", Host.Account); break;
                case "_buyTGameSDK":
                    if (!Paid) { Reply("PurchasedFail", "unpaid"); break; }
                    Reply("OrderId", "T" + (++orders).ToString("D8"));
                    Reply("ExtInfo", args.Length > 1 ? args[1] as string : "");
                    Reply("PurchasedSuccess", null);
                    break;
            }
        }

        static void Reply(string callback, string value)
        {
            Host.Post(() =>
            {
                var go = GameObject.Find("MyMsgObj");
                if (go == null) { Debug.LogError("TGameSDK stand-in: no MyMsgObj for " + callback); return; }
                if (value == null) go.SendMessage(callback); else go.SendMessage(callback, value);
            });
        }
    }
}
