/*
 * Stand-in for the mobile ad SDK (not the SDK's code): no network, no ads. Each call is printed;
 * a load succeeds and raises OnAdLoaded, unless AdRequest.Offline makes it fail as a device with
 * no network would; a destroyed ad loads nothing again; Show prints that the ad was shown and
 * raises OnAdClosed as a player closing it would.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        /// <summary>When set, every load fails, as on a device with no network.</summary>
        public static bool Offline { get; set; }

        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class CustomNativeEventArgs : EventArgs { }

    public abstract class AdView
    {
        readonly string kind;
        protected bool loaded;
        bool destroyed;
        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        protected AdView(string kind, string adUnitId)
        {
            this.kind = kind;
            Engine.Log("[ad] " + kind + " created for " + adUnitId);
        }

        protected void Print(string what) => Engine.Log("[ad] " + kind + " " + what);

        public void LoadAd(AdRequest request)
        {
            Print("load requested");
            if (destroyed)
            {
                Print("is destroyed: nothing loads");
                return;
            }
            if (AdRequest.Offline)
            {
                Print("failed to load");
                OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No network" });
                return;
            }
            loaded = true;
            Print("loaded");
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
            destroyed = true;
            Print("destroyed");
        }
    }

    public class InterstitialAd : AdView
    {
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) : base("interstitial", adUnitId) { }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            loaded = false;
            Print("shown");
            Print("closed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class BannerView : AdView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) : base("banner at " + position, adUnitId) { }
    }
}
