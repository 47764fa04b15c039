// The game's part: sets the ads up, then makes one call for each word on the command line.
using UnityEngine;

Adunion4Unity ads = Adunion4Unity.Instance;
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "banner":
            ads.ShowBanner((int)System.Enum.Parse<BannerPosition>(args[++i]));
            break;
        case "bottom":
            ads.ShowBanner_Bottom();
            break;
        case "close":
            ads.CloseBanner();
            break;
        case "full":
            ads.ShowFullScreenAd(args[++i]);
            break;
        case "video":
            AdVedioCallBack.Instance.SetCallback(() => Debug.Log("video reward given"));
            ads.ShowVideoAd();
            break;
        case "moregame":
            ads.MoreGame();
            break;
        default:
            Debug.Log("unknown word, skipped: " + args[i]);
            break;
    }
}
