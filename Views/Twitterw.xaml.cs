using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views {
    /// <summary>
    /// Class for Twitterw XAML object.
    ///     </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Twitterw : ContentPage {
        
        /// <summary>
        /// Loading starts visible in the XAML, so the overlay covers the feed until the first
        /// Navigated event hides it.
        /// </summary>
        public Twitterw() {
            this.InitializeComponent();
            this.Browser.Source = "https://mobile.twitter.com/narendramodi/";
        }
        
        /// <summary>
        /// On Webview Navigating.
        ///     </summary>
        private void WebOnNavigating(object sender, WebNavigatingEventArgs s) {
            // Every navigation, including link taps inside the feed, shows the overlay again until
            // Navigated fires.
            this.Loading.IsVisible = true;
        }
        
        /// <summary>
        /// on Webview Navigated.
        ///     </summary>
        private void WebOnNavigated(object sender, WebNavigatedEventArgs s) {
            this.Loading.IsVisible = false;
        }
        
        /// <summary>
        /// On press back button.
        ///     </summary>
        protected override bool OnBackButtonPressed() {
            // Returning true keeps the page open while the WebView still has history.
            if (this.Browser.CanGoBack) {
                this.Browser.GoBack();
                return true;
            }
            base.OnBackButtonPressed();
            return false;
        }
    }
}
