// Stand-in for the Android types that the app's Android head uses; Android is not on these machines.
using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        /// <summary>
        /// Android's part in starting an app: creates the activity that the app marks MainLauncher
        /// and runs its OnCreate.
        /// </summary>
        public static Activity Launch(Assembly app) =>
            Create(app.GetTypes().Single(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));

        static Activity Create(Type type)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            activity.OnCreate(null);
            return activity;
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public void StartActivity(Type type) => Create(type);
    }
}

// The head imports these two namespaces and uses nothing in them; a type makes each exist.
namespace Android.Runtime
{
    static class Imported
    {
    }
}

namespace Android.Graphics
{
    static class Imported
    {
    }
}
