/*
 * Drives the shared pages without any activity. Each test calls Forms.Init with a bare Context and
 * builds a new App, then works the MainPage's drawer, tabs, share buttons and browsers as a user
 * would. Taps go through IListViewController.NotifyRowTapped, clicks through
 * IButtonController.SendClicked and browser events through IWebViewController, and results are
 * read off the page tree. Sharing is checked by capturing standard output, where the share stub
 * writes. The assembly attribute turns off parallel tests because Console.SetOut and Forms.Init
 * change process-wide state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using ConnectBRILEVEX;
using ConnectBRILEVEX.Views;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConnectBRILEVEX.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// These are in drawer order: tapping row i must open a page of type DrawerPages[i], so the
        /// last entry is the About page holding Sharebtn.
        /// </summary>
        static readonly Type[] DrawerPages =
        {
            typeof(TabMenuweb), typeof(Websitew), typeof(Mannkibat), typeof(Facebookw),
            typeof(Twitterw), typeof(Instagramw), typeof(Youtubew), typeof(Aboutusweb)
        };

        static MainPage Start()
        {
            // Forms.Init comes first because it sets the platform services and the system resource
            // provider before any page is built.
            Forms.Init(new Context(), null);
            // No activity loads this App, so no renderers are attached and only the Forms page
            // tree is exercised.
            return (MainPage)new App().MainPage;
        }

        static ListView Drawer(MainPage main) => main.Master.FindByName<ListView>("navigationDrawerList");

        static Page Pick(MainPage main, int index)
        {
            ((IListViewController)Drawer(main)).NotifyRowTapped(index, null);
            // The picked page is read back through Detail, whose NavigationPage holds it as
            // CurrentPage.
            return ((NavigationPage)main.Detail).CurrentPage;
        }

        // Every page the drawer opens that holds a browser.
        static IEnumerable<Page> BrowserPages(MainPage main) =>
            Enumerable.Range(0, DrawerPages.Length).Select(i => Pick(main, i))
                .Where(page => page.FindByName<WebView>("Browser") != null).ToList();

        [Fact]
        public void DrawerListsEntriesAndPickingOneShowsANewPageOfItsType()
        {
            var main = Start();
            // The drawer's rows come from its templated items, and Cast throws if any of them is
            // not an ImageCell.
            var cells = ((ITemplatedItemsView<Cell>)Drawer(main)).TemplatedItems.Cast<ImageCell>().ToList();
            Assert.Equal(new[] { "Home", "Website", "Mann Ki Baat", "Facebook", "Twitter", "Instagram", "Youtube", "About Us" },
                cells.Select(cell => cell.Text));
            Assert.Equal("homeicon.png", ((FileImageSource)cells[0].ImageSource).File);

            for (var i = 0; i < DrawerPages.Length; i++)
            {
                // The drawer is opened before each pick so that the IsPresented check below shows
                // the pick closed it.
                main.IsPresented = true;
                var before = main.Detail;
                Assert.IsType(DrawerPages[i], Pick(main, i));
                // Even index 0, whose TabMenuweb page was already showing at start, must produce a
                // new Detail.
                Assert.NotSame(before, main.Detail);
                Assert.False(main.IsPresented);
            }
        }

        [Fact]
        public void FirstDetailIsTheTabsWithEachFeedLoadingItsOwnAddress()
        {
            var tabs = Assert.IsType<TabMenuweb>(((NavigationPage)Start().Detail).CurrentPage);
            // There are five tabs, but only the first four have their browser address compared, so
            // Aboutusweb's address is not checked.
            Assert.Equal(new[] { typeof(Facebookw), typeof(Twitterw), typeof(Instagramw), typeof(Youtubew), typeof(Aboutusweb) },
                tabs.Children.Select(page => page.GetType()));
            Assert.Equal(new[]
                {
                    "https://m.facebook.com/narendramodi", "https://mobile.twitter.com/narendramodi/",
                    "https://www.instagram.com/narendramodi/", "https://m.youtube.com/user/narendramodi"
                },
                tabs.Children.Take(4).Select(page => ((UrlWebViewSource)page.FindByName<WebView>("Browser").Source).Url));
        }

        [Fact]
        public void ShareInTheDrawerAndOnAboutHandTheirOwnMessageToTheShareSheet()
        {
            var main = Start();
            // The drawer's share button is the only Button directly inside the master page's
            // StackLayout.
            var drawerShare = ((StackLayout)((ContentPage)main.Master).Content).Children.OfType<Button>().Single();
            // The last drawer row opens the About page, whose button is named Sharebtn.
            var aboutShare = Pick(main, DrawerPages.Length - 1).FindByName<Button>("Sharebtn");
            var sheet = new StringWriter();
            var console = Console.Out;
            // The share stub writes to Console.Out, so redirecting it captures what each click
            // handed to the share sheet. The finally block restores the writer even if a click
            // throws.
            Console.SetOut(sheet);
            try
            {
                ((IButtonController)drawerShare).SendClicked();
                ((IButtonController)aboutShare).SendClicked();
            }
            finally
            {
                Console.SetOut(console);
            }
            // Each share writes three lines (title, text and url), drawer first and then About,
            // giving six lines. RemoveEmptyEntries drops the empty piece left after the final
            // newline.
            var lines = sheet.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[]
            {
                "share: Connect Brilevex",
                "share: Connect With Narendra Modi",
                "share: https://play.google.com/store/apps/details?id=com.mv.ConnectBRILEVEX",
                "share: Narendra Modi Social Media Connections",
                "share: This Narendra Modi Social Media Application Please Share Your Frined Family and Also use facebook , Twitter, Instagram and Youtube At One Place.",
                "share: https://www.youtube.com/"
            }, lines);
        }

        [Fact]
        public void LoadingOverlayShowsWhileTheBrowserNavigatesAndHidesOnceNavigated()
        {
            // BrowserPages opens every drawer page first and keeps only those with a WebView named
            // Browser, so each one is checked on its own newly created page.
            foreach (var page in BrowserPages(Start()))
            {
                var browser = page.FindByName<WebView>("Browser");
                var loading = page.FindByName<Frame>("Loading");
                var url = ((UrlWebViewSource)browser.Source).Url;
                // The overlay starts visible on a fresh page, before any navigation event has
                // fired.
                Assert.True(loading.IsVisible);
                ((IWebViewController)browser).SendNavigated(
                    new WebNavigatedEventArgs(WebNavigationEvent.NewPage, browser.Source, url, WebNavigationResult.Success));
                // A successful Navigated event must hide the Frame named Loading.
                Assert.False(loading.IsVisible);
                ((IWebViewController)browser).SendNavigating(
                    new WebNavigatingEventArgs(WebNavigationEvent.NewPage, browser.Source, url + "next"));
                // Navigating to a different address must show the overlay again.
                Assert.True(loading.IsVisible);
            }
        }

        [Fact]
        public void BackStepsTheBrowserBackWhileItHasHistoryAndLeavesThePageWhenItHasNone()
        {
            foreach (var page in BrowserPages(Start()))
            {
                var browser = (IWebViewController)page.FindByName<WebView>("Browser");
                var steps = 0;
                browser.GoBackRequested += (sender, e) => steps++;
                // With CanGoBack true, the back button is consumed: the page returns true and
                // raises GoBackRequested once.
                browser.CanGoBack = true;
                Assert.True(page.SendBackButtonPressed());
                Assert.Equal(1, steps);
                browser.CanGoBack = false;
                // With no history, the page returns false and leaves back handling to navigation.
                // No further go-back request is raised, so steps stays at 1.
                Assert.False(page.SendBackButtonPressed());
                Assert.Equal(1, steps);
            }
        }
    }
}
