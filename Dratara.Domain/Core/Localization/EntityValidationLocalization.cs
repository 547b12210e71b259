namespace Dratara.Domain.Core.Localization
{
    /// <summary>
    /// The messages of the entity rules.
    /// </summary>
    public static class EntityValidationLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of EntityValidationLocalization.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Domain.Core.Localization.EntityValidationLocalization", typeof(EntityValidationLocalization).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string NameIsRequired => ResourceManager.GetString("NameIsRequired", Culture);

        public static string ObjectIsNotValid => ResourceManager.GetString("ObjectIsNotValid", Culture);
    }
}
