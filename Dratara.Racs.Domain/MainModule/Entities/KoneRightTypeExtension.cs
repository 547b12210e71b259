namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The localized names of the kinds of Kone access rights (KoneAccessRights.KoneType: 0 the access
    /// grid, 1 the profile, 2 the profile collection), from KoneRightTypeExtension.resx.
    /// </summary>
    public static class KoneRightTypeExtension
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static readonly string[] Names = { "KoneAccessGridRights", "KoneProfileRights", "KoneProfileCollectionRights" };

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Entities.KoneRightTypeExtension", typeof(KoneRightTypeExtension).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static string GetLocalizedName(this byte koneRightType)
        {
            return koneRightType < Names.Length ? ResourceManager.GetString(Names[koneRightType], Culture) : koneRightType.ToString();
        }
    }
}
