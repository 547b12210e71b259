/*
 * Builds an access-door screen from a list group above a tabbed details group, with a splitter
 * between them, and gives its child views to the MasterDetailsView base. CurrentTabDetailsView
 * maps tab indexes to child views by the tab order set in InitializeComponent: details, inputs,
 * outputs, function keys, control commands. Reordering the tabs therefore needs the same change in
 * that switch. Tab changes go to the base through OnCurrentDetailsTabChanged, and write-only
 * string properties push in localized group and tab captions.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Linq;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView.Common;

    public partial class AccessDoorMasterDetailsView: MasterDetailsView, IAccessDoorMasterDetailsView
    {
        /// <summary>
        /// InitializeComponent also subscribes TabbedControlGroupSelectedPageChanged, so tab-change
        /// notifications only start once it has run.
        /// </summary>
        public AccessDoorMasterDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the tab switch to the base class, which can then read CurrentTabDetailsView to
        /// find the newly shown view.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        #region IAccessDoorMasterDetailsView Members

        public override IListView ListView => accessDoorListControl;

        public override IDetailsView DetailsView => accessDoorDetailControl;

        public override IView CurrentTabDetailsView
        {
            get
            {
                // The index follows the TabPages order, so 2 gives the output list; any index
                // outside 0 to 4 throws.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return accessDoorDetailControl;
                    case 1:
                        return accessDoorInputListView;
                    case 2:
                        return accessDoorOutputListView;
                    case 3:
                        return accessDoorFunctionKeyListView;
                    case 4:
                        return accessDoorControlCommandListView;
                    default:
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override DevExpress.XtraLayout.TabbedControlGroup TabGroup =>
            tabbedControlGroup;

        public override IView GetChildView(Type viewType)
        {
            // The children are tested in a fixed order and the first one whose runtime type is
            // assignable to viewType wins. A type that several children share therefore resolves
            // to the details control. Passing the input list's own type skips the details control
            // and returns the input list; a type no child matches returns null.
            if (viewType.IsAssignableFrom(accessDoorDetailControl.GetType()))
            {
                return accessDoorDetailControl;
            }
            if (viewType.IsAssignableFrom(accessDoorInputListView.GetType()))
            {
                return accessDoorInputListView;
            }
            if (viewType.IsAssignableFrom(accessDoorOutputListView.GetType()))
            {
                return accessDoorOutputListView;
            }
            if (viewType.IsAssignableFrom(accessDoorFunctionKeyListView.GetType()))
            {
                return accessDoorFunctionKeyListView;
            }
            if (viewType.IsAssignableFrom(accessDoorControlCommandListView.GetType()))
            {
                return accessDoorControlCommandListView;
            }

            return null;
        }

        public override void SetListVisible(bool visible)
        {
            // The splitter is toggled with the list group so that it never shows on its own.
            layoutControlGroup3.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override DevExpress.XtraLayout.LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup3;
        }

        public new IAccessDoorMasterDetailsViewEvents EventsHandler
        {
            // The getter casts the base handler, so reading it throws InvalidCastException if a
            // handler without this interface was set through the base property.
            get => (IAccessDoorMasterDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region MasterDetailsView Members

        public override void HideAdditionalDetailsViews()
        {
            foreach (DevExpress.XtraLayout.LayoutControlGroup page in tabbedControlGroup.TabPages)
            {
                // Hides each tab page whose items do not host DetailsView, which leaves only the
                // Details tab in this layout. A page with no items also passes All and is hidden.
                // The Cast throws if a page holds anything other than LayoutControlItem.
                if (page.Items.Cast<DevExpress.XtraLayout.LayoutControlItem>().All(item => item.Control != DetailsView))
                    page.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        #endregion

        #region IAccessDoorMasterDetailsViewEvents Members

        public void OnTestCommand()
        {
            // Does nothing when no handler has been assigned.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IAccessDoorMasterDetailsViewLocalizableElements Members

        public string ListGroupHeaderText
        {
            // These setters are write-only and replace the captions set in InitializeComponent,
            // including the empty caption of the control-commands tab.
            set => layoutControlGroup3.Text = value;
        }

        public string DetailsGroupHeaderText
        {
            set => layoutControlGroup2.Text = value;
        }

        public string TabDetailsText
        {
            set => tabDetails.Text = value;
        }

        public string TabInputsText
        {
            set => tabInputs.Text = value;
        }

        public string TabOutputsText
        {
            set => tabOutputs.Text = value;
        }

        public string TabFunctionKeysText
        {
            set => tabFunctionKeys.Text = value;
        }

        public string TabControlCommandsText
        {
            set => tabControlCommands.Text = value;
        }

        #endregion
    }
}
