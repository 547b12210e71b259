/*
 * Shows virtual controllers in a DevExpress grid and adds Synchronize and ExportWaitingEvents
 * buttons to both the toolbar and the popup menu. Button clicks go through the On…Command methods
 * to EventsHandler, and SetCommandState sets each button's visibility and enabled state from the
 * command code. FillControls adds a localized suffix to the names of controllers with
 * LackOfLicense set, wraps the array in a VirtualControllerCollection and binds it as DataSource.
 * UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser then change that same collection, so FillControls has to
 * run first. FillProcessStateImages has to add its icons in the order that the server-state
 * column's image indexes expect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using EntityStates = Dratara.Racs.Domain.MainModule.Entities.EntityStates;
using DialogHelper = Dratara.Presentation.Utils.Helpers.DialogHelper;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   /// <summary>
   /// Grid list of VirtualController rows, built on the shared ListView base, that exposes the
   /// IVirtualControllerListView operations.
   /// </summary>
   public class VirtualControllerListView : ListView, IVirtualControllerListView
   {
      /// <summary>
      /// Field name of a column that InitGridColumns creates hidden and that only
      /// ShowVirtualControllerColumn makes visible and groups by.
      /// </summary>
      private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
      /// <summary>
      /// Field name of the communication-server lookup column. ShowCommunicationServerColumn groups
      /// by it, and HideCommunicationServerColumnProc removes it from the view.
      /// </summary>
      private const string COMMUNICATION_SERVER_ID_FIELD_NAME = "CommunicationServerID";
      /// <summary>
      /// SetCommandState matches this code to drive the two Synchronize bar items.
      /// </summary>
      private const short SYNCHRONIZE_COMMAND_CODE = 1072;
      /// <summary>
      /// SetCommandState accepts this code and does nothing with it, and does not pass it to the
      /// base class.
      /// </summary>
      private const short IGNORED_COMMAND_CODE = 1;
      /// <summary>
      /// ServerState value that selects the unknown-state tooltip in
      /// OnToolTipControllerGetActiveObjectInfo.
      /// </summary>
      private const byte UNKNOWN_SERVER_STATE = 7;

      /// <summary>
      /// Icons for the server-state column, looked up by insertion position: FillProcessStateImages
      /// must add active, inactive and unknown as images 0, 1 and 2.
      /// </summary>
      private readonly SvgImageCollection _processStateImageCollection = new SvgImageCollection();
      /// <summary>
      /// Collection bound as the grid's DataSource. It stays null until FillControls runs, and the
      /// row-editing methods depend on it.
      /// </summary>
      private VirtualControllerCollection _virtualControllerCollection;

      #region Commands
      private BarButtonItem _toolbarItemSynchronize;
      private BarItem _popupMenuItemSynchronize;
      private BarButtonItem _toolbarItemExportWaitingEvents;
      private BarItem _popupMenuItemExportWaitingEvents;
      #endregion

      private RepositoryItemLookUpEdit _communicationServersRepositoryItem;
      private GridColumn _serverStateColumn;
      private readonly RepositoryItemImageComboBox _securityModesRepositoryItem;
      /// <summary>
      /// Set by HideCommunicationServerColumn so that ReInitColumns removes the column again after
      /// the base class rebuilds the columns.
      /// </summary>
      private bool _isCommunicationServerColumnHidden;
      private IContainer components;

      public VirtualControllerListView()
      {
         InitializeComponent();
         CreateButtonItems();
         // Hooks per-cell styling, which colours unlicensed rows.
         gridView.RowCellStyle += RowCellStyle;
         _securityModesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
         
         // The lookup shows a server's Name and stores its ID, so the cell bound to
         // CommunicationServerID displays the matching server's name.
         _communicationServersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
         // The dropdown has one Name column with an empty caption.
         _communicationServersRepositoryItem.Columns.Add(new LookUpColumnInfo("Name") {Caption = string.Empty});
      }

      #region Button Items
      private void CreateButtonItems()
      {
         CreateSynchronizeButtonItems();
         CreateExportWaitingEventsButtonItems();
      }

      private void CreateSynchronizeButtonItems()
      {
         // Passes index 4, one before the export items' index 5, to both the toolbar and the popup
         // menu.
         _toolbarItemSynchronize = ListControlToolbar.AddBarButton(
            "toolbarItemSynchronize",
            "Synchronize",
            4, 
            null);
         _toolbarItemSynchronize.SetSvgImage(StandardCommands.Synchronize);
         _popupMenuItemSynchronize = AddBarItemToPopUpMenu(
            "popupMenuItemSynchronize",
            "Synchronize",
            4,
            null);
         _popupMenuItemSynchronize.SetSvgImage(StandardCommands.Synchronize);
         // The toolbar button and the popup item share one handler, so both raise the same
         // synchronize command.
         _toolbarItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
         _popupMenuItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
      }

      private void CreateExportWaitingEventsButtonItems()
      {
         _toolbarItemExportWaitingEvents = ListControlToolbar.AddBarButton(
            name: "toolbarItemExportWaitingEvents",
            caption: "ExportWaitingEvents",
            index: 5);
         _toolbarItemExportWaitingEvents.SetSvgImage(StandardCommands.ExportExcel);
         _popupMenuItemExportWaitingEvents = AddBarItemToPopUpMenu(
            name: "popupMenuItemExportWaitingEvents",
            caption: "ExportWaitingEvents",
            index: 5);
         _popupMenuItemExportWaitingEvents.SetSvgImage(StandardCommands.ExportExcel);
         // The toolbar button and the popup item share one handler, so both raise the same export
         // command.
         _toolbarItemExportWaitingEvents.ItemClick += ToolbarButtonExportWaitingEventsClick;
         _popupMenuItemExportWaitingEvents.ItemClick += ToolbarButtonExportWaitingEventsClick;
      }
      #endregion

      /// <summary>
      /// Colours rows whose VirtualController has LackOfLicense set, but leaves selected rows alone
      /// so the selection colour still shows. The pattern match skips rows that are null or are not
      /// VirtualController.
      /// </summary>
      private void RowCellStyle(object sender, RowCellStyleEventArgs e)
      {
         var negativeBalanceUser = GetRow(e.RowHandle) as VirtualController;
         if (!gridView.GetSelectedRows().Contains(e.RowHandle) && negativeBalanceUser is { LackOfLicense: true })
         {
            e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.NegativeBalance);
         }
      }

      #region Handled events
      private void ToolbarButtonSynchronizeClick(object sender, ItemClickEventArgs e)
      {
         OnSynchronizeCommand();
      }

      private void ToolbarButtonExportWaitingEventsClick(object sender, ItemClickEventArgs e)
      {
         OnExportWaitingEventsCommand();
      }
      #endregion

      /// <summary>
      /// Builds the grid columns. The server-state image combo maps Active, Inactive and Unknown to
      /// image indexes 0, 1 and 2 of _processStateImageCollection. That column is captionless and
      /// fixed at 22 pixels.
      /// </summary>
      protected override void InitGridColumns()
      {
         #region Server State Columns
         var processStateRepository = RepositoryItemHelper.CreateItemImageComboBox(_processStateImageCollection);
         processStateRepository
            .AddItem("", (byte) ProcessStates.Active, 0)
            .AddItem("", (byte) ProcessStates.Inactive, 1)
            .AddItem("", (byte) ProcessStates.Unknown, 2);
         _serverStateColumn = GridControlHelper.CreateColumn("ServerState", 1)
            .Width(22).FixedWidth(true)
            .ShowCaption(false)
            .RepositoryItem(processStateRepository);
         AddColumnToGrid(_serverStateColumn);
         #endregion

         AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
         AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
            .Width(300)
            .Caption(GridColumnNameCaption));
         AddColumnToGrid(
            GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 3)
            .Width(200)
            .VisibleInCustomizationForm(false)
            .Caption(GridColumnVirtualControllerCaption));
         AddColumnToGrid(GridControlHelper.CreateColumn("Address", 4)
            .Width(150)
            .Caption(GridColumnAddressCaption));
         AddColumnToGrid(GridControlHelper.CreateColumn("Port", 5)
            .Width(100)
            .Caption(GridColumnPortCaption));
         AddColumnToGrid(GridControlHelper.CreateColumn("SecurityMode", 6)
            .Width(120)
            .Caption(GridColumnSecurityModeCaption)
            .RepositoryItem(_securityModesRepositoryItem));
         AddColumnToGrid(GridControlHelper.CreateColumn("DisplayType", 7)
            .Width(300)
            .Caption(GridColumnTypeCaption));
         // LackOfLicense is added as a column that stays invisible and is not offered in the
         // customization form.
         AddColumnToGrid(GridControlHelper.CreateColumn("LackOfLicense", 8)
            .VisibleInCustomizationForm(false)
            .Visible(false));
         // Created with index 3, the same index as the virtual controller column above.
         AddColumnToGrid(GridControlHelper.CreateColumn(COMMUNICATION_SERVER_ID_FIELD_NAME, 3)
            .Width(100)
            .Caption(GridColumnCommunicationServerCaption)
            .RepositoryItem(_communicationServersRepositoryItem));

         // The virtual controller column starts hidden. Only ShowVirtualControllerColumn reveals
         // it.
         gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
      }
      
      /// <summary>
      /// After the base class rebuilds the columns, the communication-server column is removed
      /// again if HideCommunicationServerColumn was called. ShowCommunicationServerColumn acts only
      /// when the column still exists, so in that case it does nothing and the column stays gone.
      /// Otherwise the column is shown and grouped.
      /// </summary>
      public override void ReInitColumns()
      {
         base.ReInitColumns();
         if (_isCommunicationServerColumnHidden)
         {
            HideCommunicationServerColumnProc();
         }
         ShowCommunicationServerColumn();
      }

      /// <summary>
      /// The ExportExcel code controls the ExportWaitingEvents items here instead of going to the
      /// base class. Codes not handled here fall through to the base implementation.
      /// </summary>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
         switch (command.CommandCode)
         {
            case (byte)StandardCommands.ExportExcel:
            {
               _toolbarItemExportWaitingEvents.Visibility = IsVisible(commandState);
               _popupMenuItemExportWaitingEvents.Visibility = IsVisible(commandState);
               _toolbarItemExportWaitingEvents.Enabled = IsEnabled(commandState);
               _popupMenuItemExportWaitingEvents.Enabled = IsEnabled(commandState);
               break;
            }
            case IGNORED_COMMAND_CODE:
            {
               break;
            }
            case SYNCHRONIZE_COMMAND_CODE:
            {
               _toolbarItemSynchronize.Visibility = IsVisible(commandState);
               _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
               _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
               _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
               break;
            }
            default:
            {
               base.SetCommandState(command, commandState);
               break;
            }
         }
      }

      /// <summary>
      /// CommandState.None hides the item completely. Every other state shows it, and whether it
      /// can be clicked is decided separately by IsEnabled.
      /// </summary>
      protected override BarItemVisibility IsVisible(CommandState commandState)
      {
         return commandState == CommandState.None ? 
            BarItemVisibility.Never : 
            BarItemVisibility.Always;
      }

      /// <summary>
      /// Returns the focused row's ID, or -7000 when the focused row is missing or is not a
      /// VirtualController.
      /// </summary>
      public override object GetSelectedRowId()
      {
         var virtualController = FocusedRow as VirtualController;
         return virtualController != null ? virtualController.ID : -7000;
      }

      /// <summary>
      /// Rejects anything that is not a VirtualController, including null, because the `is` check
      /// fails for null. It adds the same license suffix as FillControls, then replaces the
      /// collection element with the same ID. Single throws when zero or several elements match.
      /// The replacement is marshalled with Invoke when the call arrives off the UI thread, because
      /// the collection is bound to the grid.
      /// </summary>
      public override void UpdateSelectedRow(object data)
      {
         if (!(data is VirtualController))
         {
            throw new ArgumentException("Invalid param type", nameof(data));
         }

         var virtualController = data as VirtualController;
         if (virtualController != null && virtualController.LackOfLicense)
         {
            virtualController.Name += $" ({CommonTextLocalization.LicenseNotFoundText})";
         }

         if (InvokeRequired)
         {
            Invoke((Action)(() =>
            {
               _virtualControllerCollection[_virtualControllerCollection.IndexOf(_virtualControllerCollection.Single(vc => vc.ID == virtualController.ID))] = virtualController;
            }));
         }
         else
         {
            _virtualControllerCollection[_virtualControllerCollection.IndexOf(_virtualControllerCollection.Single(vc => vc.ID == virtualController.ID))] = virtualController;
         }
      }

      /// <summary>
      /// Appends the controller to the bound collection, then MoveLast focuses the new last row.
      /// </summary>
      public override void AddRowAndSelectIt(object data)
      {
         if (!(data is VirtualController))
         {
            throw new ArgumentException("Invalid param type", nameof(data));
         }

         _virtualControllerCollection.Add(data as VirtualController);
         MoveLast();
      }

      public override void RemoveSelectedRow()
      {
         // Removes the focused row object from the bound collection.
         _virtualControllerCollection.Remove(FocusedRow as VirtualController);
      }

      /// <summary>
      /// Marks the focused row as Deleted, then calls ResetBindings so the grid redraws. The
      /// notification-column tooltip then reports the deletion. The `!` does not guard anything:
      /// when no VirtualController row is focused, the assignment throws.
      /// </summary>
      public override void ShowSelectedRowInfoDeletedByAnotherUser()
      {
         (FocusedRow as VirtualController)!.State = (byte)EntityStates.Deleted;
         _virtualControllerCollection.ResetBindings();
      }
      
      /// <summary>
      /// Builds tooltips only for grid data cells. Non-negative row handles exclude group and
      /// special rows. The finally block always assigns e.Info, so it stays null, and no tooltip
      /// shows, when no case matches or when an early return happens.
      /// </summary>
      protected override void OnToolTipControllerGetActiveObjectInfo(
         object sender,
         ToolTipControllerGetActiveObjectInfoEventArgs e)
      {
         if (!ReferenceEquals(e.SelectedControl, gridControl))
         {
            return;
         }
         ToolTipControlInfo toolTipControlInfo = null;

         try
         {
            var contextView = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
            if (contextView == null)
            {
               return;
            }

            GridHitInfo hitInfo = contextView.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.InRowCell && hitInfo.RowHandle >= 0)
            {
               var virtualController = gridView.GetRow(hitInfo.RowHandle) as VirtualController;
               
               if (virtualController == null)
               {
                  return;
               }

               if (ReferenceEquals(hitInfo.Column, notificationColumn))
               {
                  // A missing State value becomes -1. For example, null gives "-1", which parses
                  // to -1 and does not match Deleted.
                  var state = sbyte.Parse((gridView.GetRowCellValue(hitInfo.RowHandle, "State") ?? -1).ToString());
                  if (state == (byte)EntityStates.Deleted)
                  {
                     toolTipControlInfo = new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), ToolTipObjectDeletedText);
                     // Image 3 of the tooltip controller goes with the deleted-object text.
                     toolTipController.ImageIndex = 3;
                  }
               }
               else if (ReferenceEquals(hitInfo.Column, _serverStateColumn))
               {
                  // Each recognised ServerState gets its own text and ImageIndex -1, meaning no
                  // icon. Any other value leaves the tooltip null.
                  switch (virtualController.ServerState)
                  {
                     case (byte)ProcessStates.Active:
                        toolTipControlInfo = 
                           new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), TooltipVirtualControllerServiceActiveText);
                        toolTipController.ImageIndex = -1;
                        break;
                     case (byte)ProcessStates.Inactive:
                        toolTipControlInfo = 
                           new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), TooltipVirtualControllerServiceInactiveText);
                        toolTipController.ImageIndex = -1;
                        break;
                     case UNKNOWN_SERVER_STATE:
                        toolTipControlInfo = 
                           new ToolTipControlInfo(new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell"), TooltipVirtualControllerServiceUnknownStateText);
                        toolTipController.ImageIndex = -1;
                        break;
                  }
               }
            }
         }
         catch
         {
            e.Info = toolTipControlInfo;
         }
         finally
         {
            e.Info = toolTipControlInfo;
         }
      }

      /// <summary>
      /// Narrows the base handler to the virtual-controller events interface. The getter's cast
      /// fails if the base handler holds some other type.
      /// </summary>
      public new IVirtualControllerListViewEvents EventsHandler
      {
         get => (IVirtualControllerListViewEvents)base.EventsHandler;
         set => base.EventsHandler = value;
      }

      /// <summary>
      /// The order of these three adds sets images 0, 1 and 2, which the server-state combo items
      /// reference.
      /// </summary>
      public void FillProcessStateImages()
      {
         _processStateImageCollection.Add(SystemImageService["virtual_controller_active_grey"]);
         _processStateImageCollection.Add(SystemImageService["virtual_controller_inactive_grey"]);
         _processStateImageCollection.Add(SystemImageService["virtual_controller_unknown_grey"]);
      }

      /// <summary>
      /// Replaces the security-mode items. Each ListItem becomes an entry with its Name as text,
      /// its Value converted to byte as the cell value, and no image.
      /// </summary>
      public void FillSecurityModes(List<ListItem> securityModes)
      {
         _securityModesRepositoryItem.Items.Clear();
         _securityModesRepositoryItem.Items.AddRange(securityModes.ConvertAll(item => new ImageComboBoxItem(item.Name, ConversionHelper.AsByteValue(item.Value), -1)));
     }

      /// <summary>
      /// Changes the incoming controllers in place by appending the license suffix to their names.
      /// Each call then builds a new collection and rebinds the grid to it.
      /// </summary>
      public void FillControls(VirtualController[] virtualControllers)
      {
         foreach (var virtualController in virtualControllers)
         {
            if (virtualController.LackOfLicense)
            {
               virtualController.Name += $" ({CommonTextLocalization.LicenseNotFoundText})";
            }
         }
         _virtualControllerCollection = new VirtualControllerCollection(virtualControllers.ToList());
         DataSource = _virtualControllerCollection;
      }

      /// <summary>
      /// Supplies the servers that the lookup column resolves IDs against.
      /// </summary>
      public void FillCommunicationServers(IList<CommunicationServer> servers)
      {
         _communicationServersRepositoryItem.DataSource = servers;
      }
      
      /// <summary>
      /// Makes the communication-server column visible and groups rows by it at level 0. Does
      /// nothing if the column has been removed.
      /// </summary>
      public void ShowCommunicationServerColumn()
      {
         if (gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
         {
            gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].GroupIndex = 0;
            gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = true;
         }
      }
      
      /// <summary>
      /// Records the choice first, so that later ReInitColumns calls keep the column removed.
      /// </summary>
      public void HideCommunicationServerColumn()
      {
         _isCommunicationServerColumnHidden = true;
         HideCommunicationServerColumnProc();
      }
      
      /// <summary>
      /// Removes the column rather than hiding it, so ShowCommunicationServerColumn has nothing to
      /// restore afterwards.
      /// </summary>
      private void HideCommunicationServerColumnProc()
      {
         if (!gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
         {
            return;
         }

         var column = gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME];
         gridView.Columns.Remove(column);
      }

      public string ShowOpenFolderDialog()
      {
         // Opens the folder dialog with an empty initial path and returns whatever DialogHelper
         // returns.
         return DialogHelper.ShowOpenFolderDialog("");
      }

      /// <summary>
      /// Shows the virtual controller column and makes it the level-0 grouping. Does nothing if the
      /// column is absent.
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
         // Each On…Command method forwards to EventsHandler and does nothing when no handler is
         // assigned.
         EventsHandler?.OnTestCommand();
      }
      
      public void OnSynchronizeCommand()
      {
         EventsHandler?.OnSynchronizeCommand();
      }

      public void OnExportWaitingEventsCommand()
      {
         EventsHandler?.OnExportWaitingEventsCommand();
      }

      #region Localizable Elements

      public string GridColumnVirtualControllerCaption { get; set; }
      public string GridColumnAddressCaption { get; set; }
      public string GridColumnPortCaption { get; set; }
      public string GridColumnSecurityModeCaption { get; set; }
      public string GridColumnTypeCaption { get; set; }
      public string GridColumnCommunicationServerCaption { get; set; }
      public string ButtonCommandstText { get; set; }
      public string DiscoveryControllerText { get; set; }
      public string ButtonRestartControllerText { get; set; }
      public string ButtonSetCommunicationKeyText { get; set; }

      /// <summary>
      /// Write-only property: one value sets the caption of both the popup item and the toolbar
      /// item.
      /// </summary>
      public string ButtonSynchronizeText
      {
         set => _popupMenuItemSynchronize.Caption = _toolbarItemSynchronize.Caption = value;
      }
      /// <summary>
      /// Write-only property: one value sets the caption of both export items.
      /// </summary>
      public string ButtonExportWaitingEventsText
      {
         set => _popupMenuItemExportWaitingEvents.Caption = _toolbarItemExportWaitingEvents.Caption = value;
      }

      public string TooltipVirtualControllerServiceActiveText { get; set; }
      public string TooltipVirtualControllerServiceInactiveText { get; set; }
      public string TooltipVirtualControllerServiceUnknownStateText { get; set; }
      #endregion

      /// <summary>
      /// Disposes the container created in InitializeComponent before the base class disposes the
      /// rest.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Creates the component container released in Dispose and sets the control to scale with its
      /// font.
      /// </summary>
      private void InitializeComponent()
      {
         components = new Container();
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      }
   }
}
