/*
 * Opens a fixed profile page in an in-page browser, showing a loading indicator while each page
 * loads and using the browser's history for the back button.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Instagramweb : ContentPage
	{
		public Instagramweb ()
		{
			InitializeComponent ();
            // Browser is assigned only after InitializeComponent has loaded the page markup.
            Browser.Source = "https://www.instagram.com/examplepage/";
		}
        void WebOnNavigating(object sender, WebNavigatingEventArgs s)
        {
            Loading.IsVisible = true;
        }

        void WebOnNavigated(object sender, WebNavigatedEventArgs s)
        {
            Loading.IsVisible = false;
        }
        protected override bool OnBackButtonPressed()
        {
            if (Browser.CanGoBack)
            {
                Browser.GoBack();
                // Consuming the press keeps the user on this page while earlier web pages remain.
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
