/*
 * Receives string results from Java in handleResult and runs a single pending Action once the
 * result parses to 1. Awake stores the newest instance in a static field and keeps its GameObject
 * across scene loads.
 */
using UnityEngine;

public class AdVedioCallBack : MonoBehaviour
{
    private System.Action callback;
    private static AdVedioCallBack mInstance;
    public static AdVedioCallBack Instance
    {
        get { return mInstance; }
    }

    void Awake()
    {
        Debug.Log("+++AdVedioCallBack Awake: ");
        mInstance = this;
        DontDestroyOnLoad(gameObject);    //场景切换，回调存在切换的场景中
    }


    //call java function  result=1 : complete
    public void handleResult(string result)
    {
        Debug.Log("+++AdVedioCallBack handleResult: " + result);

        
        if (!string.IsNullOrEmpty(result))
        {
            // Non-numeric text makes int.Parse throw a FormatException.
            int nResult = int.Parse(result);

            if (nResult == 1)
            {
                if (callback != null)
                {
                    callback.Invoke();
                    // Clearing the callback makes it fire once; later results do nothing until
                    // SetCallback is called again.
                    callback = null;
                }
            }

        }


    }

    //设置视频播放完毕的回调方法
    public void SetCallback(System.Action action)
    {
        // Replaces any callback that is still pending.
        callback = action;
    }

}
