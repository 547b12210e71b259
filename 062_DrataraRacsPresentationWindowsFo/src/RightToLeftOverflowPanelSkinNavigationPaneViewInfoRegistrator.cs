/*
 * Hands a NavBarControl the right-to-left overflow view info whenever the registrator is asked to
 * create one.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using DevExpress.XtraNavBar;
    using DevExpress.XtraNavBar.ViewInfo;

    public class RightToLeftOverflowPanelSkinNavigationPaneViewInfoRegistrator : SkinNavigationPaneViewInfoRegistrator
    {
        public override NavBarViewInfo CreateViewInfo(NavBarControl navBar)
        {
            return new RightToLeftOverflowPanelSkinNavigationPaneViewInfoEx(navBar);
        }
    }
}
