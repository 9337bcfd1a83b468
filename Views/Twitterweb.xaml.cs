/*
 * Loads a fixed mobile page into an embedded browser, shows a loading indicator between navigation
 * start and finish, and steps back through web history before the page itself can close.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Twitterweb : ContentPage
	{
		public Twitterweb ()
		{
			InitializeComponent ();
            Browser.Source = "https://mobile.twitter.com/examplepage/";

		}
        void WebOnNavigating(object sender, WebNavigatingEventArgs s)
        {
            // The indicator stays visible until the matching navigated handler hides it.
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
                return true; 
            }
            else
            {
                base.OnBackButtonPressed();
                // The base result is ignored, so false always lets the platform handle the press.
                return false;
            }
        }

	}
}
