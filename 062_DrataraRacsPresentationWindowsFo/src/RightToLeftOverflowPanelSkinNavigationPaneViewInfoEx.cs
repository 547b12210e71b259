/*
 * Gives a skinned navigation pane view whose overflow panel is drawn by the right-to-left painter
 * rather than the base painter.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using DevExpress.XtraNavBar;
    using DevExpress.XtraNavBar.ViewInfo;

    public class RightToLeftOverflowPanelSkinNavigationPaneViewInfoEx : SkinNavigationPaneViewInfo
    {
        public RightToLeftOverflowPanelSkinNavigationPaneViewInfoEx(NavBarControl navBar) : base(navBar)
        {
        }

        /// <summary>
        /// Called when the base view needs an overflow panel painter.
        /// </summary>
        protected override NavigationPaneOverflowPanelPainter CreateNavPaneOverflowPanelPainter()
        {
            return new RightToLeftSkinNavigationPaneOverflowPanelPainter(NavBar);
        }
    }
}
