/*
 * Renders the shared AdBannerm element on Android as a Google Mobile Ads AdView. The first time
 * the renderer gets an element, it builds the view, maps the element's Size to an ad size,
 * requests an ad and installs the view as the native control.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Gms.Ads;
using ConnectBRILEVEX.Droid;
using Android.Content;
using Android.Graphics;
using ConnectBRILEVEX;

[assembly: ExportRenderer(typeof(AdBannerm), typeof(AdBanner_Droid))]
namespace ConnectBRILEVEX.Droid
{
    public class AdBanner_Droid : ViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            // The ad view is built only on first attachment, when there is no previous element.
            // Later element changes keep the existing native control and send no new ad request.
            if (e.OldElement == null)
            {
                var adView = new AdView(Context);

                // Each listed Sizes value maps to the matching AdSize, and SmartBannerPortrait
                // maps to SmartBanner.
                switch ((Element as AdBannerm).Size)
                {
                    case AdBannerm.Sizes.Standardbanner:
                        adView.AdSize = AdSize.Banner;
                        break;
                    case AdBannerm.Sizes.LargeBanner:
                        adView.AdSize = AdSize.LargeBanner;
                        break;
                    case AdBannerm.Sizes.MediumRectangle:
                        adView.AdSize = AdSize.MediumRectangle;
                        break;
                    case AdBannerm.Sizes.FullBanner:
                        adView.AdSize = AdSize.FullBanner;
                        break;
                    case AdBannerm.Sizes.Leaderboard:
                        adView.AdSize = AdSize.Leaderboard;
                        break;
                    case AdBannerm.Sizes.SmartBannerPortrait:
                        adView.AdSize = AdSize.SmartBanner;
                        break;
                    // Any other Sizes value falls back to the standard banner.
                    default:
                        adView.AdSize = AdSize.Banner;
                        break;
                }

                adView.AdUnitId = "ca-app-pub-0000000000000000/0000000000";

                // The ad size and unit ID are set before LoadAd because the request uses them.
                adView.LoadAd(new AdRequest.Builder().Build());

                // Hands the ad view to Xamarin.Forms so it takes the element's place in the
                // layout.
                SetNativeControl(adView);
            }
        }
    }
}
