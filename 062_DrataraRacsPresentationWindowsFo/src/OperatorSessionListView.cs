/*
 * Lists operator sessions in a grid and adds a date-range selector to the toolbar; changing the
 * range runs the refresh command. The constructor builds the designer layout, then inserts the
 * selector. InitGridColumns builds lookup columns that show each OperatorID as a name and as a
 * login. FillOperators supplies the lookups' data, and FillControls loads the status combo items,
 * links each session to its operator and binds a new collection to the grid. Row updates, inserts
 * and removals work on that collection, so FillControls must run before them. Add, edit and
 * double-click do nothing here, and disabled sessions with no log-off time are drawn in the
 * offline color.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Domain.Security.Collections;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public partial class OperatorSessionListView : ListView, IOperatorSessionListView
  {
    #region Fields

    /// <summary>
    /// Null until FillControls binds it as the grid's DataSource; the row methods below use it
    /// directly, so they need a prior FillControls call.
    /// </summary>
    private OperatorSessionCollection _operatorSessionCollection;
    /// <summary>
    /// Its current selection is what TimeRangeType, StartDate and EndDate report.
    /// </summary>
    private DateSelectorBarPopupItem<EventLogFilterTimeRangeType> _dateSelectorItem;
    private RepositoryItemLookUpEdit _operatorLookUpEditItem;
    private RepositoryItemLookUpEdit _loginLookUpEditItem;
    private RepositoryItemImageComboBox _disableOptionRepositoryItem;

    #endregion

    #region Constructors

    public OperatorSessionListView()
    {
      // The designer layout must exist before AddDateSelectorItem inserts into the toolbar's bar
      // manager.
      InitializeComponent();

      AddDateSelectorItem();
    }

    #endregion

    #region Private methods

    private void AddDateSelectorItem()
    {
      _dateSelectorItem = new DateSelectorBarPopupItem<EventLogFilterTimeRangeType>(new EventLogFilterTimeRangeItems());
      _dateSelectorItem.DateChanged += DateChanged;

      // Inserting at index 2 in both the manager's items and the first bar's persisted links makes
      // the selector the third entry; the true argument starts a new group before it.
      ListControlToolbar.BarManager.Items.Insert(2, _dateSelectorItem.BarItem);
      ListControlToolbar.BarManager.Bars[0].LinksPersistInfo.Insert(2,
        new LinkPersistInfo(_dateSelectorItem.BarItem, true) );
    }

    /// <summary>
    /// Any range change reloads through the refresh command, which can then read the new range from
    /// the filter properties.
    /// </summary>
    private void DateChanged(object sender, EventArgs e)
    {
      OnRefreshCommand();
    }

    protected override void InitGridColumns()
    {
      //Mirem de no mostrar la columna de notificacio que ve per defecte
      HideNotificationColumn();

      // Both lookups show a combined text field and match grid values on "ID"; the two grid
      // columns below bind the same OperatorID, so one value appears once as a name and once as a
      // login.
      _operatorLookUpEditItem = RepositoryItemHelper
        .CreateItemLookUpEdit("IdAndName", "ID")
          .AddColumn("ID", "ID", 20)
          .AddColumn("Name", GridColumnOperatorRepositoryColumnNameCaption, 80);

      _loginLookUpEditItem = RepositoryItemHelper
        .CreateItemLookUpEdit("IdAndLogin", "ID")
          .AddColumn("ID", "ID", 20)
          .AddColumn("Login", GridColumnOperatorRepositoryColumnLoginCaption, 80);

      AddColumnToGrid(GridControlHelper.CreateColumn("OperatorID", 1)
        .Caption(GridColumnOperatorCaption)
        .Width(200)
        .RepositoryItem(_operatorLookUpEditItem));

      AddColumnToGrid(GridControlHelper.CreateColumn("OperatorID", 2)
        .Caption(GridColumnLoginCaption)
        .Width(200)
        .RepositoryItem(_loginLookUpEditItem));

      // Created empty here; FillControls fills its items on each load.
      _disableOptionRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();      
      AddColumnToGrid(GridControlHelper.CreateColumn("Status", 7)
       .Caption(GridColumnStatus)
       .Width(200)
       .RepositoryItem(_disableOptionRepositoryItem));

      AddColumnToGrid(GridControlHelper.CreateColumn("Hostname", 3)
        .Caption(GridColumnHostnameCaption)
        .Width(200));

      AddColumnToGrid(
        GridControlHelper.CreateColumn("LoginTime", 4)
          .Caption(GridColumnLoginTime)
          .Width(150)
          .DisplayFormatString("G", DevExpress.Utils.FormatType.DateTime)
      );

      AddColumnToGrid(
        GridControlHelper.CreateColumn("LogOffTime", 5)
          .Caption(GridColumnLogOffTime)
          .Width(150)
          .DisplayFormatString("G", DevExpress.Utils.FormatType.DateTime)
      );

      AddColumnToGrid(
        GridControlHelper.CreateColumn("LastActivity", 6)
          .Caption(GridColumnLastActivity)
          .Width(150)
          .DisplayFormatString("G", DevExpress.Utils.FormatType.DateTime)
      );
    }

    /// <summary>
    /// Command code 3 only hides the add button, and codes 1 and 7 leave the state unchanged. Every
    /// other code is handled by the base view.
    /// </summary>
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case 3:
          AddButtonVisibility = BarItemVisibility.Never;
          break;
        case 1:
        case 7:
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    #region ListBaseView<Session> Members

    public override object GetSelectedRowId()
    {
      var operatorSession = this.FocusedRow as Session;

      // -7000 is returned when no row is focused or the focused row isn't a Session.
      return ( operatorSession != null ) ? operatorSession.ID : -7000;
    }

    public override void UpdateSelectedRow(object data)
    {
      if (!(data is Session))
        throw new ArgumentException("Invalid param type", "data");

      var operatorSession = data as Session;
      // Finds the existing row by ID and puts the new instance at that same index. Single throws
      // if no row, or more than one row, has that ID.
      _operatorSessionCollection[_operatorSessionCollection.IndexOf(_operatorSessionCollection.Single(ap => ap.ID == operatorSession.ID))] = operatorSession;
    }

    public override void AddRowAndSelectIt(object data)
    {
      if (!(data is Session))
        throw new ArgumentException("Invalid param type", "data");

      _operatorSessionCollection.Add(data as Session);
      // After appending, focus moves to the grid's last row.
      MoveLast();
    }

    public override void RemoveSelectedRow()
    {
      // If the focused row isn't a Session, the cast gives null and that null is what gets passed
      // to Remove.
      _operatorSessionCollection.Remove(this.FocusedRow as Session);
    }

    public override void ShowSelectedRowInfoDeletedByAnotherUser()
    {
      // DO NOT IMPLEMENT
    }

    public override void OnEditCommand()
    {
      // Do nothing
    }

    public override void OnMouseDoubleClick()
    {
      // Do nothing
    }
    #endregion

    /// <summary>
    /// Hides add, delete, edit and select-all in the context menu, matching the empty edit and
    /// double-click handlers.
    /// </summary>
    protected override void HidePopupMenuItems()
    {
      barAdd.Visibility = BarItemVisibility.Never;
      barDelete.Visibility = BarItemVisibility.Never;
      barEdit.Visibility = BarItemVisibility.Never;
      barSelectAll.Visibility = BarItemVisibility.Never;
    }

    #endregion

    #region IOperatorSessionListView members

    /// <summary>
    /// Hides the base property with a typed one; the getter throws InvalidCastException if the base
    /// handler doesn't implement IOperatorSessionListViewEvents.
    /// </summary>
    public new IOperatorSessionListViewEvents EventsHandler
    {
      get { return (IOperatorSessionListViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(
      Session[] operatorSessions,
      Dratara.Domain.Security.Entities.Operator[] operators,
      IList<ListItem> operatorSessionDisableItems)
    { 

      // Clearing first keeps repeated loads from adding the same items twice. Each Value is parsed
      // as a byte: "2" becomes 2, while a non-numeric value or one above 255 throws. Image index
      // -1 means no image.
      _disableOptionRepositoryItem.Items.Clear();
      foreach (ListItem item in operatorSessionDisableItems)
      {
        _disableOptionRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, byte.Parse(item.Value), -1));
      }

      foreach (Session item in operatorSessions)
      {
        // Sets Operator on the caller's session objects; it stays null when no operator has a
        // matching ID.
        var operatorValue = operators.FirstOrDefault(a => a.ID == item.OperatorID );
        item.Operator = operatorValue;
      }      

      // Each call binds a new collection, replacing the previous one.
      _operatorSessionCollection = new OperatorSessionCollection(operatorSessions.ToList());

      this.DataSource = _operatorSessionCollection;
    }

    public void FillOperators(
      Dratara.Domain.Security.Entities.Operator[] operators
      )
    {
      _operatorLookUpEditItem.DataSource = operators;
      // The login lookup gets a shallow copy of the array, so the two editors don't share one
      // array object.
      _loginLookUpEditItem.DataSource = operators.Clone();
    }

    /// <summary>
    /// The base drawing runs first. Only sessions whose Status equals Disabled and whose LogOffTime
    /// is null get the offline background; every other cell keeps its base appearance.
    /// </summary>
    protected override void OnGridViewCustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
      base.OnGridViewCustomDrawCell(sender, e);

      var session = GetRow(e.RowHandle) as Session;

      if (session!=null)
      {
        if (session.Status == ((int)DisableStates.Disabled))
        {
          if (session.LogOffTime == null)
          {
            e.Appearance.BackColor = RacsSystemColors.GetFor(OnlineStates.Offline);
          }
        }
      }
    }

    public void OnTestCommand()
    {
      // Does nothing when no handler is assigned.
      EventsHandler?.OnTestCommand();  
    }

    #region ListBaseView Members

    /// <summary>
    /// Caption values set before InitGridColumns runs become the column headers; nothing here
    /// applies later changes to columns already built.
    /// </summary>
    public string GridColumnOperatorCaption
    {
      get;
      set;
    }

    public string GridColumnHostnameCaption
    {
      get;
      set;
    }

    public string GridColumnLoginCaption
    {
      get;
      set;
    }

    public string GridColumnLoginTime
    {
      get;
      set;
    }

    public string GridColumnLogOffTime
    {
      get;
      set;
    }

    public string GridColumnLastActivity
    {
      get;
      set;
    }

    public string GridColumnStatus
    {
      get;
      set;
    }

    public string GridColumnOperatorRepositoryColumnNameCaption
    {
      get;
      set;
    }

    public string GridColumnOperatorRepositoryColumnLoginCaption
    {
      get;
      set;
    }    

    #endregion

    #region IListViewFilterControl Members

    /// <summary>
    /// These read the selector's current choice, so after a date change they return the new range.
    /// </summary>
    public EventLogFilterTimeRangeType TimeRangeType
    {
      get { return _dateSelectorItem.SelectedItemTimeRangeType; }      
    }

    public DateTime? StartDate
    {
      get { return _dateSelectorItem.SelectedItemStartTime; }
    }

    public DateTime? EndDate
    {
      get { return _dateSelectorItem.SelectedItemEndTime; }
    }

    #endregion

    #region ICustomTimeRangeFormLocalizableElements

    public string CustomTimeRangeFormButtonApplyText
    {
      get;
      set;
    }

    public string CustomTimeRangeFormButtonCancelText
    {
      get;
      set;
    }

    public string CustomTimeRangeFormCaption
    {
      get;
      set;
    }

    public string CustomTimeRangeFormCaptionInvalidDateValuesValidationMessage
    {
      get;
      set;
    }

    public string CustomTimeRangeFormLabelFrom
    {
      get;
      set;
    }

    public string CustomTimeRangeFormLabelTo
    {
      get;
      set;
    }

    #endregion

    #endregion

    public override void DisposeView()
    {
      // The grid is unbound before the collection is cleared, so clearing doesn't act on a bound
      // grid; the ?. handles views that were never filled.
      gridControl.DataSource = null;
      _operatorSessionCollection?.Clear();

      base.DisposeView();
    }


  }
}
