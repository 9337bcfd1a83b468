/*
 * Displays an Instagram profile in the Browser web view. Loading stays visible from the start of
 * each navigation until that navigation completes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Instagramw : ContentPage
    {
        public Instagramw()
        {
            InitializeComponent();
            Browser.Source = "https://www.instagram.com/narendramodi/";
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
        /// Back presses move through the web view's history first. Only when no history is left
        /// does it return false, passing the press on so the page can be left.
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
