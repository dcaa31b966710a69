// Stand-in for Mono.Android: the few Android types the head uses (Activity, Window.DecorView, Bundle, ActivityAttribute, ResourceIdManager).
using System;

namespace Android.OS
{
    /// <summary>Saved instance state; the stand-in never restores any.</summary>
    public sealed class Bundle
    {
    }
}

namespace Android.Views
{
    public enum LayoutDirection
    {
        Ltr = 0,
        Rtl = 1
    }

    public class View
    {
        public LayoutDirection LayoutDirection { get; set; } = LayoutDirection.Ltr;
    }

    public class Window
    {
        public View DecorView { get; } = new View();
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenLayout = 256,
        UiMode = 512,
        ScreenSize = 1024,
        SmallestScreenSize = 2048
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity
    {
        public Android.Views.Window Window { get; } = new Android.Views.Window();

        /// <summary>What the system calls to create the activity (Android's performCreate).</summary>
        public void PerformCreate(Android.OS.Bundle savedInstanceState) => OnCreate(savedInstanceState);

        /// <summary>What the system calls once the activity becomes visible (Android's performStart).</summary>
        public void PerformStart() => OnStart();

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>Resource ids are fixed constants here, so there is nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}
