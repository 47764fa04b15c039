using Xunit;
using Java = com.dorsarex.core.Adunion4Unity;

// One class, as the instance is process-wide.
public class AdUnionTests
{
    private readonly Adunion4Unity mAds = Adunion4Unity.Instance;

    [Fact]
    public void SetUpRunsOnce()
    {
        Assert.Same(mAds, Adunion4Unity.Instance);
        Assert.Equal("AdVedioCallBack", Java.HandleName);
        Assert.NotNull(AdVedioCallBack.Instance);
    }

    [Fact]
    public void BannerArrivesAsItsNumber()
    {
        mAds.ShowBanner((int)BannerPosition.CENTER_RIGHT);
        Assert.Equal(5, Java.Banner);
        mAds.ShowBanner_Bottom();
        Assert.Equal(7, Java.Banner);
    }

    [Fact]
    public void CloseBanner()
    {
        mAds.ShowBanner_Bottom();
        mAds.CloseBanner();
        Assert.Null(Java.Banner);
    }

    [Fact]
    public void FullScreenArrivesAsItsType()
    {
        mAds.ShowFullScreenAd(Adunion4Unity.FullScreen_GamePause);
        Assert.Equal("2", Java.FullScreenType);
    }

    [Fact]
    public void VideoRewardsOnce()
    {
        int rewards = 0;
        AdVedioCallBack.Instance.SetCallback(() => rewards++);
        mAds.ShowVideoAd();
        Assert.Equal(1, rewards);
        // A second video must not reward again, so a callback set once is expected to fire at most
        // once.
        mAds.ShowVideoAd();
        Assert.Equal(1, rewards);
    }

    [Fact]
    public void MoreGame()
    {
        mAds.MoreGame();
        Assert.Equal("moregame", Java.Link);
    }

    [Fact]
    public void OnlyCompletionRewardsTheLastCallback()
    {
        int first = 0, second = 0;
        AdVedioCallBack callBack = AdVedioCallBack.Instance;
        callBack.SetCallback(() => first++);
        callBack.SetCallback(() => second++);
        // Empty, null and "0" results reward nothing; only "1" does, and only for the most
        // recently set callback.
        callBack.handleResult("");
        callBack.handleResult(null);
        callBack.handleResult("0");
        Assert.Equal(0, second);
        callBack.handleResult("1");
        Assert.Equal((0, 1), (first, second));
    }
}
