using Android.App;
using Android.OS;

namespace ConnectBRILEVEX.Droid
{
    /// <summary>
    /// The launcher: starts MainActivity and leaves no entry of its own behind.
    /// </summary>
    [Activity(Label = "ConnectBRILEVEX", Icon = "@drawable/modi512", Theme = "@style/MainTheme", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            StartActivity(typeof(MainActivity));
        }
    }
}
