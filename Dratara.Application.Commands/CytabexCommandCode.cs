namespace Dratara.Application.Commands
{
    /// <summary>
    /// The codes of the commands under the name the camera channels' list view compares them with.
    /// </summary>
    public static class CytabexCommandCode
    {
        public const short ShowPreviewCode = CommandCodes.ShowVideoPreview;
        public const short AddCode = CommandCodes.Add;
    }
}
