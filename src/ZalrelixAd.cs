/// <summary>
/// Base for ad providers: the base show calls and protected helpers log Umeng analytics events,
/// while subclasses supply Init and banner handling.
/// </summary>
public abstract class ZalrelixAd
{
    public virtual void ShowRewardedVideo()
    {
        Umeng.Analytics.Event("ShowAD");
    }
    public virtual void ShowInterstitialAd()
    {
        Umeng.Analytics.Event("ShowAD");
    }
    /// <summary>
    /// Lets subclasses report an interstitial that was shown.
    /// </summary>
    protected void ShowInterstitialAded()
    {
        Umeng.Analytics.Event("ShowInterstitialAd");
    }
    public abstract void ShowBanner();
    public abstract void RemoveBanner();
    protected void VideoAdRewardSuccess()
    {
        Umeng.Analytics.Event("VideoAdRewardSuccess");
    }

    protected void VideoAdRewardFailed()
    {
        Umeng.Analytics.Event("VideoAdRewardFailed");
    }

    public abstract void Init();
}
