/*
 * A DevExpress grid list view of communication processes that adds Start and Stop commands, both
 * on the list toolbar and in the row popup menu. The constructor creates those items and wires
 * their clicks to OnStartProcessCommand and OnStopProcessCommand, which pass the request to
 * EventsHandler. FillControls wraps the incoming array in a CommunicationProcessCollection and
 * binds it as DataSource. The update, add, remove and deleted-by-another-user methods then edit
 * that same collection, so FillControls must run before any of them. SetCommandState enables or
 * disables each toolbar and popup pair together by command code.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  public class CommunicationProcessListView : ListView, ICommunicationProcessListView
  {
    /// <summary>
    /// Created only by FillControls and null until then; every row-editing method works through it.
    /// </summary>
    private CommunicationProcessCollection _communicationProcessCollection;

    /// <summary>
    /// Holds the two process-state icons; InitGridColumns refers to them by position, so the order
    /// they are added in matters.
    /// </summary>
    private readonly ImageCollection _processStateImageCollection = new ImageCollection();

    private BarItem _startCommandToolbarItem;
    private BarItem _startCommandPopupMenuItem;
    private BarItem _stopCommandToolbarItem;
    private BarItem _stopCommandPopupMenuItem;

    /// <summary>
    /// Created in InitializeComponent and disposed in Dispose.
    /// </summary>
    private IContainer components;

    public CommunicationProcessListView()
    {
      InitializeComponent();

      // Each time the grid popup opens, the select-all, add and delete entries are hidden again.
      gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(PopupShowing);

      InitProcessStateImageCollection();
      InitStartProcessItems();
      InitStopProcessItems();
    }

    private void PopupShowing(object sender, PopupMenuShowingEventArgs e)
    {
      HidePopupMenuItems();
    }

    private void InitProcessStateImageCollection()
    {
      // Index 0 is the active icon and index 1 the inactive one, matching the image indexes used
      // for the IsActive column.
      _processStateImageCollection.AddImage(Properties.Resources.active_16x16);
      _processStateImageCollection.AddImage(Properties.Resources.inactive_16x16);
    }

    private void InitStartProcessItems()
    {
      // At construction ButtonStartProcessText has not been assigned, so this caption is normally
      // null; OnViewLoaded sets the real text later.
      _startCommandToolbarItem = ListControlToolbar.AddBarButton("startCommandToolbarItem", ButtonStartProcessText,
        4, Properties.Resources.start_16x16, true, BarItemLinkAlignment.Default);
      _startCommandToolbarItem.ItemClick += new ItemClickEventHandler(StartCommandItemClick);

      _startCommandPopupMenuItem = AddBarItemToPopUpMenu("startCommandPopupMenuItem", ButtonStartProcessText,
        4, Properties.Resources.start_16x16, true);
      _startCommandPopupMenuItem.ItemClick += new ItemClickEventHandler(StartCommandItemClick);
    }

    private void InitStopProcessItems()
    {
      // The Stop items get no image, unlike the Start items.
      _stopCommandToolbarItem = ListControlToolbar.AddBarButton("stopCommandToolbarItem", ButtonStopProcessText,
        5, null, true, BarItemLinkAlignment.Default);
      _stopCommandToolbarItem.ItemClick += new ItemClickEventHandler(StopCommandItemClick);

      _stopCommandPopupMenuItem = AddBarItemToPopUpMenu("stopCommandPopupMenuItem", ButtonStopProcessText,
        5, null, true);
      _stopCommandPopupMenuItem.ItemClick += new ItemClickEventHandler(StopCommandItemClick);
    }

    protected override void OnViewLoaded()
    {
      base.OnViewLoaded();

      // Captions are set again here because the text properties are assigned only after the
      // constructor has already created the items.
      _startCommandToolbarItem.Caption = ButtonStartProcessText;
      _startCommandPopupMenuItem.Caption = ButtonStartProcessText;
      _stopCommandToolbarItem.Caption = ButtonStopProcessText;
      _stopCommandPopupMenuItem.Caption = ButtonStopProcessText;
    }

    private void StartCommandItemClick(object sender, ItemClickEventArgs e)
    {
      OnStartProcessCommand();
    }

    private void StopCommandItemClick(object sender, ItemClickEventArgs e)
    {
      OnStopProcessCommand();
    }

    protected override void InitGridColumns()
    {
      // Shows the IsActive value as an icon with no text: true maps to image 0 (active) and false
      // to image 1 (inactive).
      RepositoryItemImageComboBox isActiveGridControl = RepositoryItemHelper.CreateItemImageComboBox(_processStateImageCollection);
      isActiveGridControl.AddItem("", true, 0);
      isActiveGridControl.AddItem("", false, 1);
      AddColumnToGrid(GridControlHelper.CreateColumn("IsActive", 1, false, 0, "", -1)
        .Width(22)
        .FixedWidth(true)
        .ShowCaption(false)
        .RepositoryItem(isActiveGridControl));

      AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 2, false, 0, "", -1)
        .Caption(GridColumnEnableCaption)
        .Width(50));

      AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 3, false, 0, "", -1)
        .Caption(GridColumnNameCaption)
        .Width(150));

      AddColumnToGrid(GridControlHelper.CreateColumn("HostAddress", 4, false, 0, "", -1)
        .Caption(GridColumnHostAddressCaption)
        .Width(150));

      AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription", 5, false, 0, "", -1)
        .Caption(GridColumnDescriptionCaption)
        .Width(400));
    }

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      // Each case sets both the toolbar item and the popup item, so the pair stays in step;
      // unmatched codes go to the base view.
      switch (command.CommandCode)
      {
        case 2101:
          _startCommandToolbarItem.Enabled = IsEnabled(commandState);
          _startCommandPopupMenuItem.Enabled = IsEnabled(commandState);
          break;
        case 2102:
          _stopCommandToolbarItem.Enabled = IsEnabled(commandState);
          _stopCommandPopupMenuItem.Enabled = IsEnabled(commandState);
          break;
        // Command code 1 drives the same Stop items as code 2102.
        case 1:
          _stopCommandToolbarItem.Enabled = IsEnabled(commandState);
          _stopCommandPopupMenuItem.Enabled = IsEnabled(commandState);
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override object GetSelectedRowId()
    {
      // If no row is focused or it is not a CommunicationProcess, the cast yields null and -7000
      // is returned instead of a Code.
      var focusedProcess = FocusedRow as CommunicationProcess;
      if (focusedProcess != null)
        return focusedProcess.Code;
      return -7000;
    }

    public override void UpdateSelectedRow(object data)
    {
      if (!(data is CommunicationProcess))
        throw new ArgumentException("Invalid param type", nameof(data));

      var editedCommunicationProcess = data as CommunicationProcess;
      // Finds the row whose Code matches the edited process and replaces it at that index. Single
      // throws if no row or more than one row has that Code.
      _communicationProcessCollection[_communicationProcessCollection.IndexOf(_communicationProcessCollection
        .Single(process => process.Code == editedCommunicationProcess.Code))] = editedCommunicationProcess;
    }

    public override void AddRowAndSelectIt(object data)
    {
      if (!(data is CommunicationProcess))
        throw new ArgumentException("Invalid param type", nameof(data));

      // MoveLast then moves focus to the row just added at the end.
      _communicationProcessCollection.Add(data as CommunicationProcess);
      MoveLast();
    }

    public override void RemoveSelectedRow()
    {
      // Removes whatever row is focused, so it relies on focus still being on the row meant for
      // removal.
      _communicationProcessCollection.Remove(FocusedRow as CommunicationProcess);
    }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      (FocusedRow as CommunicationProcess).State = 4;
      // Because State is set on the item itself, bindings are reset so the grid shows the change.
      _communicationProcessCollection.ResetBindings();
    }

    protected override void HidePopupMenuItems()
    {
      barSelectAll.Visibility = BarItemVisibility.Never;
      barAdd.Visibility = BarItemVisibility.Never;
      barDelete.Visibility = BarItemVisibility.Never;
    }

    /// <summary>
    /// Hides the base property with a typed view; the getter's cast throws if the base handler is a
    /// different type.
    /// </summary>
    public new ICommunicationProcessListViewEvents EventsHandler
    {
      get { return (ICommunicationProcessListViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(CommunicationProcess[] communicationProcesss)
    {
      // ToList copies the array into a new list, so each call binds a fresh collection and drops
      // any earlier edits.
      _communicationProcessCollection = new CommunicationProcessCollection(communicationProcesss.ToList());
      DataSource = _communicationProcessCollection;
    }

    public void OnTestCommand()
    {
      // Each of these relay methods does nothing when no EventsHandler is assigned.
      EventsHandler?.OnTestCommand();
    }

    public void OnStartProcessCommand()
    {
      EventsHandler?.OnStartProcessCommand();
    }

    public void OnStopProcessCommand()
    {
      EventsHandler?.OnStopProcessCommand();
    }

    public string GridColumnHostAddressCaption { get; set; }
    public string GridColumnEnableCaption { get; set; }
    public string ButtonStartProcessText { get; set; }
    public string ButtonStopProcessText { get; set; }

    protected override void Dispose(bool disposing)
    {
      // Disposes only the container created in InitializeComponent, and only on an explicit
      // dispose.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }
  }
}
