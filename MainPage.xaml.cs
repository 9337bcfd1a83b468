/*
 * Acts as the app shell: a master-detail page whose drawer lists titled, iconed entries, each tied
 * to a page type. Choosing an entry builds that page by reflection, shows it as the new detail,
 * and closes the drawer. A share button sends a fixed message through Plugin.Share.
 */
using System;
using System.Collections.Generic;
using ConnectBRILEVEX.MenuItems;
using ConnectBRILEVEX.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.Share;
using Plugin.Share.Abstractions;

namespace ConnectBRILEVEX
{
    public partial class MainPage : MasterDetailPage
    {
        /// <summary>
        /// Data source for navigationDrawerList; each entry's TargetType is what OnMenuItemSelected
        /// instantiates.
        /// </summary>
        public List<MenuItemsPage> MenuList { get; set; }
        public MainPage()
        {
            InitializeComponent();
            // List order is drawer order. Each TargetType must be a Page with a public
            // parameterless constructor, since it is built with Activator.CreateInstance and cast
            // to Page.
            MenuList = new List<MenuItemsPage>
            {
                new MenuItemsPage{Title="Home" , Icon="homeicon.png" , TargetType=typeof(TabMenuweb)},
                new MenuItemsPage{Title="Website" , Icon="www.png" , TargetType=typeof(Websitew)},
                new MenuItemsPage{Title="Mann Ki Baat" , Icon="voicemice.png" , TargetType=typeof(Mannkibat)},
                new MenuItemsPage{Title="Facebook" , Icon="Facebookp.png" , TargetType=typeof(Facebookw)},
                new MenuItemsPage{Title="Twitter" , Icon="Twitterp.png" , TargetType=typeof(Twitterw)},
                new MenuItemsPage{Title="Instagram" , Icon="Instagramp.png" , TargetType=typeof(Instagramw)},
                new MenuItemsPage{Title="Youtube" , Icon="Youtubep.png" , TargetType=typeof(Youtubew)},
                new MenuItemsPage{Title="About Us" , Icon="ABOUTUSICON.png" , TargetType=typeof(Aboutusweb)},
            };

            navigationDrawerList.ItemsSource = MenuList;
            // Opens on TabMenuweb wrapped in a NavigationPage so the detail pane has a navigation
            // stack before any menu tap.
            Detail = new NavigationPage(new TabMenuweb());
        }

        private void ShareBtn_Onclick(object sender, EventArgs e)
        {
            CrossShare.Current.Share(new ShareMessage
            {
                Text = "Connect With Narendra Modi",
                Title = "Connect Brilevex",
                Url = "https://play.google.com/store/apps/details?id=com.mv.ConnectBRILEVEX"
            });
        }

        void OnMenuItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as MenuItemsPage;
            // A new page and navigation stack are created on every selection, so earlier page
            // state is not kept.
            Detail = new NavigationPage((Page)Activator.CreateInstance(item.TargetType));
            // Closes the drawer so the new detail is visible.
            IsPresented = false;
        }
    }
}
