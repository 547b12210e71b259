namespace Dratara.Application.Commands
{
    /// <summary>
    /// The commands whose pictures the camera channels' list view shows on its items.
    /// </summary>
    public enum CytabexCommands : short
    {
        ShowPreviewCommandId = CommandCodes.ShowVideoPreview
    }
}
