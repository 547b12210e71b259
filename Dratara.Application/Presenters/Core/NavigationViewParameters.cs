namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Opens a docked tool view (the navigation pane, the alarm stack) as the operator left it: hidden
    /// at the side or shown, and its width or height (0 for the default).
    /// </summary>
    public class NavigationViewParameters
    {
        public bool AutoHide { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
