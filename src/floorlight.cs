/*
 * Keeps one ad controller alive across scenes: Start stores it in Instance, marks it to survive
 * scene loads and then opens the "Pilot" scene. Twenty seconds later CreateAds creates the
 * interstitial and bottom-left banner, hooks their events and queues the first interstitial
 * request 30 seconds on. A failed interstitial load retries after another 30 seconds. A closed
 * interstitial is followed by a new request. The banner cycle starts from ShowInterstitialAdbn and
 * alternates timed destroys and reloads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class floorlight : MonoBehaviour
{
    private InterstitialAd MyinterstitialAd;
    private BannerView mybannerview;
    private bool bannerretry;
    private string InterstitialAdID = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    private string bannerID = "YOUR_BANNER_AD_UNIT_ID";

    public static floorlight Instance { get; set; }
    void Start()
    {
        // LoadSceneMode.Single unloads the current scene, so DontDestroyOnLoad is what keeps this
        // object and its running coroutines alive after the switch.
        Instance = this;
        DontDestroyOnLoad(this.gameObject);
        SceneManager.LoadScene("Pilot", LoadSceneMode.Single);
        StartCoroutine(CreateAds());
    }
    IEnumerator CreateAds()
    {
        // Both ad fields stay null until this wait ends; ShowInterstitialAd does nothing before then.
        yield return new WaitForSeconds(20);
        NewInterstitial();
        NewBanner();
        StartCoroutine(LoadInterstitialLater());
    }
    // The ads and their event hooks, made at the start and again after each destroy.
    void NewInterstitial()
    {
        MyinterstitialAd = new InterstitialAd(InterstitialAdID);
        MyinterstitialAd.OnAdClosed += HandleOnAdClosed;
        MyinterstitialAd.OnAdLoaded += HandleOnAdLoad;
        MyinterstitialAd.OnAdFailedToLoad += HandleOnAdFailedToLoad;
    }
    void NewBanner()
    {
        mybannerview = new BannerView(bannerID, AdSize.Banner, AdPosition.BottomLeft);
        mybannerview.OnAdLoaded += HandleOnAdClosedban;
        mybannerview.OnAdFailedToLoad += HandleOnAdFailedToLoadban;
    }
    IEnumerator LoadInterstitialLater()
    {
        // The failure handler reuses this coroutine, so a failing interstitial is requested again
        // every 30 seconds.
        yield return new WaitForSeconds(30);
        LoadInterstitialAd();
    }
    public void LoadInterstitialAd()
    {
        Instance = this;
        AdRequest request = new AdRequest.Builder().Build();
        MyinterstitialAd.LoadAd(request);
    }
    IEnumerator RetryBanner()
    {
        yield return new WaitForSeconds(10);
        bannerretry = false;
        mybannerview.LoadAd(new AdRequest.Builder().Build());
    }
    IEnumerator LoadBannerLater()
    {
        yield return new WaitForSeconds(85);
        LoadInterstitialAdbn();
    }
    IEnumerator DestroyBannerLater()
    {
        yield return new WaitForSeconds(65);
        // Runs 65 seconds after a banner request, and hidebanner then waits 85 more before the
        // next request, so one cycle takes 65 + 85 = 150 seconds.
        mybannerview.Destroy();
        NewBanner();
        hidebanner();
    }

    public void hidebanner()
    {
        Instance = this;
        StartCoroutine(LoadBannerLater());
    }

    public void showhidebanner()
    {
        Instance = this;
        StartCoroutine(DestroyBannerLater());
    }

    public void LoadInterstitialAdbn()
    {
        Instance = this;
        AdRequest request = new AdRequest.Builder().Build();
        mybannerview.LoadAd(request);
        showhidebanner();
    }
    public void ShowInterstitialAd()
    {
        Instance = this;
        if (MyinterstitialAd == null) return;
        // When nothing is loaded yet, this call only starts a request, and the ad can appear only
        // on a later call.
        if (MyinterstitialAd.IsLoaded())
        {
            MyinterstitialAd.Show();
        }
        else
        {
            LoadInterstitialAd();
        }
    }
    public void ShowInterstitialAdbn()
    {
        Instance = this;
        showhidebanner();
    }

    public void HandleOnAdClosed(object sender, System.EventArgs args)
    {
        MyinterstitialAd.Destroy();
        NewInterstitial();
        LoadInterstitialAd();
    }
    public void HandleOnAdLoad(object sender, System.EventArgs args)
    {
        
    }
    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        StartCoroutine(LoadInterstitialLater());

    }


    public void HandleOnAdClosedban(object sender, System.EventArgs args)
    {

    }
    public void HandleOnAdLoadban(object sender, System.EventArgs args)
    {
        
    }
    public void HandleOnAdFailedToLoadban(object sender, AdFailedToLoadEventArgs args)
    {
        // The banner is requested again after 10 seconds, once however many loads fail meanwhile;
        // the running 65-second destroy timer is left as it is.
        if (bannerretry) return;
        bannerretry = true;
        StartCoroutine(RetryBanner());

    }
}
