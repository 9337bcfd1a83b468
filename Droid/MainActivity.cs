/*
 * Android activity that hosts the Xamarin.Forms app. It is not the launcher, and it handles screen
 * size and orientation changes itself instead of being recreated.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;
using Android;
using Xamarin.Forms;

namespace ConnectBRILEVEX.Droid
{
    [Activity(Label = "ConnectBRILEVEX", Icon = "@drawable/modi512", Theme = "@style/MainTheme",
        MainLauncher = false, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {   
            // Tab and toolbar layouts are assigned before base.OnCreate, which uses them.
            // Forms.Init runs before LoadApplication so the shared App can build its pages.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;
            base.OnCreate(bundle);
            Forms.Init(this, bundle);
            LoadApplication(new App());
            
        }
    }
}
