namespace Dratara.Infrastructure.Device.VCX
{
    /// <summary>
    /// The localized texts of EnumerationsLocalization.resx, looked up by name in the current UI culture.
    /// </summary>
    public class EnumerationsLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.VCX.EnumerationsLocalization", typeof(EnumerationsLocalization).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }
    }
}
