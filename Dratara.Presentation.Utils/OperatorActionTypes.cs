namespace Dratara.Presentation.Utils
{
    /// <summary>
    /// The operator activity log's command code of the image link import.
    /// </summary>
    public static class OperatorActionTypes
    {
        public const short ImportData = 104;
    }
}
