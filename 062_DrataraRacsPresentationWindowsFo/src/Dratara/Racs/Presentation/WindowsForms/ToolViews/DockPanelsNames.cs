/*
 * Declares constant name strings for the navigation, alert and alarm stack dock panels.
 */
namespace Dratara.Racs.Presentation.WindowsForms.ToolViews
{
    public class DockPanelsNames
    {
        public const string Navigation = "NavigationViewPanel";
        public const string Alert = "AlertViewPanel";
        public const string AlarmStack = "AlarmStackViewPanel";
    }
}
