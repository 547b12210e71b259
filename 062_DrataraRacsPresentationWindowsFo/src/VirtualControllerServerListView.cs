/*
 * Shows virtual controller servers in a grid and keeps a collection of them bound to it, with a
 * state icon per row, a security mode editor and a communication server lookup. FillControls must
 * run first, since it creates the collection that the update, add and remove methods change. The
 * Fill methods supply the lookup data and state images that the columns from InitGridColumns
 * display. The communication server column is removed from the grid rather than hidden, and a flag
 * lets ReInitColumns remove it again after the base rebuilds the columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Dto.Communication.Enums;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public class VirtualControllerServerListView : ListView, IVirtualControllerServerListView
  {
    /// <summary>
    /// Field name of the grouping column that starts hidden and is only shown through
    /// ShowVirtualControllerColumn.
    /// </summary>
    private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
    private const string COMMUNICATION_SERVER_ID_FIELD_NAME = "CommunicationServerID";

    /// <summary>
    /// Starts empty; the state column shows no icons until FillProcessStateImages adds them.
    /// </summary>
    private readonly SvgImageCollection _processStateImageCollection = new SvgImageCollection();
    private VirtualControllerServerCollection _virtualControllerServerCollection;
    private readonly RepositoryItemLookUpEdit _communicationServersRepositoryItem;
    private GridColumn _serverStateColumn;
    private readonly RepositoryItemImageComboBox _securityModesRepositoryItem;
    /// <summary>
    /// Set once by HideCommunicationServerColumn and never cleared, so the column stays removed
    /// across every later ReInitColumns.
    /// </summary>
    private bool _isCommunicationServerColumnHidden;

    private System.ComponentModel.IContainer components = null;

    public VirtualControllerServerListView() {
      InitializeComponent();
      _securityModesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

      // The lookup is built with the Name and ID fields, so a CommunicationServerID cell is
      // matched against the ID of the servers given to FillCommunicationServers.
      _communicationServersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
      _communicationServersRepositoryItem.Columns.Add(new LookUpColumnInfo("Name") {
        Caption = string.Empty
      });
    }

    protected override void InitGridColumns()
    {
      // Stored values 0, 1 and 2 go with images 0, 1 and 2, which FillProcessStateImages adds in
      // active, inactive, unknown order, so a ServerState of 1 shows the inactive icon.
      var serverStateRepo = RepositoryItemHelper.CreateItemImageComboBox(_processStateImageCollection);
      serverStateRepo.AddItem(string.Empty, (byte)0, 0);
      serverStateRepo.AddItem(string.Empty, (byte)1, 1);
      serverStateRepo.AddItem(string.Empty, (byte)2, 2);
      _serverStateColumn = GridControlHelper.CreateColumn("ServerState", 1).Width(22).FixedWidth().ShowCaption(false).RepositoryItem(serverStateRepo);
      AddColumnToGrid(_serverStateColumn);

      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
      AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300));
      // Kept out of the customization form so the user cannot show it; only
      // ShowVirtualControllerColumn can.
      AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 3).Caption(GridColumnVirtualControllerCaption).VisibleInCustomizationForm(false).Width(200));
      AddColumnToGrid(GridControlHelper.CreateColumn("Address", 4).Caption(GridColumnAddressCaption).Width(150));
      AddColumnToGrid(GridControlHelper.CreateColumn("Port", 5).Caption(GridColumnPortCaption).Width(100));
      AddColumnToGrid(GridControlHelper.CreateColumn("UID", 6).Caption(GridColumnUniqueIdCaption).Width(150));
      AddColumnToGrid(GridControlHelper.CreateColumn("SecurityMode", 7).Caption(GridColumnSecurityModeCaption).RepositoryItem(_securityModesRepositoryItem).Width(120));
      AddColumnToGrid(GridControlHelper.CreateColumn(COMMUNICATION_SERVER_ID_FIELD_NAME, 3).Caption(GridColumnCommunicationServerCaption).Width(100).RepositoryItem(_communicationServersRepositoryItem));
      gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
    }

    public override void ReInitColumns()
    {
      base.ReInitColumns();

      // Both helpers look the column up by field name first, so after a removal
      // ShowCommunicationServerColumn finds nothing and the column stays gone.
      if (_isCommunicationServerColumnHidden) {
        HideCommunicationServerColumnProc();
      }
      ShowCommunicationServerColumn();
    }

    protected override BarItemVisibility IsVisible(CommandState commandState)
    {
      return commandState == CommandState.NotSuppored ? BarItemVisibility.Never : BarItemVisibility.Always;
    }

    public override object GetSelectedRowId()
    {
      // Returns -7000 when no row is focused or the focused row is not a VirtualControllerServer.
      return (FocusedRow as VirtualControllerServer)?.ID ?? -7000;
    }

    /// <summary>
    /// Replaces the stored entry that has the same ID with the given object. Single throws if no
    /// entry or more than one has that ID.
    /// </summary>
    public override void UpdateSelectedRow(object data)
    {
      var virtualController = data as VirtualControllerServer;
      if (virtualController == null)
      {
        throw new ArgumentException("Invalid param type", "data");
      }
      // A call from another thread is run on the control's thread through Invoke, and the same
      // replacement runs there.
      if (InvokeRequired)
      {
        Invoke(new Action(() => _virtualControllerServerCollection[_virtualControllerServerCollection.IndexOf(_virtualControllerServerCollection.Single(vc => vc.ID == virtualController.ID))] = virtualController));
        return;
      }
      _virtualControllerServerCollection[_virtualControllerServerCollection.IndexOf(_virtualControllerServerCollection.Single(vc => vc.ID == virtualController.ID))] = virtualController;
    }

    /// <summary>
    /// Appends to the bound collection and then moves the focus to the last row, where the new
    /// entry sits.
    /// </summary>
    public override void AddRowAndSelectIt(object data)
    {
      var virtualController = data as VirtualControllerServer;
      if (virtualController == null)
      {
        throw new ArgumentException("Invalid param type", nameof(data));
      }

      _virtualControllerServerCollection.Add(virtualController);
      MoveLast();
    }

    public override void RemoveSelectedRow()
    {
      _virtualControllerServerCollection.Remove(FocusedRow as VirtualControllerServer);
    }

    /// <summary>
    /// Builds a cell tooltip for the notification and server state columns; any path that leaves
    /// info null clears the tooltip through the finally block.
    /// </summary>
    protected override void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
      if (e.SelectedControl != gridControl)
        return;

      ToolTipControlInfo info = null;
      try
      {
        var view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
        if (view == null) return;
        var hi = view.CalcHitInfo(e.ControlMousePosition);
        // Negative row handles are not data rows, such as group rows, so they get no tooltip.
        if (hi.InRowCell && hi.RowHandle >= 0)
        {
          var row = gridView.GetRow(hi.RowHandle) as VirtualControllerServer;
          if (row == null) {
            return;
          }

          if (hi.Column == notificationColumn)
          {
            // A missing State value becomes "-1", so it never equals Deleted; a value that is not
            // an sbyte makes Parse throw, and the catch then swallows the error.
            if ((sbyte.Parse(gridView.GetRowCellValue(hi.RowHandle, "State")?.ToString() ?? "-1")) == (int)Dratara.Racs.Domain.MainModule.Entities.EntityState.Deleted)
            {
              info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), ToolTipObjectDeletedText);
              // Image 3 is shown only with the deleted-object text; the server state tooltips
              // below set -1 so they show no image.
              toolTipController.ImageIndex = 3;
            }
            // Returning here lets the finally block publish the deleted tooltip or clear it; the
            // state column check is never reached.
            return;
          }

          if (hi.Column == _serverStateColumn)
          {
            // A ServerState outside the three cases leaves info null, so no tooltip is shown.
            switch ((ServerState)row.ServerState)
            {
              case ServerState.Active:
                info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), TooltipVirtualControllerServiceActiveText);
                toolTipController.ImageIndex = -1;
                break;
              case ServerState.Inactive:
                info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), TooltipVirtualControllerServiceInactiveText);
                toolTipController.ImageIndex = -1;
                break;
              case ServerState.Unknown:
                info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), TooltipVirtualControllerServiceUnknownStateText);
                toolTipController.ImageIndex = -1;
                break;
            }
          }
        }
      }
      catch
      {
        e.Info = info;
      }
      finally
      {
        e.Info = info;
      }
    }

    public IVirtualControllerServerListViewEvents EventsHandler
    {
      // The cast throws InvalidCastException if the base holds a handler that does not implement
      // this interface.
      get { return (IVirtualControllerServerListViewEvents) base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public string GridColumnVirtualControllerCaption { get; set; }
    public string GridColumnAddressCaption { get; set; }
    public string GridColumnPortCaption { get; set; }
    public string GridColumnUniqueIdCaption { get; set; }
    public string GridColumnSecurityModeCaption { get; set; }
    public string GridColumnTypeCaption { get; set; }
    public string GridColumnCommunicationServerCaption { get; set; }
    public string ButtonCommandsText { get; set; }
    public string DiscoveryControllerText { get; set; }
    public string ButtonRestartControllerText { get; set; }
    public string ButtonSetCommunicationKeyText { get; set; }
    public string TooltipVirtualControllerServiceActiveText { get; set; }
    public string TooltipVirtualControllerServiceInactiveText { get; set; }
    public string TooltipVirtualControllerServiceUnknownStateText { get; set; }

    /// <summary>
    /// The order of these three adds matters, as it sets image indexes 0, 1 and 2 used by the state
    /// column. Calling it again appends duplicates after them.
    /// </summary>
    public void FillProcessStateImages()
    {
      _processStateImageCollection.Add(SystemImageService["virtual_controller_active_grey"]);
      _processStateImageCollection.Add(SystemImageService["virtual_controller_inactive_grey"]);
      _processStateImageCollection.Add(SystemImageService["virtual_controller_unknown_grey"]);
    }

    public override void SetCommandState(ICommand command, CommandState commandState) {
      // Commands with code 1 are skipped, so their state is never changed through this view.
      if (command.CommandCode != 1) {
        base.SetCommandState(command, commandState);
      }
    }

    public void FillSecurityModes(List<ListItem> securityModes)
    {
      // Clearing first keeps a repeated call from adding duplicate entries. Each value becomes a
      // byte so it matches the byte SecurityMode values in the grid cells.
      _securityModesRepositoryItem.Items.Clear();
      _securityModesRepositoryItem.Items.AddRange(securityModes.ConvertAll(item=>new ImageComboBoxItem(item.Name, ConversionHelper.AsByteValue(item.Value))));
    }

    public void FillControls(VirtualControllerServer[] virtualControllerServers)
    {
      // A new collection is made on each call and bound as the data source, replacing the rows and
      // any earlier edits shown.
      _virtualControllerServerCollection = new VirtualControllerServerCollection(virtualControllerServers.ToList());
      DataSource = _virtualControllerServerCollection;
    }

    public void FillCommunicationServers(IList<CommunicationServer> servers)
    {
      _communicationServersRepositoryItem.DataSource = servers;
    }

    /// <summary>
    /// Grouping by the column at index 0 groups rows by communication server. The call does nothing
    /// once the column has been removed.
    /// </summary>
    public void ShowCommunicationServerColumn()
    {
      if (gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
      {
        gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].GroupIndex = 0;
        gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = true;
      }
    }

    public void HideCommunicationServerColumn()
    {
      // The flag is set before removal so that ReInitColumns repeats the removal after the base
      // rebuilds the grid columns.
      _isCommunicationServerColumnHidden = true;
      HideCommunicationServerColumnProc();
    }

    private void HideCommunicationServerColumnProc()
    {
      if (!gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
      {
        return;
      }

      var column = gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME];
      // Removing the column, not hiding it, means ShowCommunicationServerColumn can't bring it
      // back.
      gridView.Columns.Remove(column);
    }

    public string ShowOpenFolderDialog()
    {
      // Returns whatever path the dialog helper gives back, starting from an empty initial folder.
      return DialogHelper.ShowOpenFolderDialog(string.Empty);
    }

    /// <summary>
    /// Makes this column the first grouping level and shows it, if it is still in the grid.
    /// </summary>
    public void ShowVirtualControllerColumn()
    {
      if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
      {
        gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
        gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
      }
    }

    public void OnTestCommand()
    {
      // Does nothing when no events handler has been set.
      EventsHandler?.OnTestCommand();
    }

    #region Component Designer generated code

    /// <summary>
    /// Disposes the designer container only on an explicit dispose, then lets the base release its
    /// own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    }

    #endregion
  }
}
