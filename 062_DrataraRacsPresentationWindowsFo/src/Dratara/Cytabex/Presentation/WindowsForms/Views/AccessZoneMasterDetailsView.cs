/*
 * Presents access zones as a master-details screen: a collapsible list group above a splitter,
 * then a details group whose nine tabs each hold one child view, all built by InitializeComponent,
 * which the constructor must run before any member here is touched. The overrides hand the base
 * class the list, the details control, the tab group and the child view of the selected tab, and
 * tab switches are forwarded through OnCurrentDetailsTabChanged. The remaining members hide or
 * show single tabs, relay the test command to the events handler and take localized captions for
 * the groups and tabs.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.Windows.Forms;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public partial class AccessZoneMasterDetailsView : MasterDetailsView, IAccessZoneMasterDetailsView
    {
        #region Constructor
        public AccessZoneMasterDetailsView()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Wired to the tabbed group's SelectedPageChanged in InitializeComponent; it passes
        /// nothing about the new tab, so listeners learn which tab is current by reading
        /// CurrentTabDetailsView.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }
        #endregion

        #region Protected Properties
        public override IListView ListView
        {
            get { return accessZoneListControl; }
        }

        public override IDetailsView DetailsView
        {
            get { return accessZoneDetailsControl; }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                // Matches on the tab group's Name string, so renaming a tab group without changing
                // these cases sends that tab to the default branch and throws. For example,
                // choosing the Function Keys tab gives Name "tabFunctionKeys" and returns
                // accessZoneFunctionKeyListView.
                switch (tabbedControlGroup.SelectedTabPage.Name)
                {
                    case "tabDetails":
                        return accessZoneDetailsControl;
                    case "tabEntryPoints":
                        return accessZoneEntryAccessPointAssignedListView;
                    case "tabExitPoints":
                        return accessZoneExitAccessPointAssignedListView;
                    case "tabInternalPoints":
                        return accessZoneInternalAccessPointAssignedListView;
                    case "tabInputs":
                        return accessZoneInputListView;
                    case "tabOutputs":
                        return accessZoneOutputListView;
                    case "tabFunctionKeys":
                        return accessZoneFunctionKeyListView;
                    case "tabControlCommands":
                        return accessZoneControlCommandListView1;
                    case "tabGroupLimits":
                        return accessZoneGroupLimitListView;
                    default:
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override TabbedControlGroup TabGroup
        {
            get { return tabbedControlGroup; }
        }

        public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            // Tests the children in tab order and returns the first whose runtime type can be
            // assigned to viewType, so a base type or interface shared by several children yields
            // the earliest one, the details control before the list views; an unmatched type
            // returns null.
            if (viewType.IsAssignableFrom(accessZoneDetailsControl.GetType()))
            {
                return accessZoneDetailsControl;
            }
            if (viewType.IsAssignableFrom(accessZoneEntryAccessPointAssignedListView.GetType()))
            {
                return accessZoneEntryAccessPointAssignedListView;
            }
            if (viewType.IsAssignableFrom(accessZoneExitAccessPointAssignedListView.GetType()))
            {
                return accessZoneExitAccessPointAssignedListView;
            }
            if (viewType.IsAssignableFrom(accessZoneInternalAccessPointAssignedListView.GetType()))
            {
                return accessZoneInternalAccessPointAssignedListView;
            }
            if (viewType.IsAssignableFrom(accessZoneInputListView.GetType()))
            {
                return accessZoneInputListView;
            }
            if (viewType.IsAssignableFrom(accessZoneOutputListView.GetType()))
            {
                return accessZoneOutputListView;
            }
            if (viewType.IsAssignableFrom(accessZoneFunctionKeyListView.GetType()))
            {
                return accessZoneFunctionKeyListView;
            }
            if (viewType.IsAssignableFrom(accessZoneControlCommandListView1.GetType()))
            {
                return accessZoneControlCommandListView1;
            }
            if (viewType.IsAssignableFrom(accessZoneGroupLimitListView.GetType()))
            {
                return accessZoneGroupLimitListView;
            }
            return null;
        }
        /// <summary>
        /// The splitter is hidden together with the list group so that no splitter bar is left
        /// above the details group when only the details are shown.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            layoutControlGroup2.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup2;
        }
        #endregion

        #region IAccessZoneMasterDetailsView Members

        /// <summary>
        /// Shadows the base property but keeps the handler in base.EventsHandler; the getter casts,
        /// so a handler set through the base property that does not implement
        /// IAccessZoneMasterDetailsViewEvents makes this getter throw InvalidCastException.
        /// </summary>
        public new IAccessZoneMasterDetailsViewEvents EventsHandler
        {
            get { return (IAccessZoneMasterDetailsViewEvents)(base.EventsHandler); }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// These hide methods only set Never and have no matching show methods, so a hidden Inputs,
        /// Outputs, Function Keys or Control Commands tab stays hidden for the life of the view.
        /// </summary>
        public void HideInputsTab()
        {
            tabInputs.Visibility = LayoutVisibility.Never;
        }

        public void HideOutputsTab()
        {
            tabOutputs.Visibility = LayoutVisibility.Never;
        }

        public void HideFunctionKeysTab()
        {
            tabFunctionKeys.Visibility = LayoutVisibility.Never;
        }

        public void HideControlCommandsTab()
        {
            tabControlCommands.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// The group limits tab starts with Visibility Never in InitializeComponent, so it is seen
        /// only after this call, and HideGroupLimitTab reverses it.
        /// </summary>
        public void ShowGroupLimitTab()
        {
            tabGroupLimits.Visibility = LayoutVisibility.Always;
        }

        public void HideGroupLimitTab()
        {
            tabGroupLimits.Visibility = LayoutVisibility.Never;
        }
        #endregion

        public void OnTestCommand()
        {
            // With no events handler assigned the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #region IAccessZoneMasterDetailsViewLocalizableElements Members

        /// <summary>
        /// The caption properties are write-only and set Text on the matching layout group at once;
        /// they are how localized strings replace the designer captions.
        /// </summary>
        public string ListGroupHeaderText
        {
            set { layoutControlGroup2.Text = value; }
        }

        public string DetailsGroupHeaderText
        {
            set { layoutControlGroup3.Text = value; }
        }

        public string TabDetailsText
        {
            set { tabDetails.Text = value; }
        }

        public string TabEntryPointsText
        {
            set { tabEntryPoints.Text = value; }
        }

        /// <summary>
        /// The internal points, control commands and group limits tabs get no Text in
        /// InitializeComponent, so their captions come only from these setters.
        /// </summary>
        public string TabInternalPointsText
        {
            set { tabInternalPoints.Text = value; }
        }

        public string TabExitPointsText
        {
            set { tabExitPoints.Text = value; }
        }

        public string TabInputsText
        {
            set { tabInputs.Text = value; }
        }

        public string TabOutputsText
        {
            set { tabOutputs.Text = value; }
        }

        public string TabFunctionKeysText
        {
            set { tabFunctionKeys.Text = value; }
        }

        public string TabControlCommandsText
        {
            set { tabControlCommands.Text = value; }
        }

        public string TabGroupLimitsText
        {
            set { tabGroupLimits.Text = value; }
        }
        #endregion
    }
}
