/*
 * An about page, laid out in compiled XAML, whose share button sends a fixed message to the
 * platform share sheet through the Share plugin.
 */
using System;
using Plugin.Share;
using Plugin.Share.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Aboutusweb : ContentPage
    {
        public Aboutusweb()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each click opens the native share dialog with the same text, title and link.
        /// </summary>
        private void Sharebtn_OnClicked(object sender, EventArgs args)
        {
            // The text, title and URL are literals, so shared content never depends on app state
            // or user input.
            CrossShare.Current.Share(new ShareMessage
                {
                    Text = "This Narendra Modi Social Media Application Please Share Your Frined Family and Also use facebook , Twitter, Instagram and Youtube At One Place.",
                    Title = "Narendra Modi Social Media Connections",
                    Url = "https://www.youtube.com/"
                });
        }
    }
}
