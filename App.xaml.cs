/*
 * Sets up the app by loading the application XAML and then showing MainPage as the root page. The
 * lifecycle hooks are empty.
 */
using ConnectBRILEVEX.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ConnectBRILEVEX
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new MainPage();
        }
        /// <summary>
        /// The start, sleep and resume hooks do nothing, so no state is saved or restored across
        /// suspension.
        /// </summary>
        protected override void OnStart()
        {
        }
        protected override void OnSleep()
        {
        }
        protected override void OnResume()
        {
        }
    }
}
