// Stand-in for Google Mobile Ads (Android.Gms.Ads): the ad service is not on these machines, so an
// AdView keeps the request it was given and fetches nothing.
using Android.Content;

namespace Android.Gms.Ads
{
    public sealed class AdSize
    {
        public static readonly AdSize Banner = new AdSize(nameof(Banner));
        public static readonly AdSize LargeBanner = new AdSize(nameof(LargeBanner));
        public static readonly AdSize MediumRectangle = new AdSize(nameof(MediumRectangle));
        public static readonly AdSize FullBanner = new AdSize(nameof(FullBanner));
        public static readonly AdSize Leaderboard = new AdSize(nameof(Leaderboard));
        public static readonly AdSize SmartBanner = new AdSize(nameof(SmartBanner));

        readonly string name;

        AdSize(string name) => this.name = name;

        public override string ToString() => name;
    }

    public sealed class AdRequest
    {
        AdRequest()
        {
        }

        public sealed class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdView
    {
        public AdView(Context context)
        {
        }

        public AdSize AdSize { get; set; }
        public string AdUnitId { get; set; }
        public AdRequest Request { get; private set; }

        /// <summary>
        /// Only stores the request, where Google's AdView.LoadAd starts loading an ad from the
        /// network.
        /// </summary>
        public void LoadAd(AdRequest request) => Request = request;

        public override string ToString() => $"AdView {AdSize} {AdUnitId}";
    }
}
