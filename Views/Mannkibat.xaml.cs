/*
 * Shows a fixed web page in the page's browser. A loading indicator shows while each navigation
 * runs and hides when it ends, and the back button steps through the browser's history before
 * leaving the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views {
    /// <summary>
    /// Class for Mannkibat XAML object.
    ///     </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Mannkibat : ContentPage {
        
        public Mannkibat() {
            this.InitializeComponent();
            // Set after InitializeComponent, which creates the named Browser element.
            this.Browser.Source = "https://www.narendramodi.in/mann-ki-baat#0";
        }
        
        /// <summary>
        /// Navigating.
        ///     </summary>
        private void WebOnNavigating(object sender, WebNavigatingEventArgs s) {
            this.Loading.IsVisible = true;
        }
        
        /// <summary>
        /// Navigated.
        ///     </summary>
        private void WebOnNavigated(object sender, WebNavigatedEventArgs s) {
            this.Loading.IsVisible = false;
        }
        
        /// <summary>
        /// On back button press.
        ///     </summary>
        protected override bool OnBackButtonPressed() {
            // Returning true marks the press as handled so the page stays open; false lets the
            // platform close it.
            if (this.Browser.CanGoBack) {
                this.Browser.GoBack();
                return true;
            }
            base.OnBackButtonPressed();
            return false;
        }
    }
}
