namespace Dratara
{
    /// <summary>
    /// Codes under the names some presenters use (generic commands as the framework's codes, kinds
    /// of objects as the domain's; other commands keep one code whatever class names them).
    /// </summary>
    public static class ApplicationCommandCodes
    {
        public const short Cancel = 5123;

        public const short SelectNextPage = 5124;

        public const short SelectPreviousPage = 5125;

        public const short SendConfigurationDump = 5003;

        public const short ShowControllerCreationWizard = 5065;

        public const short UpdateFirmware = 5126;
    }
}
