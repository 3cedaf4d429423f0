// Plain stand-in for the Google Mobile Ads plug-in: an ad loads at once and closes once shown.
using System;

namespace GoogleMobileAds.Api;

public class AdRequest { public class Builder { public AdRequest Build() => new(); } }

public class InterstitialAd
{
    bool loaded;
    public event EventHandler AdClosed;
    public InterstitialAd(string adUnitId) { }
    public void LoadAd(AdRequest request) { loaded = true; Console.WriteLine("ad loaded"); }
    public bool IsLoaded() => loaded;
    public void Show() { Console.WriteLine("ad shown"); AdClosed?.Invoke(this, EventArgs.Empty); }
    public void Destroy() => Console.WriteLine("ad destroyed");
}
