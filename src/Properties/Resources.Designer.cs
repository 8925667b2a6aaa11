namespace Glassbrick.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager =>
            _resourceManager ?? (_resourceManager = new ResourceManager("Glassbrick.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap icon64 => (Bitmap)ResourceManager.GetObject("icon64", Culture);

        internal static Bitmap contrastColours => (Bitmap)ResourceManager.GetObject("contrastColours", Culture);

        internal static Bitmap tintHue => (Bitmap)ResourceManager.GetObject("tintHue", Culture);

        internal static string AnotherInstanceIsRunning => ResourceManager.GetString("AnotherInstanceIsRunning", Culture);

        internal static string AnotherInstanceIsRunningCaption => ResourceManager.GetString("AnotherInstanceIsRunningCaption", Culture);
    }
}
