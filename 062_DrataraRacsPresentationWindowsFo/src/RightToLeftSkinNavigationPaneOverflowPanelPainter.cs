/*
 * Lays out the overflow-panel buttons of a skinned navigation pane starting from the right edge.
 * CalcButtons builds the button list and passes it to UpdateButtonBounds, which positions each
 * button. CalcButtonInfo measures a single button, and CheckBounds turns a rectangle's right edge
 * into an X offset.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraNavBar;
using System.Drawing;
using DevExpress.XtraNavBar.ViewInfo;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class RightToLeftSkinNavigationPaneOverflowPanelPainter : SkinNavigationPaneOverflowPanelPainter
    {
        public RightToLeftSkinNavigationPaneOverflowPanelPainter(NavBarControl navBar) : base(navBar)
        {
        }

        protected override void CalcButtons(NavigationPaneOverflowPanelInfo e)
        {
            // The group-less entry goes in first and each group is inserted before it, so it stays
            // last: [c] becomes [g1, c], then [g1, g2, c].
            e.Buttons.Add(CalcButtonInfo(e, null));
            foreach (NavBarGroup group in e.OverflowGroups)
            {
                NavigationPaneOverflowPanelObjectInfo buttonInfo = CalcButtonInfo(e, group);
                e.Buttons.Insert(e.Buttons.Count - 1, buttonInfo);
                if (CalcButtonsWidth(e) > e.ButtonBounds.Width)
                {
                    // Count - 2 is the group just inserted, so the entry that overflowed the width
                    // is dropped and the loop stops.
                    e.Buttons.RemoveAt(e.Buttons.Count - 2);
                    break;
                }
            }
            // After reversing, the group-less entry comes first and the first group comes last.
            e.Buttons.Reverse();
            UpdateButtonBounds(e);
        }

        protected override void UpdateButtonBounds(NavigationPaneOverflowPanelInfo e)
        {
            // Buttons are placed from the last entry back, with x moving left by each width; a
            // hidden button has width zero.
            int x = e.ButtonBounds.Right;
            for (int i = e.Buttons.Count - 1; i >= 0; i--)
            {
                NavigationPaneOverflowPanelObjectInfo buttonInfo = e.Buttons[i] as NavigationPaneOverflowPanelObjectInfo;
                // && binds tighter than ||, so every button hides when the panel is off, but only
                // the chevron hides when just the overflow button is off.
                if (!NavBar.OptionsNavPane.ShowOverflowPanel || !NavBar.OptionsNavPane.ShowOverflowButton && buttonInfo.IsChevron)
                {
                    buttonInfo.Bounds = Rectangle.Empty;
                }
                else
                {
                    buttonInfo.Bounds = new Rectangle(x - buttonInfo.Bounds.Width, buttonInfo.Bounds.Y, buttonInfo.Bounds.Width, buttonInfo.Bounds.Height);
                    buttonInfo.Bounds = CheckBounds(e.ButtonBounds, buttonInfo.Bounds);
                }
                x -= buttonInfo.Bounds.Width;
            }
        }

        protected override NavigationPaneOverflowPanelObjectInfo CalcButtonInfo(NavigationPaneOverflowPanelInfo e, NavBarGroup group)
        {
            NavigationPaneOverflowPanelObjectInfo buttonInfo = new NavigationPaneOverflowPanelObjectInfo(NavBar, group, e.ImageSize, e.Appearance);
            if (!NavBar.OptionsNavPane.ShowOverflowPanel)
            {
                buttonInfo.Bounds = Rectangle.Empty;
            }
            else
            {
                Size size = ObjectPainter.CalcObjectMinBounds(e.Cache, ButtonPainter, buttonInfo).Size;
                // X here is provisional, because UpdateButtonBounds sets it again.
                buttonInfo.Bounds = new Rectangle(e.ButtonBounds.X, e.ButtonBounds.Y, size.Width, size.Height);
                buttonInfo.Bounds = CheckBounds(e.ButtonBounds, buttonInfo.Bounds);
            }

            return buttonInfo;
        }

        protected Rectangle CheckBounds(Rectangle contentBounds, Rectangle bounds)
        {
            // X becomes the gap between the right edge of the content and the right edge of the
            // rectangle: content right 200 and rectangle right 170 give X 30.
            return new Rectangle(contentBounds.Right - bounds.Right, bounds.Y, bounds.Width, bounds.Height);
        }
    }
}
