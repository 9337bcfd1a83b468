// Does Android's part in starting the app, and no more: launches the activity that the Android head
// marks MainLauncher. The app then shows its first screen on the Android stand-in's screen, standard output.
Android.App.Activity.Launch(typeof(ConnectBRILEVEX.Droid.MainActivity).Assembly);
