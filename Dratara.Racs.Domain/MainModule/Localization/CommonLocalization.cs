namespace Dratara.Racs.Domain.MainModule.Localization
{
    public static class CommonLocalization
    {
        public static string ConnectingText { get; set; }

        public static string NoneText { get; set; }

        public static string NotApplicableText { get; set; }

        public static string OfflineText { get; set; }

        public static string TextBooleanFalse { get; set; }

        public static string TextBooleanTrue { get; set; }

        public static string WarningText { get; set; }
    }
}
