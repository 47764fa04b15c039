// Stand-in for the Android side: Unity's player activity and the ad plugin's Java bridge class.
// The ad service is not rebuilt and no real ad is shown; each call is kept and printed.
using System;
using com.unity3d.player;
using UnityEngine;

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        public static readonly AndroidJavaObject currentActivity = new AndroidJavaObject();

        public static void UnitySendMessage(string objectName, string methodName, string message)
        {
            GameObject.Find(objectName)?.SendMessage(methodName, message);
        }
    }
}

namespace com.dorsarex.core
{
    public static class Adunion4Unity
    {
        public static string HandleName { get; private set; }
        /// <summary>Position of the banner shown, or null when none is.</summary>
        public static int? Banner { get; private set; }
        public static string FullScreenType { get; private set; }
        public static string Link { get; private set; }

        public static void setHandleName(string name)
        {
            HandleName = name;
            Console.WriteLine("setHandleName " + name);
        }

        public static void showBannerAd(AndroidJavaObject activity, int position)
        {
            Banner = position;
            Console.WriteLine("showBannerAd " + position);
        }

        public static void closeBannerAd(AndroidJavaObject activity)
        {
            Banner = null;
            Console.WriteLine("closeBannerAd");
        }

        /// <summary>Type "5" is a video, which plays to its end and reports "1".</summary>
        public static void showInterstitial(AndroidJavaObject activity, string type)
        {
            FullScreenType = type;
            Console.WriteLine("showInterstitial " + type);
            if (type == "5")
            {
                UnityPlayer.UnitySendMessage(HandleName, "handleResult", "1");
            }
        }

        public static void linkTo(AndroidJavaObject activity, string target)
        {
            Link = target;
            Console.WriteLine("linkTo " + target);
        }
    }
}
