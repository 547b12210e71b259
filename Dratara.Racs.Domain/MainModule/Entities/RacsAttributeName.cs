namespace Dratara.Racs.Domain.MainModule.Entities
{
    public static class RacsAttributeName
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// The texts of RacsAttributeName.resx, looked up by name in the current UI culture.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Racs.Domain.MainModule.Entities.RacsAttributeName", typeof(RacsAttributeName).Assembly));
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static object AccountExpires { get; set; }

        public static object DepartmentId { get; set; }

        public static bool Disable { get; set; }

        public static string Guid => ResourceManager.GetString("Guid", Culture);

        public static object ManagerId { get; set; }

        public static string Name => ResourceManager.GetString("Name", Culture);

        public static object PositionId { get; set; }

        public static object UserDisabled { get; set; }
    }
}
