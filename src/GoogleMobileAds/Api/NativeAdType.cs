namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    /// <summary>
    /// Represents the different types of native ads.
    /// </summary>
    public enum NativeAdType
    {
        CustomTemplate,
    }
}
