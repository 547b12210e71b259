namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The codes of a list's standard commands as the power supply output list compares them.
    /// </summary>
    public static class ListViewCommandCodes
    {
        public const short Add = 1127;

        public const short Edit = 1128;

        public const short Delete = 1129;
    }
}
