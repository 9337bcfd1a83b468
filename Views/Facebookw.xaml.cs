/*
 * Shows a Facebook profile in the Browser web view and shows the Loading indicator while each page
 * loads. The back button steps back through web history first and leaves the page only when there
 * is no history left.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Facebookw : ContentPage
    {
        public Facebookw()
        {
            InitializeComponent();
            Browser.Source = "https://m.facebook.com/narendramodi";
        }

        private void WebOnNavigating(object sender, WebNavigatingEventArgs e)
        {
            Loading.IsVisible = true;
        }

        private void WebOnNavigated(object sender, WebNavigatedEventArgs e)
        {
            Loading.IsVisible = false;
        }

        /// <summary>
        /// Returning true consumes the press; returning false lets the default back handling run.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (Browser.CanGoBack)
            {
                Browser.GoBack();
                return true;
            }
            else
            {
                base.OnBackButtonPressed();
                return false;
            }
        }
    }
}
