using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public partial class AccessPointMasterDetailsView : MasterDetailsView, IAccessPointMasterDetailsView
{
    /// <summary>
    /// constructor
    /// </summary>
    public AccessPointMasterDetailsView()
    {
        InitializeComponent();
    }

    #region Private Methods

    /// <summary>
    /// handles event when active tab is changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
    {
        // Each tab switch is forwarded so that listeners can pick up the new
        // CurrentTabDetailsView.
        OnCurrentDetailsTabChanged();
    }

    #endregion

    #region IMasterDetailsView implementation

    /// <summary>
    /// gets the list view
    /// </summary>
    public override IListView ListView => accessPointListControl;

    /// <summary>
    /// gets the details view
    /// </summary>
    public override IDetailsView DetailsView => accessPointDetailControl;

    /// <summary>
    /// gets the current tab details view
    /// </summary>
    public override IView CurrentTabDetailsView
    {
        get
        {
            // The indices follow the order of TabPages in the designer, from Details at 0 to
            // Control Commands at 7. Reordering, adding or removing a tab means updating this
            // mapping. Any index outside 0–7 throws.
            switch (tabbedControlGroup1.SelectedTabPageIndex)
            {
                case 0:
                    return accessPointDetailControl;
                case 1:
                    return accessPointLoggingOptionsDetailsView;
                case 2:
                    return accessPointAccessDoorAssignedListView;
                case 3:
                    return accessPointCredentialDataInputAssignedListView;
                case 4:
                    return accessPointInputListView;
                case 5:
                    return accessPointOutputListView;
                case 6:
                    return accessPointFunctionKeyListView;
                case 7:
                    return accessPointControlCommandListView;
                default:
                    throw new ApplicationException("Unexpected details view tab page index");
            }
        }
    }

    /// <summary>
    /// gets the tab group
    /// </summary>
    public override TabbedControlGroup TabGroup => tabbedControlGroup1;

    /// <summary>
    /// gets child view specified by type
    /// </summary>
    /// <param name="viewType"></param>
    /// <returns></returns>
    public override IView GetChildView(Type viewType)
    {
        // The checks run in order and the first match wins. A shared base type or interface that
        // several views implement returns the details view, or the earliest view below that fits.
        // An unmatched type yields null, and a null viewType throws NullReferenceException.
        if (viewType.IsAssignableFrom(accessPointDetailControl.GetType()))
        {
            return accessPointDetailControl;
        }
        if (viewType.IsAssignableFrom(accessPointLoggingOptionsDetailsView.GetType()))
        {
            return accessPointLoggingOptionsDetailsView;
        }
        if (viewType.IsAssignableFrom(accessPointAccessDoorAssignedListView.GetType()))
        {
            return accessPointAccessDoorAssignedListView;
        }

        if (viewType.IsAssignableFrom(accessPointCredentialDataInputAssignedListView.GetType()))
        {
            return accessPointCredentialDataInputAssignedListView;
        }

        if (viewType.IsAssignableFrom(accessPointInputListView.GetType()))
        {
            return accessPointInputListView;
        }

        if (viewType.IsAssignableFrom(accessPointOutputListView.GetType()))
        {
            return accessPointOutputListView;
        }

        if (viewType.IsAssignableFrom(accessPointFunctionKeyListView.GetType()))
        {
            return accessPointFunctionKeyListView;
        }

        if (viewType.IsAssignableFrom(accessPointControlCommandListView.GetType()))
        {
            return accessPointControlCommandListView;
        }

        return null;
    }

    /// <summary>
    /// sets the visibility of list
    /// </summary>
    /// <param name="visible"></param>
    public override void SetListVisible(bool visible)
    {
        // The splitter is toggled together with the list group. This keeps a splitter bar from
        // being left above the details group when the list is hidden.
        layoutControlGroup2.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
    }

    /// <summary>
    /// gets the tab group
    /// </summary>
    /// <returns></returns>
    public override TabbedControlGroup GetTabbedControlGroup()
    {
        return tabbedControlGroup1;
    }

    /// <summary>
    ///  gets list layout control group
    /// </summary>
    /// <returns></returns>
    public override LayoutControlGroup GetListLayoutControlGroup()
    {
        return layoutControlGroup2;
    }

    public IAccessPointMasterDetailsViewEvents EventsHandler
    {
        // The shared base handler is cast on every read. Any handler not implementing
        // IAccessPointMasterDetailsViewEvents throws InvalidCastException here, while null passes
        // through.
        get => (IAccessPointMasterDetailsViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    /// <summary>
    /// hides additional details views
    /// </summary>
    public override void HideAdditionalDetailsViews()
    {
        // Only tabs whose item hosts the details view or the logging options view stay visible.
        // Every item on every tab page must be a LayoutControlItem, or Cast throws
        // InvalidCastException.
        foreach (LayoutControlGroup controlGroupToHide in tabbedControlGroup1.TabPages.Cast<LayoutControlGroup>()
                     .Where(page => !page.Items.Cast<LayoutControlItem>()
                         .Any(item => item.Control == DetailsView || item.Control == accessPointLoggingOptionsDetailsView)))
        {
            controlGroupToHide.Visibility = LayoutVisibility.Never;
        }
    }
    #endregion

    #region IAccessPointMasterDetailsViewEvents implementation
    public void OnTestCommand()
    {
        // With no handler assigned, the test command is silently ignored.
        EventsHandler?.OnTestCommand();
    }
    #endregion

    #region IAccessPointMasterDetailsViewLocalizableElements implementation

    /// <summary>
    /// sets list group text
    /// </summary>
    public string ListGroupHeaderText { set => layoutControlGroup2.Text = value; }

    /// <summary>
    /// sets details group text
    /// </summary>
    public string DetailsGroupHeaderText { set => layoutControlGroup3.Text = value; }

    /// <summary>
    /// sets details tab text
    /// </summary>
    public string TabDetailsText { set => tabDetails.Text = value; }

    /// <summary>
    /// sets logging options tab text
    /// </summary>
    public string TabLoggingOptions { set => tabLoggingOptions.Text = value; }

    /// <summary>
    /// sets access doors tab text
    /// </summary>
    public string TabAccessDoorsText { set => tabDoors.Text = value; }

    /// <summary>
    /// sets credential data inputs tab text
    /// </summary>
    public string TabCredentialDataInputsText { set => tabCredentialReaders.Text = value; }

    /// <summary>
    /// sets tab text for section inputs
    /// </summary>
    public string TabInputsText { set => tabInputs.Text = value; }

    /// <summary>
    /// sets tab text for section outputs
    /// </summary>
    public string TabOutputsText { set => tabOutputs.Text = value; }

    /// <summary>
    /// sets function keys tab text
    /// </summary>
    public string TabFunctionKeysText { set => tabKeys.Text = value; }

    /// <summary>
    /// sets control commands tab text
    /// </summary>
    public string TabControlCommandsText { set => tabControlCommands.Text = value; }
    #endregion
}
