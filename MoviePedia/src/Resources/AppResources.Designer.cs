using System.Resources;

namespace MoviePedia.Resources
{
    /// <summary>
    /// The app's strings (AppResources.resx, English; AppResources.ar.resx, Arabic), looked up by key
    /// through LocalizationResourceManager.
    /// </summary>
    public class AppResources
    {
        private static ResourceManager resourceManager;

        public static ResourceManager ResourceManager =>
            resourceManager ??= new ResourceManager("MoviePedia.Resources.AppResources", typeof(AppResources).Assembly);
    }
}
