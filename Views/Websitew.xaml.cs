/*
 * Page that opens a fixed site in the Browser view and shows the Loading indicator while a
 * navigation is in progress. The back button steps through the browser's history first.
 */
using Xamarin.Forms;

namespace ConnectBRILEVEX.Views
{
    public partial class Websitew : ContentPage
    {
        public Websitew()
        {
            InitializeComponent();           
            Browser.Source = "https://www.narendramodi.in/";
        }
        private void WebOnNavigating(object sender, WebNavigatingEventArgs s)
        {
            Loading.IsVisible =true;
        }

        private void WebOnNavigated(object sender, WebNavigatedEventArgs s)
        {
            Loading.IsVisible = false;
        }
        protected override bool OnBackButtonPressed()
        {

            // While history exists, back returns to the previous web page, and returning true
            // consumes the press. With no history, returning false leaves the back press to the
            // platform's default handling.
            if (this.Browser.CanGoBack)
            {
                this.Browser.GoBack();
                return true;
            }
            base.OnBackButtonPressed();
            return false;

        }
    }
}
