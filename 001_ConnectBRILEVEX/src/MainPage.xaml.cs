using System;
using System.Collections.Generic;
using ConnectBRILEVEX.MenuItems;
using ConnectBRILEVEX.Views;
using Plugin.Share;
using Plugin.Share.Abstractions;
using Xamarin.Forms;

namespace ConnectBRILEVEX
{
    public partial class MainPage : MasterDetailPage
    {
        /// <summary>
        /// Drawer entries in display order. Each TargetType needs a public parameterless
        /// constructor because Activator.CreateInstance builds it.
        /// </summary>
        public List<MenuItemsPage> NStartlist { get; set; }

        public MainPage()
        {
            InitializeComponent();
            NStartlist = new List<MenuItemsPage>();

            var page1 = new MenuItemsPage { Title = "Facebook", Icon = "Facebookp.png", TargetType = typeof(Facebookweb) };
            var page2 = new MenuItemsPage { Title = "Twitter",   Icon = "Twitterp.png", TargetType = typeof(Twitterweb) };
            var page3 = new MenuItemsPage { Title = "Instagram",   Icon = "Instagramp.png", TargetType = typeof(Instagramweb) };
            var page4 = new MenuItemsPage { Title = "Youtube",   Icon = "Youtubep.png", TargetType = typeof(Youtubeweb) };
            var page6 = new MenuItemsPage{Title = "About Us", Icon = "ABOUTUSICON.png", TargetType = typeof(Aboutusweb)};

            NStartlist.Add(page1);
            NStartlist.Add(page2);
            NStartlist.Add(page3);
            NStartlist.Add(page4);
            NStartlist.Add(page6);

            navigationDrawerList.ItemsSource = NStartlist;
            // Startup shows the tabbed page until a drawer entry is picked.
            Detail = new NavigationPage((Page)Activator.CreateInstance(typeof(TabMenuweb)));
        }

        private void ShareBtn_Onclick (object sender, EventArgs e)
        {
            CrossShare.Current.Share(new ShareMessage
                {
                    Text = "This Narendra Modi Social Media Application Please Share Your Frined Family and Also use facebook , Twitter, Instagram and Youtube At One Place.",
                    Title = "Narendra Modi Social Media Connections",
                    Url = "https://play.google.com/store/apps/details?id=com.samplesoft.ConnectBRILEVEX"
                });
        }
        void OnMenuItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = (MenuItemsPage)e.SelectedItem;
            var page = item.TargetType;

            // Each selection builds a fresh page in a new navigation stack, so the previous page's
            // state is dropped.
            Detail = new NavigationPage((Page) Activator.CreateInstance(page));
            // Close the drawer so the newly chosen page is visible.
            IsPresented = false;
        }
    }
}
