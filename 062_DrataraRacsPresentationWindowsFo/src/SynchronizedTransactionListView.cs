/*
 * Shows synchronized transactions in a DevExpress grid, with editors that turn stored codes into
 * readable names for status, object type, operation, operator and controller. InitGridColumns
 * builds the columns and keeps their editors in fields. FillControls then fills those editors and
 * binds a new transaction collection as the grid's DataSource, so it has to run after the columns
 * exist. FillOperators and FillControllers supply the lookup data separately. Row updates,
 * additions and removals change the bound collection, not the grid. Group rows are redrawn to show
 * the object ID, object type and operation.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Synchronization.Collections;
using Dratara.Domain.Synchronization.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.Collections.Generic;
using System.Linq;
using Communication = Dratara.Domain.Communication;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public partial class SynchronizedTransactionListView : ListView, ISynchronizedTransactionListView, ISynchronizedTransactionListViewEvents
  {
    #region private fields

    /// <summary>
    /// Null until FillControls runs, so UpdateSelectedRow, AddRowAndSelectIt and RemoveSelectedRow
    /// need FillControls to have been called first.
    /// </summary>
    SynchronizedTransactionCollection _synchronizedTransactionCollection = null;
    /// <summary>
    /// Uses the designer's image collection, whose keys sit at index 0 (warn), 1 (success) and 2
    /// (error); FillControls picks images by these indices.
    /// </summary>
    private RepositoryItemImageComboBox _synchronizationStatusItem;
    private RepositoryItemImageComboBox _objectTypeItem = null;
    private RepositoryItemImageComboBox _operationTypeItem = null;
    private RepositoryItemLookUpEdit _operatorLookUpEditItem = null;
    private RepositoryItemLookUpEdit _controllerLookUpEditItem = null;

    #endregion

    #region constructor

    public SynchronizedTransactionListView() : base()
    {
      // Creates the status image collection that InitGridColumns passes to the status editor.
      InitializeComponent();
      HideToolbar();
    }

    #endregion

    #region protected methods

    protected override void InitGridColumns()
    {
      HideNotificationColumn();
      AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
      // Grouping by Timestamp puts every transaction under a timestamp group row, whose text
      // OnGridViewCustomDrawGroupRow replaces.
      AddColumnToGrid(GridControlHelper.CreateColumn("Timestamp", 2).Caption("Timestamp").GroupIndex(0).ShowCaption(false));
      _synchronizationStatusItem = RepositoryItemHelper.CreateItemImageComboBox(synchronizationStatusImageCollection);
      // A 20-pixel column with no caption, so the status shows only as an image.
      AddColumnToGrid(GridControlHelper.CreateColumn("Status", 3, maxWidth: 20).MaxWidth(20).ShowCaption(false).RepositoryItem(_synchronizationStatusItem));
      _objectTypeItem = RepositoryItemHelper.CreateItemImageComboBox();
      AddColumnToGrid(GridControlHelper.CreateColumn("ObjectType", 4).Caption(GridColumnObjectTypeCaption).RepositoryItem(_objectTypeItem));
      AddColumnToGrid(GridControlHelper.CreateColumn("ObjectID", 5).Caption(GridColumnObjectIdentityCaption));
      // The cell shows the operator's IdAndName value but stores ID; the drop-down lists ID and
      // Name.
      _operatorLookUpEditItem = RepositoryItemHelper.CreateItemLookUpEdit("IdAndName", "ID").AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnOperatorRepositoryColumnNameCaption);
      AddColumnToGrid(GridControlHelper.CreateColumn("OperatorID", 6).Caption(GridColumnOperatorCaption).RepositoryItem(_operatorLookUpEditItem));
      _operationTypeItem = RepositoryItemHelper.CreateItemImageComboBox();
      AddColumnToGrid(GridControlHelper.CreateColumn("OperationType", 7).Caption(GridColumnOperationCaption).RepositoryItem(_operationTypeItem));
      // The controller lookup shows Name and reuses the operator name caption for its Name column.
      _controllerLookUpEditItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnOperatorRepositoryColumnNameCaption);
      AddColumnToGrid(GridControlHelper.CreateColumn("ControllerId", 8).Caption(GridColumnControllerCaption).RepositoryItem(_controllerLookUpEditItem));
      AddColumnToGrid(GridControlHelper.CreateColumn("Address", 9).Caption(GridColumnAddressCaption));
      AddColumnToGrid(GridControlHelper.CreateColumn("SynchronizationProcessDetails", 10).Caption(GridColumnSynchronizationProcessDetailsCaption));
      // Format "G" shows the general date and time pattern of the current culture.
      AddColumnToGrid(GridControlHelper.CreateColumn("SendingDate", 11).Caption(GridColumnSendingDate).DisplayFormatString("G", DevExpress.Utils.FormatType.DateTime));
    }

    /// <summary>
    /// Builds each group row's text from a data row inside the group, not from the Timestamp it is
    /// grouped by.
    /// </summary>
    protected override void OnGridViewCustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
    {
      DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
      DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo group = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
      // Other views or row kinds keep the default group text.
      if (group == null || view == null) return;

      int datarowhandle = view.GetDataRowHandleByGroupRowHandle(e.RowHandle);
      // Leaves the default text if the handle does not resolve to a SynchronizedTransaction.
      if (!(GetRow(datarowhandle) is SynchronizedTransaction row)) return;
      // Display text, not the raw value, so the editors' names appear; for ObjectID 42 the text is
      // "[42] <object type name> : <operation name>".
      string ot = view.GetRowCellDisplayText(datarowhandle, "ObjectType");
      string ech = view.GetRowCellDisplayText(datarowhandle, "OperationType");
      int id = row.ObjectID;
      string ev = string.Format("[{0}]", id);

      group.GroupText = "{0} {1} : {2}".FormatWith(ev, ot, ech);
    }

    #endregion

    #region public interface implementations

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      // Codes 1 and 3 are handled here and never reach the base class; every other code goes to
      // the base.
      int commandCode = (int)command.CommandCode;

      switch (commandCode)
      {
        case 1:
          break;

        case 3:
          // Hides the Add button whatever commandState says.
          AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
          break;

        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override object GetSelectedRowId()
    {
      // When no transaction row has focus, the caller gets -7000 in place of an ID.
      if (FocusedRow is SynchronizedTransaction)
        return (FocusedRow as SynchronizedTransaction).ID;
      else return -7000;
    }

    public override void UpdateSelectedRow(object data)
    {
      if (!(data is SynchronizedTransaction))
        throw (new ArgumentException("Invalid param type", nameof(data)));

      SynchronizedTransaction synchronizedTransaction = data as SynchronizedTransaction;
      // Single throws if no item or more than one item has this ID; replacing at the same index
      // keeps the row's position in the collection.
      _synchronizedTransactionCollection[_synchronizedTransactionCollection.IndexOf(_synchronizedTransactionCollection.Single(ap => ap.ID == synchronizedTransaction.ID))] = synchronizedTransaction;
    }

    public override void AddRowAndSelectIt(object data)
    {
      if (!(data is SynchronizedTransaction))
        throw (new ArgumentException("Invalid param type", nameof(data)));

      // Appends to the bound collection, then moves focus to the last grid row.
      _synchronizedTransactionCollection.Add(data as SynchronizedTransaction);
      MoveLast();
    }

    public override void RemoveSelectedRow()
    {
      // FocusedRow as SynchronizedTransaction is null when the focused row is not a transaction,
      // and null is then passed to Remove.
      _synchronizedTransactionCollection.Remove(FocusedRow as SynchronizedTransaction);
    }

    /// <summary>
    /// Empty overrides: this view does nothing for a row deleted elsewhere, for the edit command or
    /// for a double-click.
    /// </summary>
    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
    }

    public override void OnEditCommand()
    {
    }

    public override void OnMouseDoubleClick()
    {

    }

    #endregion

    #region public properties

    /// <summary>
    /// Hides the base property; the getter returns null when the stored handler does not implement
    /// ISynchronizedTransactionListViewEvents.
    /// </summary>
    public new ISynchronizedTransactionListViewEvents EventsHandler
    {
      get
      {
        return base.EventsHandler as ISynchronizedTransactionListViewEvents;
      }
      set
      {
        base.EventsHandler = value;
      }
    }

    #endregion

    #region ISyncronizedTransactionListView implementation

    public void FillControls(SynchronizedTransaction[] synchronizedTransactions, IList<SystemObject> eventSourceTypes,
                             IList<ListItem> synchronizationProcessStatus, IList<ListItem> transactionOperationType)
    {
      // Object type and operation editors get their items added here; only the status editor is
      // cleared first.
      foreach (SystemObject systemObject in eventSourceTypes)
      {
        _objectTypeItem.AddItem(systemObject.Name, systemObject.Code);
      }

      _operationTypeItem.AddItemsFromListItems(transactionOperationType);

      // FirstOrDefault yields null when a status is missing from synchronizationProcessStatus, and
      // reading Name then throws, which sends control to the catch block.
      try
      {
        _synchronizationStatusItem.Items.Clear();
        // Rejected and error statuses share image index 2; pending uses 0 and synchronized uses 1.
        _synchronizationStatusItem.AddItem(synchronizationProcessStatus.FirstOrDefault(i => i.Value.AsByteValue() == (byte)Communication.Enumerations.CommunicationStatus.PendienteDeSincronizar).Name,   (byte)Communication.Enumerations.CommunicationStatus.PendienteDeSincronizar, 0)
                                      .AddItem(synchronizationProcessStatus.FirstOrDefault(i => i.Value.AsByteValue() == (byte)Communication.Enumerations.CommunicationStatus.Sincronizada   ).Name,  (byte)Communication.Enumerations.CommunicationStatus.Sincronizada  , 1)
                                      .AddItem(synchronizationProcessStatus.FirstOrDefault(i => i.Value.AsByteValue() == (byte)Communication.Enumerations.CommunicationStatus.Rechazada      ).Name,     (byte)Communication.Enumerations.CommunicationStatus.Rechazada     , 2)
                                      .AddItem(synchronizationProcessStatus.FirstOrDefault(i => i.Value.AsByteValue() == (byte)Communication.Enumerations.CommunicationStatus.ErrorAlSincronizar).Name,(byte)Communication.Enumerations.CommunicationStatus.ErrorAlSincronizar, 2);
      }
      catch
      {
        // Clears again because some items may have been added before the exception.
        _synchronizationStatusItem.Items.Clear();
        // Fallback labels are the enum member names, so the status column still shows text without
        // localized names.
        _synchronizationStatusItem.AddItem(System.Enum.GetName(typeof(Communication.Enumerations.CommunicationStatus), (byte)Communication.Enumerations.CommunicationStatus.PendienteDeSincronizar),   (byte)Communication.Enumerations.CommunicationStatus.PendienteDeSincronizar, 0)
                                      .AddItem(System.Enum.GetName(typeof(Communication.Enumerations.CommunicationStatus), (byte)Communication.Enumerations.CommunicationStatus.Sincronizada), (byte)Communication.Enumerations.CommunicationStatus.Sincronizada, 1)
                                      .AddItem(System.Enum.GetName(typeof(Communication.Enumerations.CommunicationStatus), (byte)Communication.Enumerations.CommunicationStatus.Rechazada), (byte)Communication.Enumerations.CommunicationStatus.Rechazada, 2)
                                      .AddItem(System.Enum.GetName(typeof(Communication.Enumerations.CommunicationStatus), (byte)Communication.Enumerations.CommunicationStatus.ErrorAlSincronizar), (byte)Communication.Enumerations.CommunicationStatus.ErrorAlSincronizar, 2);
      }

      // ToList copies the array into a new collection, so later changes go to that collection, not
      // to the caller's array; binding it makes the grid show it.
      _synchronizedTransactionCollection = new SynchronizedTransactionCollection(synchronizedTransactions.ToList());
      DataSource = _synchronizedTransactionCollection;
    }

    public void FillOperators(Operator[] operators)
    {
      // Operator cells are matched against each operator's ID, the lookup's value member.
      _operatorLookUpEditItem.DataSource = operators;
    }

    public void FillControllers(AccessController[] controllers)
    {
      // Controller cells are matched by ID and show the controller's Name.
      _controllerLookUpEditItem.DataSource = controllers;
    }

    public new void OnTestCommand()
    {
      // Does nothing when no handler is set or the handler is not a synchronized-transaction
      // events handler.
      EventsHandler?.OnTestCommand();
    }

    #endregion

    #region ISynchronizedTransactionListViewLocalizableElements

    /// <summary>
    /// InitGridColumns reads these captions, so they must be set before the columns are built.
    /// </summary>
    public string GridColumnObjectTypeCaption { get; set; }
    public string GridColumnObjectIdentityCaption { get; set; }
    public string GridColumnOperatorCaption { get; set; }
    public string GridColumnControllerCaption { get; set; }
    public string GridColumnOperationCaption { get; set; }
    public string GridColumnAddressCaption { get; set; }
    public string GridColumnSynchronizationProcessDetailsCaption { get; set; }
    public string GridColumnSendingDate { get; set; }
    public string GridColumnOperatorRepositoryColumnNameCaption { get; set; }

    #endregion
  }
}
