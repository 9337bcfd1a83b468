/*
 * Holds the data for one menu entry: its title, icon and target page type.
 */
using System;
using Xamarin.Forms;

namespace ConnectBRILEVEX.MenuItems
{
    public class MenuItemsPage
    {
        public string Title { get; set; }
        public string Icon { get; set; }
        public Type TargetType { get; set; }
    }
}
