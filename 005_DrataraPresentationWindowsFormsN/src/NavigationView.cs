/*
 * Wraps a DevExpress navigation-pane control as a view. Subclasses build groups with AddGroup, and
 * callers show, hide, disable or enable them by Name. A private list of disabled names is read by
 * two handlers: the mouse-down handler swallows clicks on those groups, and the caption-draw
 * handler greys their text and image. Active-group changes reach the events handler only after
 * MarkViewAsFilled, so groups added while the view is being filled raise no panel-change
 * notification. CurrentPanelView and GetChildView call ThrowImplementationRequiredInView and
 * return null unless a subclass overrides them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Image = System.Drawing.Image;

namespace Dratara.Presentation.WindowsForms.NavigationView.Core
{
    public partial class NavigationView : Dratara.Presentation.WindowsForms.Core.View, INavigationView
    {
        /// <summary>
        /// Stays false until MarkViewAsFilled is called, and while it is false every
        /// ActiveGroupChanged event is ignored.
        /// </summary>
        protected bool IsViewFilled;

        /// <summary>
        /// Holds group Name values, not captions. DisableGroup does not check for duplicates, and
        /// Remove drops one occurrence, so a group disabled twice is still disabled after one
        /// EnableGroup.
        /// </summary>
        private readonly List<string> _disabledGroups = new List<string>();

        #region Constructors

        /// <summary>
        /// CTOR
        /// </summary>
        public NavigationView()
        {
            InitializeComponent();
        }

        private void NavBarControlActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            if (IsViewFilled)
            {
                OnCurrentPanelChanged();
            }
        }

        private void NavBarControlMouseDown(object sender, MouseEventArgs e)
        {
            // Group is null when the click is not over a group, and IsGroupDisabled treats that as
            // enabled.
            var group = navBarControl.CalcHitInfo(e.Location).Group;

            // Marking the DevExpress mouse event handled keeps the control from acting on the
            // click, so a disabled group cannot become active by mouse.
            if (IsGroupDisabled(group))
            {
                ((DXMouseEventArgs)e).Handled = true;
            }
        }

        private bool IsGroupDisabled(NavBarGroup group)
        {
            if (group == null)
            {
                return false;
            }

            // Comparison is case-sensitive and exact on Name.
            return _disabledGroups.Any(groupName => groupName.Equals(group.Name));
        }

        private void NavBarControlCustomDrawGroupCaption(object sender, CustomDrawNavBarElementEventArgs e)
        {
            try
            {
                if (e.ObjectInfo is NavGroupInfoArgs group)
                {
                    if (group.Group != null && IsGroupDisabled(group.Group))
                    {
                        // Disabled groups still draw. Only their caption colour and image change.
                        e.Appearance.ForeColor = Color.FromArgb(185, 186, 187);
                        e.Image = ImageHelper.MakeGrayscale((Bitmap)e.Image);
                    }
                }
            }
            catch (Exception)
            {
                // If the grayscale conversion or cast throws, the caption is drawn without any
                // image rather than failing the paint.
                e.Image = null;
            }

        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the event handler.
        /// </summary>
        public new INavigationViewEvents EventsHandler
        {
            get { return (INavigationViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region INavigationView implementation

        /// <summary>
        /// Returns the current panel View in navigation panel.
        /// </summary>
        public virtual Application.Views.Core.IView CurrentPanelView
        {
            get
            {
                ThrowImplementationRequiredInView();
                return null;
            }
        }

        public virtual Application.Views.Core.IView GetChildView(Type viewType)
        {
            ThrowImplementationRequiredInView();
            return null;
        }

        /// <summary>
        /// Hide specified group in navigation panel.
        /// </summary>
        /// <param name="groupName">Name of the group object.</param>
        public void HideGroup(string groupName)
        {
            // Unknown names are ignored. Visible and NavigationPaneVisible are both cleared so the
            // group leaves the pane.
            var group = navBarControl.Groups.Cast<NavBarGroup>().FirstOrDefault(g => g.Name == groupName);

            if (group != null)
            {
                group.Visible = false;
                group.NavigationPaneVisible = false;
            }
        }

        public void ShowGroup(string groupName)
        {
            var group = navBarControl.Groups.Cast<NavBarGroup>().FirstOrDefault(g => g.Name == groupName);

            if (group != null)
            {
                group.Visible = true;
                group.NavigationPaneVisible = true;
            }
        }

        public void DisableGroup(string groupName)
        {
            var group = navBarControl.Groups.Cast<NavBarGroup>().FirstOrDefault(g => g.Name == groupName);

            if (group != null)
            {
                // The name is recorded only if a group with that Name currently exists.
                _disabledGroups.Add(group.Name);
            }
        }

        public void EnableGroup(string groupName)
        {
            var groupToEnable = navBarControl.Groups.Cast<NavBarGroup>().FirstOrDefault(g => g.Name == groupName);
            // A name is removed only while a matching group still exists, so names left over after
            // ClearGroups cannot be removed here.
            if (groupToEnable != null && _disabledGroups.Any(name => name == groupName))
            {
                _disabledGroups.Remove(groupName);
            }
        }

        public void MarkViewAsFilled()
        {
            IsViewFilled = true;
        }

        public void OnCurrentPanelChanged()
        {
            // With no handler assigned, nothing happens.
            EventsHandler?.OnCurrentPanelChanged();
        }

        /// <summary>
        /// Add control to navigation view.
        /// </summary>
        /// <param name="caption">Name of the control</param>
        /// <param name="name">System name of the control</param>
        /// <param name="content">Control instance.Has to inherit <see cref="UserControl"/></param>
        /// <param name="image">Large image of the group</param>
        protected NavBarGroup AddGroup(string caption, string name = "", Control content = null, Image image = null)
        {
            // Appends the new group after any existing ones. An empty name still creates a group
            // but cannot later be matched by a non-empty name.
            var group = navBarControl.Groups.Add();
            group.Caption = caption;
            group.Name = name;
            group.LargeImage = image;

            if (content != null)
            {
                // With content, the group hosts that control filling its container. Without
                // content, it stays a plain group.
                group.GroupStyle = NavBarGroupStyle.ControlContainer;
                group.ControlContainer.Controls.Add(content);
                content.Dock = DockStyle.Fill;
            }

            // All three appearance states get size 9, each using the normal appearance's font
            // family so they match.
            group.Appearance.Font = new Font(group.Appearance.Font.FontFamily, 9);
            group.AppearanceHotTracked.Font = new Font(group.Appearance.Font.FontFamily, 9);
            group.AppearancePressed.Font = new Font(group.Appearance.Font.FontFamily, 9);

            return group;
        }

        protected void ClearGroups()
        {
            // The disabled-name list is left intact, so a group re-added under a disabled name
            // draws and behaves as disabled.
            navBarControl.Groups.Clear();
        }
        #endregion
    }
}
