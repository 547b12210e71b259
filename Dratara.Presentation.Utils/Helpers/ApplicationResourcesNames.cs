namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// The names of the program's images in the image service that the views pick by a command's code.
    /// </summary>
    public static class ApplicationResourcesNames
    {
        public const string Image_ConfirmAlarmImageName = "alarm_confirm";

        public const string Image_ToggleOnImageName = "toggle_on";

        public const string Image_ToggleOffImageName = "toggle_off";

        public const string Image_BlockImageName = "block";

        public const string Image_UnblockImageName = "unblock";

        public const string Image_FireProtectionSystemWalkTestOn = "fire_protection_system_walk_test_on";

        public const string Image_FireProtectionSystemWalkTestOff = "fire_protection_system_walk_test_off";

        public const string Image_ResetTableLayout = "reset_table_layout";

        public const string Image_UnknownImageName = "unknown";
    }
}
