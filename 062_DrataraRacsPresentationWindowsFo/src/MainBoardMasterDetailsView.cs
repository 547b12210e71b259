/*
 * A master-details control: a main-board list sits in a collapsible top group above a splitter,
 * and a tabbed bottom group holds a details view plus four child list views for inputs, outputs,
 * function keys and control commands. The base MasterDetailsView reaches these parts through the
 * overridden properties and methods. CurrentTabDetailsView maps the selected tab index to its
 * view, and each tab switch calls OnCurrentDetailsTabChanged. The Hide methods also work by fixed
 * tab index, so reordering the tab pages means updating them and the switch together.
 */
using DevExpress.XtraEditors;
using System;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public partial class MainBoardMasterDetailsView :
    MasterDetailsView,
    Dratara.Racs.Application.Views.StandardView.IMainBoardMasterDetailsView
  {
    #region Constructor

    public MainBoardMasterDetailsView()
    {
      // Builds the layout and subscribes TabbedControlGroupSelectedPageChanged to the tab group's
      // SelectedPageChanged event.
      InitializeComponent();
    }

    #endregion

    #region Private Method

    private void TabbedControlGroupSelectedPageChanged(
      object sender,
      DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
    {
      OnCurrentDetailsTabChanged();
    }

    #endregion

    #region ICommandSource Members

    public override IListView ListView { get { return MainBoardListControl; } }

    #endregion

    #region IMasterDetailView Members

    public override IDetailsView DetailsView { get { return MainBoardDetailsControl; } }

    public override DevExpress.XtraLayout.TabbedControlGroup TabGroup { get { return tabbedControlGroup; } }

    public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
    {
      get
      {
        // The indexes follow the TabPages.AddRange order: 0 is details, 1 inputs, 2 outputs, 3
        // function keys and 4 control commands. Any other value throws an exception.
        switch (tabbedControlGroup.SelectedTabPageIndex)
        {
          case 0:
            return MainBoardDetailsControl;
          case 1:
            return MainBoardInputListView;
          case 2:
            return MainBoardOutputListView;
          case 3:
            return MainBoardFunctionKeyListView;
          case 4:
            return MainBoardControlCommandListView1;
          default:
            throw new System.ApplicationException("Unexpected details view tab page index");
        }
      }
    }

    public override Dratara.Application.Views.Core.IView GetChildView(System.Type viewType)
    {
      // The checks run in this order and the first view whose runtime type can be assigned to
      // viewType wins. A base type or interface shared by several views therefore returns the
      // details view before any list view. If nothing matches, the method returns null.
      if (viewType.IsAssignableFrom(MainBoardDetailsControl.GetType()))
      {
        return MainBoardDetailsControl;
      }
      if (viewType.IsAssignableFrom(MainBoardInputListView.GetType()))
      {
        return MainBoardInputListView;
      }
      if (viewType.IsAssignableFrom(MainBoardOutputListView.GetType()))
      {
        return MainBoardOutputListView;
      }
      if (viewType.IsAssignableFrom(MainBoardFunctionKeyListView.GetType()))
      {
        return MainBoardFunctionKeyListView;
      }
      if (viewType.IsAssignableFrom(MainBoardControlCommandListView1.GetType()))
      {
        return MainBoardControlCommandListView1;
      }
      return null;
    }

    public override void SetListVisible(bool visible)
    {
      // The splitter is shown or hidden together with the list group, so no resize bar is left
      // when the list is hidden.
      layoutControlGroup2.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }

    public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup() { return tabbedControlGroup; }

    public override DevExpress.XtraLayout.LayoutControlGroup GetListLayoutControlGroup() { return layoutControlGroup2; }

    #endregion

    #region IMainBoardMasterDetailsView Members

    public Dratara.Racs.Application.Views.StandardView.IMainBoardMasterDetailsViewEvents EventsHandler
    {
      // The getter casts the base handler. A non-null handler that does not implement the events
      // interface throws on read, while a null handler stays null.
      get { return (Dratara.Racs.Application.Views.StandardView.IMainBoardMasterDetailsViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }
    #endregion

    #region IMainBoardMasterDetailsViewLocalizableElements Members

    public void HideInputsTab()
    {
      // Index 1 is tabInputs, from the AddRange order. Indexes 2 and 3 in the next methods are the
      // outputs and function-keys tabs.
      tabbedControlGroup.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }

    public void HideOutputsTab()
    {
      tabbedControlGroup.TabPages[2].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }

    public void HideFunctionKeysTab()
    {
      tabbedControlGroup.TabPages[3].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }

    public void OnTestCommand()
    {
      // The call does nothing when no handler has been assigned.
      EventsHandler?.OnTestCommand();
    }

    public string ListGroupHeaderText
    {
      // These setters are write-only and replace the header and tab captions set in the designer.
      set { layoutControlGroup2.Text = value; }
    }

    public string DetailsGroupHeaderText
    {
      set { layoutControlGroup3.Text = value; }
    }

    public string TabDetailsText
    {
      set { layoutControlGroup4.Text = value; }
    }

    public string TabInputsText
    {
      set { tabInputs.Text = value; }
    }

    public string TabOutputsText
    {
      set { tabOutupts.Text = value; }
    }

    public string TabFunctionKeysText
    {
      set { tabFunctionKeys.Text = value; }
    }

    public string TabControlCommandsText
    {
      set { tabControlCommands.Text = value; }
    }

    #endregion
  }
}
