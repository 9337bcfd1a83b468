/*
 * A Xamarin.Forms view whose only state is a banner size chosen from the Sizes enum.
 */
using Xamarin.Forms;

namespace ConnectBRILEVEX
{
    public class AdBannerm : View
    {
        public enum Sizes
        {
            Standardbanner,
            LargeBanner,
            MediumRectangle,
            FullBanner,
            Leaderboard,
            SmartBannerPortrait
        }

        public Sizes Size { get; set; }
    }
}
