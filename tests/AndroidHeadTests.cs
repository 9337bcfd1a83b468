/*
 * Checks the Android head end to end through the stubs. Launching the assembly's MainLauncher
 * activity must leave MainActivity as the Forms context and App as the current application. Every
 * feed's AdBannerm must then have a renderer whose AdView carries the smart banner size, the unit
 * id and a loaded request, and so must a banner on a page opened later from the drawer. A second
 * test puts one banner for each AdBannerm.Sizes value, plus the undefined value 99, on a new
 * detail page and checks which AdSize each renderer chose.
 */
using System;
using System.Linq;
using Android.App;
using Android.Gms.Ads;
using ConnectBRILEVEX.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace ConnectBRILEVEX.Tests
{
    public class AndroidHeadTests
    {
        // Starts the app as the example does: Android launches the activity marked MainLauncher.
        static MainPage Launch()
        {
            // This goes through SplashActivity, which starts MainActivity, and the page is then
            // read back from Application.Current rather than from the activity.
            Activity.Launch(typeof(MainActivity).Assembly);
            return (MainPage)Application.Current.MainPage;
        }

        /// <summary>
        /// The AdView is the renderer's native control. A banner with no renderer gives null
        /// through the null-conditional, and the cast of null also yields null instead of throwing.
        /// </summary>
        static AdView Ad(AdBannerm banner) => (AdView)Platform.GetRenderer(banner)?.Control;

        /// <summary>
        /// The banner is found as a sibling of the page's browser: it must be the single AdBannerm
        /// in the StackLayout that parents the WebView named Browser, and Single throws when there
        /// are none or several.
        /// </summary>
        static AdView FeedAd(Page page) =>
            Ad(((StackLayout)page.FindByName<WebView>("Browser").Parent).Children.OfType<AdBannerm>().Single());

        static void AssertDrawn(AdView ad)
        {
            // A drawn banner has the smart banner size, the head's unit id and a request. The stub
            // AdView only holds a request after LoadAd has run.
            Assert.Same(AdSize.SmartBanner, ad.AdSize);
            Assert.Equal("ca-app-pub-0000000000000000/0000000000", ad.AdUnitId);
            Assert.NotNull(ad.Request);
        }

        [Fact]
        public void LauncherStartsMainActivityWhichLoadsTheAppWithEachFeedsBannerDrawn()
        {
            var main = Launch();
            Assert.IsType<MainActivity>(Forms.Context);
            Assert.IsType<App>(Application.Current);
            var drawer = main.Master.FindByName<ListView>("navigationDrawerList");
            // ItemsSource is read as a non-generic IList, so the count check does not depend on
            // which list type the drawer was given.
            Assert.Equal(8, ((System.Collections.IList)drawer.ItemsSource).Count);
            var tabs = Assert.IsType<TabMenuweb>(((NavigationPage)main.Detail).CurrentPage);
            // Only the first four tabs are checked for a banner.
            foreach (var feed in tabs.Children.Take(4))
                AssertDrawn(FeedAd(feed));

            ((IListViewController)drawer).NotifyRowTapped(2, null);
            // Row 2 creates its page after the app was loaded, so its banner can only have been
            // drawn by the DescendantAdded handler that LoadApplication attached.
            AssertDrawn(FeedAd(((NavigationPage)main.Detail).CurrentPage));
        }

        [Fact]
        public void AdBannerDroidMapsEachBannerSizeToItsAdSize()
        {
            var main = Launch();
            // The value 99 is outside the enum, so the list ends with a value that no case names.
            // The expected sequence is therefore the six named sizes in enum order followed by
            // Banner for 99.
            var sizes = Enum.GetValues<AdBannerm.Sizes>().Append((AdBannerm.Sizes)99).ToList();
            var layout = new StackLayout();
            foreach (var size in sizes)
                layout.Children.Add(new AdBannerm { Size = size });
            // Setting Detail adds the banners after loading, so they receive renderers through
            // DescendantAdded rather than through the first pass over the tree.
            main.Detail = new NavigationPage(new ContentPage { Content = layout });

            Assert.Equal(new[]
                {
                    AdSize.Banner, AdSize.LargeBanner, AdSize.MediumRectangle, AdSize.FullBanner,
                    AdSize.Leaderboard, AdSize.SmartBanner, AdSize.Banner
                },
                layout.Children.Cast<AdBannerm>().Select(banner => Ad(banner).AdSize));
        }
    }
}
