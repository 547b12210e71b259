namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The orders of the grid columns under the names the organization's assets list gives them.</summary>
    public static class ColumnByteFormat
    {
        public const int ByteFormat2 = 2;
        public const int ByteFormat3 = 3;
        public const int ByteFormat4 = 4;
        public const int ByteFormat5 = 5;
    }
}
