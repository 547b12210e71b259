namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// The groups of the buttons views add to the list toolbar (its own: add 1, edit 2, delete 3, refresh 100,
    /// report 101).
    /// </summary>
    public enum ToolbarImageIndex
    {
        ShowMonitoring = 4
    }
}
