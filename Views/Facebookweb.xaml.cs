/*
 * Shows a fixed mobile web page in an embedded browser, with a loading indicator shown from the
 * start to the end of each navigation, and a back button that goes back through the browser's
 * history before leaving the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Facebookweb : ContentPage
	{
		public Facebookweb ()
		{
			InitializeComponent ();
            Browser.Source = "https://m.facebook.com/examplepage";
			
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
                // Returning true consumes the back press, so the page stays open while history
                // remains.
                return true; 
            }
            else
            {
                base.OnBackButtonPressed();
                // Returning false hands the press back to the platform's default handling.
                return false;
            }
        }
	}
}
