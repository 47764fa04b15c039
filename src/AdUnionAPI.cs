/*
 * Bridges Unity to an Android Java ad class through JNI calls. A lazily created singleton looks up
 * that Java class and the current Unity activity, then creates a GameObject carrying
 * AdVedioCallBack and passes the object's name to Java. Each ad method then makes one static Java
 * call, passing the activity and a position, type code or link key.
 */
using UnityEngine;

public enum BannerPosition
{
    TOP_LEFT = 0,
    TOP_CENTER = 1,
 	TOP_RIGHT =2,  
    CENTER_LEFT = 3,
    CENTER_CENTER = 4,
    CENTER_RIGHT = 5,
    BOTTOM_LEFT = 6, 
    BOTTOM_CENTER = 7,
    BOTTOM_RIGHT =8,

}

public class Adunion4Unity
{
    /// <summary>
    /// These codes are passed unchanged to ShowFullScreenAd; "5" is used separately for video.
    /// </summary>
    public static readonly string FullScreen_GameStart = "1";        //游戏开始时全屏广告
    public static readonly string FullScreen_GamePause = "2";       // 游戏暂停时全屏广告 
    public static readonly string FullScreen_GameGift = "3";       //游戏赠送时全屏广告
    public static readonly string FullScreen_GameExit = "4";       //游戏退出时全屏广告

    private static Adunion4Unity mInstance;
    private AndroidJavaClass mAndroidClass;
    private AndroidJavaObject mActivity;

    //每条广告的类名，最好跟版本一起控制
    private readonly string PackageName = "com.dorsarex.core.Adunion4Unity";
    private readonly string UnityPlayerName = "com.unity3d.player.UnityPlayer";
	


    public static Adunion4Unity Instance
	{
        get
        {
            if(mInstance == null)
            {
                mInstance = new Adunion4Unity();
                // Init runs only on first access, so the first read of Instance also creates the
                // callback GameObject.
                mInstance.Init();
            }


            return mInstance;
        }
	}



    private void Init()
    {
        if(null==mAndroidClass)
        {
            mAndroidClass = new AndroidJavaClass(PackageName);
        }

        if(null==mActivity)
        {
            using (AndroidJavaClass UnityPlayer = new AndroidJavaClass(UnityPlayerName))
            {            
                // Only the UnityPlayer class reference is disposed by using; the activity object
                // is kept for every later call.
                mActivity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

            }
        }


        GameObject adObject=new GameObject();
        adObject.name = "AdVedioCallBack";
        // Java receives the name before the component is added, so renaming the object afterwards
        // would not be seen by Java.
        SetHandleName(adObject.name);
        adObject.AddComponent<AdVedioCallBack>();
    }


    private void SetHandleName(string name)
    {
        mAndroidClass.CallStatic("setHandleName", name);
    }


    //展示Banner
    public void ShowBanner(int position)
    {
        // The position is expected to be a BannerPosition value from 0 to 8; it is not checked
        // here.
        mAndroidClass.CallStatic("showBannerAd", mActivity, position);

    }

    //关闭Banner
    public void CloseBanner()
    {
        mAndroidClass.CallStatic("closeBannerAd", mActivity);
    }

    //全屏广告
    public void ShowFullScreenAd(string type)
    {
        mAndroidClass.CallStatic("showInterstitial", mActivity,type);

    }    

    //视频播放
    public void ShowVideoAd()
    {
        // Video reuses the interstitial call with type "5", which is outside the four full-screen
        // codes.
        mAndroidClass.CallStatic("showInterstitial", mActivity, "5");
    }

    //更多游戏
    public void MoreGame()
    {
        mAndroidClass.CallStatic("linkTo", mActivity, "moregame");
    }

    //Banner在手机底部
    public void ShowBanner_Bottom()
    {
        // BOTTOM_CENTER casts to 7.
        ShowBanner((int)BannerPosition.BOTTOM_CENTER);
    }

}
