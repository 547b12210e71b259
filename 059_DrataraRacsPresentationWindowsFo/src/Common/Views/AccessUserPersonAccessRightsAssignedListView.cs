/*
 * Shows the access rights assigned to a user or person in a DevExpress grid, where each row is an
 * AssignedRightsViewData that is either the subject's own right or one inherited from another
 * object. The constructor adds a toolbar button and a matching popup menu item for each extra
 * action (enable, disable, edit or clear time range, delete out-of-date, copy), and both routes go
 * to the same handler, which forwards to EventsHandler. The presenter then pushes command states,
 * captions and data back through the interface members. Several members share one snapshot of the
 * selected rows, which GetSelectedRowsIds builds and which the enable, disable and remove methods
 * read, so a selection query must come before those calls. FillControls supplies the bound
 * collection that every row edit works on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
   public partial class AccessUserPersonAccessRightsAssignedListView : AssignedListView, IAccessUserPersonAccessRightsAssignedListView
   {
      #region Fields

      /// <summary>
      /// The bound collection behind the grid, set by FillControls; the update, add, remove and
      /// enable methods all change this one instance.
      /// </summary>
      private AssignedRightsViewDataCollection _assignedAccessRightsCollection;
      /// <summary>
      /// Kept as fields because InitGridColumns creates these editors while the Fill methods fill
      /// their items later, so the columns must exist before the presenter supplies lists.
      /// </summary>
      protected RepositoryItemImageComboBox _inheritanceTypeRepositoryItem;
      protected RepositoryItemImageComboBox _typeRepositoryItem;
      private RepositoryItemDateEdit _activationTimeRepositoryItem;
      private RepositoryItemDateEdit _expiryTimeRepositoryItem;
      protected readonly BarItem popupMenuItemEnableAccessRights;
      protected readonly BarItem popupMenuItemDisableAccessRights;
      protected readonly BarItem popupMenuItemCopyOnBasedAccessRights;
      protected readonly BarItem popupMenuItemEditTimeRangeAccessRights;
      protected readonly BarItem popupMenuItemClearTimeRangeAccessRights;
      protected readonly BarItem popupMenuItemDeleteOutOfDateAccessRights;
      protected readonly BarItem toolbarMenuItemEnableAccessRights;
      protected readonly BarItem toolbarMenuItemDisableAccessRights;
      protected readonly BarItem toolbarMenuItemCopyOnBasedAccessRights;
      protected readonly BarItem toolbarMenuItemEditTimeRangeAccessRights;
      protected readonly BarItem toolbarMenuItemClearTimeRangeAccessRights;
      protected readonly BarItem toolbarMenuItemDeleteOutOfDateAccessRights;
      /// <summary>
      /// Gate for the copy items that SetCommandState reads only when it runs; setting it later
      /// does not change the items until the next command state arrives.
      /// </summary>
      private bool _copyRightsOptionEnabled;
      /// <summary>
      /// Gate for the edit and clear time-range items that SetCommandState combines with the
      /// command state.
      /// </summary>
      protected bool EditTimeRangeOptionsEnabled;
      private bool _enableOptionEnabled;
      /// <summary>
      /// Snapshot of the rows selected at the last GetSelectedRowsIds call, which
      /// EnableSelectedAssignedAccessRights, DisableSelectedAssignedAccessRights and
      /// RemoveSelectedRow read instead of asking the grid again.
      /// </summary>
      private List<AssignedRightsViewData> _selectedRightsData;
      /// <summary>
      /// Rows whose enabled flag was actually flipped by the last enable or disable call;
      /// EnabledChagnedRowsIds reads it.
      /// </summary>
      private List<AssignedRightsViewData> _changedRightsData;
      /// <summary>
      /// Start and end chosen in the last confirmed time-range dialog; a cancelled dialog leaves
      /// them as they were.
      /// </summary>
      private DateTime? _lastSelectedActivationTime;
      private DateTime? _lastSelectedExpiryTime;

      #endregion Fields

      /// <summary>
      /// Each action is created twice, once on the toolbar and once in the popup menu, and both
      /// items subscribe the same handler so the two routes behave the same.
      /// </summary>
      public AccessUserPersonAccessRightsAssignedListView()
      {
         InitializeComponent();

         toolbarMenuItemEnableAccessRights = AssignedListControlToolbar
            .AddBarItemWithSvgImage("toolbarMenuItemEnableAccessRights", "ButtonEnableText", 4,
                                    SystemImageService["check"], true);
         popupMenuItemEnableAccessRights = AddItemToPopUpMenuWithSvgImage("bEnable", "ButtonEnableText",
                                                                          3, SystemImageService["check"], true);
         popupMenuItemEnableAccessRights.ItemClick += BarEnableAccessRightsItemClick;
         toolbarMenuItemEnableAccessRights.ItemClick += BarEnableAccessRightsItemClick;

         toolbarMenuItemDisableAccessRights = AssignedListControlToolbar
            .AddBarItemWithSvgImage("toolbarMenuItemDisableAccessRights", "ButtonDisableText", 5,
                                    SystemImageService["uncheck"], false);
         popupMenuItemDisableAccessRights = AddItemToPopUpMenuWithSvgImage("bDisable", "ButtonDisableText",
                                                                           4, SystemImageService["uncheck"], false);
         popupMenuItemDisableAccessRights.ItemClick += BarDisableAccessRightsItemClick;
         toolbarMenuItemDisableAccessRights.ItemClick += BarDisableAccessRightsItemClick;

         toolbarMenuItemEditTimeRangeAccessRights = AssignedListControlToolbar
           .AddBarItemWithSvgImage("toolbarMenuItemEditTimeRangeAccessRights", "ButtonEditTimeRangeText", 6,
                                    SystemImageService.GetSvgSystemObjectImage((short)SystemObjectType.AccessRight, (short)AccessRightTypeCode.UserObject), true);
         popupMenuItemEditTimeRangeAccessRights = AddItemToPopUpMenuWithSvgImage("popupMenuItemEditTimeRangeAccessRights", "ButtonEditTimeRangeText",
                                                                           5, SystemImageService.GetSvgSystemObjectImage((short)SystemObjectType.AccessRight, (short)AccessRightTypeCode.UserObject), true);
         popupMenuItemEditTimeRangeAccessRights.ItemClick += BarEditTimeRangeAccessRightsItemClick;
         toolbarMenuItemEditTimeRangeAccessRights.ItemClick += BarEditTimeRangeAccessRightsItemClick;

         toolbarMenuItemClearTimeRangeAccessRights = AssignedListControlToolbar
           .AddBarItemWithSvgImage("toolbarMenuItemClearTimeRangeAccessRights", "ButtonClearTimeRangeText", 7,
                                    SystemImageService.GetSvgSystemObjectImage((short)SystemObjectType.AccessRight, 5), false);
         popupMenuItemClearTimeRangeAccessRights = AddItemToPopUpMenuWithSvgImage("popupMenuItemClearTimeRangeAccessRights", "ButtonClearTimeRangeText",
                                                                           6, SystemImageService.GetSvgSystemObjectImage((short)SystemObjectType.AccessRight, 5), false);
         popupMenuItemClearTimeRangeAccessRights.ItemClick += BarClearTimeRangeAccessRightsItemClick;
         toolbarMenuItemClearTimeRangeAccessRights.ItemClick += BarClearTimeRangeAccessRightsItemClick;

         toolbarMenuItemDeleteOutOfDateAccessRights = AssignedListControlToolbar
           .AddBarItemWithSvgImage("toolbarMenuItemDeleteOutOfDateAccessRights", "ButtonDeleteOutOfDateText", 8,
                                    SystemImageService["calendar_clear_out_off_date"], false);
         popupMenuItemDeleteOutOfDateAccessRights = AddItemToPopUpMenuWithSvgImage("popupMenuItemDeleteOutOfDateAccessRights", "ButtonDeleteOutOfDateText",
                                                                           7, SystemImageService["calendar_clear_out_off_date"], false);
         popupMenuItemDeleteOutOfDateAccessRights.ItemClick += BarDeleteOutOfDateAccessRightsItemClick;
         toolbarMenuItemDeleteOutOfDateAccessRights.ItemClick += BarDeleteOutOfDateAccessRightsItemClick;

         toolbarMenuItemCopyOnBasedAccessRights = AssignedListControlToolbar
            .AddBarItemWithSvgImage("toolbarMenuItemCopyOnBasedAccessRights", "ButtonCopyText", 9,
                                    SystemImageService["copy"], true);
         popupMenuItemCopyOnBasedAccessRights = AddItemToPopUpMenuWithSvgImage("bCopyOnBasedAccessRule", "ButtonCopyOnBasedAccessRuleText",
                                                                          8, SystemImageService["copy"], true);
         popupMenuItemCopyOnBasedAccessRights.ItemClick += BarCopyOnBasedAccessRightsItemClick;
         toolbarMenuItemCopyOnBasedAccessRights.ItemClick += BarCopyOnBasedAccessRightsItemClick;

         // Grid events come last, after every bar item exists, so a handler can never run against
         // an item field that is still unset.
         gridView.FocusedRowChanged += RowFocusedChanged;
         gridView.SelectionChanged += SelectionChanged;
         gridView.CustomDrawCell += CustomDrawCell;
      }

      /// <summary>
      /// Rows with InheritedFromObjectType of zero or more are inherited rights. Their cells are
      /// drawn in italics and in the disabled-row color, except the inheritance column, which keeps
      /// its own coloring from the inheritance editor. Example: a row with InheritedFromObjectType
      /// 2 draws every cell in italics, and every cell but that column in grey; an own row (-1) is
      /// drawn normally.
      /// </summary>
      private void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
      {
         var row = gridView.GetRow(e.RowHandle) as AssignedRightsViewData;
         if (row != null && row.InheritedFromObjectType >= 0)
         {
            if (e.Column.FieldName != "InheritedFromObjectType")
            {
               e.Appearance.ForeColor = SystemColorService.GetGridViewDisabledRowForeColor();
            }

            e.Appearance.FontStyleDelta = FontStyle.Italic;
         }
      }

      private void SelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         OnSelectionChanged();
      }

      /// <summary>
      /// Calls GetSelectedRowsIds only for its side effect of refreshing _selectedRightsData. It
      /// returns true when at least one selected row is an own right, so a selection made up only
      /// of inherited rows gives false.
      /// </summary>
      private bool SelectionContainsModifiyableRow()
      {
         GetSelectedRowsIds();
         if (_selectedRightsData.Where(rightData => rightData.Inherited == false).ToList().Count() > 0)
         {
            return true;
         }
         return false;
      }

      private void BarCopyOnBasedAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
         OnBasedAccessRightsCopy();
      }

      private void BarEnableAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
         OnEnableCommand();
      }

      private void BarEditTimeRangeAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
         OnEditTimeRangeCommand();
      }

      private void BarClearTimeRangeAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
         OnClearTimeRangeCommand();
      }

      private void BarDeleteOutOfDateAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
         OnDeleteOutOfDateCommand();
      }

      private void BarDisableAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
         OnDisableCommand();
      }

      /// <summary>
      /// Builds the eight columns in display order and keeps the editors in fields for the Fill
      /// methods. The caption and null-text properties are read here, so they must be set before
      /// this runs. Both time columns use the "g" format (short date plus short time).
      /// </summary>
      protected override void InitGridColumns()
      {

         AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightId", 1)
                            .Caption("ID")
                            .Width(50));

         AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightName", 2)
                            .Caption(GridColumnNameCaption)
                            .Width(200)
                            .Link(DocumentViewTypeCode.AccessLevel, "AccessRightName", "AccessRightId"));

         _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
         AddColumnToGrid(GridControlHelper.CreateColumn("AssignedRightType", 3)
                 .Caption(GridColumnTypeCaption)
                 .Width(100)
                 .RepositoryItem(_typeRepositoryItem));

         _inheritanceTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
         _inheritanceTypeRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;

         AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromObjectType", 4)
                            .Caption(GridColumnInheritedFromObjectTypeCaption)
                            .Width(175)
                            .RepositoryItem(_inheritanceTypeRepositoryItem));

         AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromObjectName", 5)
                         .Caption(GridColumnInheritedFromObjectNameCaption)
                         .Width(175));


         _activationTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnActivationTimeNullText);
         _expiryTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnExpiryTimeNullText);
         AddColumnToGrid(GridControlHelper.CreateColumn("ActivationTime", 6)
                            .HeaderHAlignment(HorzAlignment.Center)
                            .HeaderWordWrap(WordWrap.Wrap)
                            .Caption(GridColumnActivationTimeCaption)
                            .Width(100)
                            .DisplayFormatString("g", FormatType.DateTime)
                            .RepositoryItem(_activationTimeRepositoryItem));

         AddColumnToGrid(GridControlHelper.CreateColumn("ExpiryTime", 7)
                           .HeaderHAlignment(HorzAlignment.Center)
                           .HeaderWordWrap(WordWrap.Wrap)
                           .Caption(GridColumnExpiryTimeCaption)
                           .Width(100)
                           .DisplayFormatString("g", FormatType.DateTime)
                           .RepositoryItem(_expiryTimeRepositoryItem));

         AddColumnToGrid(GridControlHelper.CreateColumn("AssignedRightEnabled", 8)
                            .Caption(GridColumnEnableCaption)
                            .Width(100));
      }

      /// <summary>
      /// Overridden with an empty body so that selecting an empty row has no effect in this view.
      /// </summary>
      protected override void OnEmptyRowSelected()
      {
      }

      /// <summary>
      /// Maps each command code to its bar items. Enabled comes from the command state, and for the
      /// copy and time-range items also from the matching option flag as it stands at this moment.
      /// Tag stores whether the item may be shown at all (anything but NotVisible). Assign also
      /// drives the edit and clear time-range items, and codes not listed here go to the base view.
      /// </summary>
      public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
      {
         switch (command.CommandCode)
         {
            case CommandCode.AccessUserPersonAccessRight_Assign:

               AssignButtonEnabled = IsEnabled(commandState);
               AssignButtonVisibility = IsVisible(commandState);

               barAssign.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;

               toolbarMenuItemEditTimeRangeAccessRights.Enabled = IsEnabled(commandState) && EditTimeRangeOptionsEnabled;
               popupMenuItemEditTimeRangeAccessRights.Enabled = IsEnabled(commandState) && EditTimeRangeOptionsEnabled;
               popupMenuItemEditTimeRangeAccessRights.Visibility = IsVisible(commandState);
               popupMenuItemEditTimeRangeAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;

               toolbarMenuItemClearTimeRangeAccessRights.Enabled = IsEnabled(commandState) && EditTimeRangeOptionsEnabled;
               popupMenuItemClearTimeRangeAccessRights.Enabled = IsEnabled(commandState) && EditTimeRangeOptionsEnabled;
               popupMenuItemClearTimeRangeAccessRights.Visibility = IsVisible(commandState);
               popupMenuItemClearTimeRangeAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;

               break;
            case CommandCode.AccessUserPersonAccessRights_CopyBaseOn:
               toolbarMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) && _copyRightsOptionEnabled;
               popupMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) && _copyRightsOptionEnabled;
               popupMenuItemCopyOnBasedAccessRights.Visibility = IsVisible(commandState);
               popupMenuItemCopyOnBasedAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;
               break;
            case CommandCode.AccessUserPersonAccessRight_Remove:
               RemoveAssignButtonEnabled = IsEnabled(commandState);
               RemoveAssignButtonVisibility = IsVisible(commandState);
               barRemoveAssign.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;
               break;

            case CommandCode.AccessUserPersonAccessRights_Enable:
               toolbarMenuItemEnableAccessRights.Enabled = IsEnabled(commandState);
               popupMenuItemEnableAccessRights.Enabled = IsEnabled(commandState);
               toolbarMenuItemEnableAccessRights.Visibility = IsVisible(commandState);
               popupMenuItemEnableAccessRights.Visibility = IsVisible(commandState);
               toolbarMenuItemEnableAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;
               popupMenuItemEnableAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;
               break;
            case CommandCode.AccessUserPersonAccessRights_Disable:
               toolbarMenuItemDisableAccessRights.Enabled = IsEnabled(commandState);
               popupMenuItemDisableAccessRights.Enabled = IsEnabled(commandState);
               toolbarMenuItemDisableAccessRights.Visibility = IsVisible(commandState);
               popupMenuItemDisableAccessRights.Visibility = IsVisible(commandState);
               toolbarMenuItemDisableAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;
               popupMenuItemDisableAccessRights.Tag = commandState != Dratara.Application.Commands.CommandState.NotVisible;
               break;
            case 1:
               break;

            default:
               base.SetCommandState(command, commandState);
               break;
         }
      }

      /// <summary>
      /// Returns the focused row's AccessRightId, or the Empty special id when no focused row holds
      /// AssignedRightsViewData.
      /// </summary>
      public override object GetSelectedRowId()
      {
         var accessRightsData = FocusedRow as AssignedRightsViewData;
         if (accessRightsData != null)
         {
            return accessRightsData.AccessRightId;
         }

         return (int)SpecialEntityId.Empty;
      }

      /// <summary>
      /// A null argument is ignored and any other type throws ArgumentException. The own
      /// (non-inherited) entry with the same AccessRightId is replaced in place, so inherited rows
      /// that share the id stay as they are; Single throws when there is no such own entry or more
      /// than one.
      /// </summary>
      public override void UpdateSelectedRow(object data)
      {
         if (data == null)
         {
            return;
         }

         if (!(data is AssignedRightsViewData))
         {
            throw new ArgumentException("Invalid param type", "data");
         }

         AssignedRightsViewData assignedAccessRights = data as AssignedRightsViewData;
         _assignedAccessRightsCollection[_assignedAccessRightsCollection.IndexOf(_assignedAccessRightsCollection.Single(assignedRight => assignedRight.AccessRightId == assignedAccessRights.AccessRightId && assignedRight.Inherited == false))] = assignedAccessRights;
      }

      /// <summary>
      /// Only a List&lt;AssignedRightsViewData&gt; is accepted. Rows whose InheritedFromObjectType
      /// is -1 are forced to Inherited = false so they count as own rights for later edits. After
      /// every row is appended, the view moves to the last row.
      /// </summary>
      public override void AddRowsAndSelectIt(object data)
      {
         var collection = data as List<AssignedRightsViewData>;
         if (!(data is List<AssignedRightsViewData>))
         {
            throw new ArgumentException("Invalid param type", "data");
         }

         foreach (var assignedAccessRightses in collection)
         {
            if (assignedAccessRightses.InheritedFromObjectType == -1)
            {
               assignedAccessRightses.Inherited = false;
            }
            _assignedAccessRightsCollection.Add(assignedAccessRightses);
         }

         MoveLast();
      }

      /// <summary>
      /// Also replaces _selectedRightsData with the rows behind the selected handles, in the same
      /// order as the returned ids. Example: handles {0, 3} whose rows have ids 12 and 40 give [12,
      /// 40] and a two-item snapshot.
      /// </summary>
      public override Int32[] GetSelectedRowsIds()
      {
         Int32[] selectedRows = gridView.GetSelectedRows();
         var intList = new List<int>();
         _selectedRightsData = new List<AssignedRightsViewData>();
         foreach (int selectedRow in selectedRows)
         {
            var assignedAccessRightsData = gridView.GetRow(selectedRow) as AssignedRightsViewData;
            _selectedRightsData.Add(assignedAccessRightsData);
            intList.Add(assignedAccessRightsData.AccessRightId);
         }
         return intList.ToArray();
      }

      /// <summary>
      /// Works from the snapshot of the last GetSelectedRowsIds call and removes only the own entry
      /// for each id, so inherited rows with the same id remain.
      /// </summary>
      public override void RemoveSelectedRow()
      {
         foreach (var assignedRight in _selectedRightsData)
         {
            var rightToRemove = _assignedAccessRightsCollection.FirstOrDefault(aar => aar.AccessRightId == assignedRight.AccessRightId && aar.Inherited == false);
            _assignedAccessRightsCollection.Remove(rightToRemove);
         }
      }

      /// <summary>
      /// Marks the focused row as deleted, then ResetBindings makes the grid redraw it, since the
      /// grid is not told about the state change.
      /// </summary>
      public override void ShowSelectedRowInfoDeletedByAnotherUser()
      {
         (FocusedRow as AssignedRightsViewData).State = DataState.Deleted;
         _assignedAccessRightsCollection.ResetBindings();
      }

      /// <summary>
      /// False when no row is focused or the focused row is not AssignedRightsViewData.
      /// </summary>
      public bool IsSelectedRowInherited
      {
         get
         {
            var selectedAccessRight = FocusedRow as AssignedRightsViewData;
            return selectedAccessRight != null && selectedAccessRight.Inherited;
         }
      }

      /// <summary>
      /// Reading this property refreshes the selection snapshot as a side effect (see
      /// SelectionContainsModifiyableRow).
      /// </summary>
      public bool IsSelectionContainsRemovableRow
      {
         get
         {
            return SelectionContainsModifiyableRow();
         }
      }

      /// <summary>
      /// Enumerates a ToList copy, because removing items from the collection while iterating it
      /// directly would break the enumeration.
      /// </summary>
      public void RemoveRowsNotInherited()
      {
         foreach (var assignedRights in _assignedAccessRightsCollection.Where(assignedRights => assignedRights.Inherited == false).ToList())
         {
            _assignedAccessRightsCollection.Remove(assignedRights);
         }
      }

      /// <summary>
      /// Opens the time-range dialog modally, with this view as owner and "t" as the format
      /// argument. Only an OK result stores the chosen start and end for LastSelectedActivationTime
      /// and LastSelectedExpiryTime and returns true; any other result returns false and keeps the
      /// values from before.
      /// </summary>
      public bool ShowTimeRangeEditView(string viewCaption, DateTime? initialActivatioTime, DateTime? initialExpirtyTime)
      {
         var dialog = new CustomTimeRangeForm(initialActivatioTime, initialExpirtyTime, "t");
         dialog.Text = viewCaption;

         if (dialog.ShowDialog(this) == DialogResult.OK)
         {
            _lastSelectedActivationTime = dialog.StartDate;
            _lastSelectedExpiryTime = dialog.EndDate;
            return true;
         }

         return false;
      }

      public DateTime? LastSelectedActivationTime
      {
         get { return _lastSelectedActivationTime; }
      }

      public DateTime? LastSelectedExpiryTime
      {
         get { return _lastSelectedExpiryTime; }
      }

      /// <summary>
      /// Finds the row by AccessRightId, clears the current selection and then focuses and selects
      /// only that row. BeginUpdate and EndUpdate wrap these steps so the grid repaints once rather
      /// than once per row.
      /// </summary>
      public void SetSelectedRowId(int id)
      {
         var handle = gridView.LocateByValue("AccessRightId", id);
         gridView.BeginUpdate();
         gridView.GetSelectedRows().ForEach(selectedHandle => gridView.UnselectRow(selectedHandle));
         gridView.FocusedRowHandle = handle;
         gridView.SelectRow(handle);
         gridView.EndUpdate();
      }

      /// <summary>
      /// Passed to the inheritance item creator in FillInheritanceTypesRepository, so it must be
      /// set before that call.
      /// </summary>
      public Int16 SystemObjectCode { get; set; }

      /// <summary>
      /// Repaints the whole view whenever focus moves, so cell drawing that depends on the focused
      /// row is refreshed.
      /// </summary>
      private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
      {
         gridView.Invalidate();
      }

      /// <summary>
      /// Clears the selection before the base report runs.
      /// </summary>
      public override void OnReportCommand()
      {
         gridView.ClearSelection();
         base.OnReportCommand();
      }

      #region IAccessUserPersonAccessRightsAssignedListViewEvents Members

      /// <summary>
      /// Casts the base handler to the interface this view uses; getting it throws
      /// InvalidCastException if a handler of another type was assigned.
      /// </summary>
      public IAccessUserPersonAccessRightsAssignedListViewEvents EventsHandler
      {
         get { return (IAccessUserPersonAccessRightsAssignedListViewEvents)base.EventsHandler; }
         set { base.EventsHandler = value; }
      }

      /// <summary>
      /// Wraps a copy of the given list and binds it, replacing any earlier collection. All later
      /// row edits act on this new collection.
      /// </summary>
      public void FillControls(IList<AssignedRightsViewData> assignedAccessRightses)
      {
         _assignedAccessRightsCollection = new AssignedRightsViewDataCollection(assignedAccessRightses.ToList());
         DataSource = _assignedAccessRightsCollection;
      }

      /// <summary>
      /// Clears the editor first so repeated calls do not duplicate entries. Each item's Value is
      /// parsed as an int, so a value that is not numeric throws FormatException.
      /// </summary>
      public void FillTypes(IList<ListItem> types)
      {
         _typeRepositoryItem.Items.Clear();
         foreach (var type in types)
         {
            _typeRepositoryItem.Items.Add(new ImageComboBoxItem(type.Name, int.Parse(type.Value)));
         }
      }

      /// <summary>
      /// Sets the image collection before adding the colored items, and passes SystemObjectCode so
      /// the items can depend on the current object's code.
      /// </summary>
      public void FillInheritanceTypesRepository(IList<SystemObject> objectTypes)
      {
         _inheritanceTypeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(SystemImageService);
         _inheritanceTypeRepositoryItem.Items.Clear();
         _inheritanceTypeRepositoryItem.Items.AddRange(ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(SystemColorService, objectTypes, SystemObjectCode));
      }

      /// <summary>
      /// Only own rights in the selection snapshot are changed. Rows that were disabled and are now
      /// enabled go into _changedRightsData. Example: a snapshot of A (own, disabled), B (own,
      /// enabled) and C (inherited) leaves A and B enabled, does not touch C, and records only A.
      /// ResetBindings then refreshes the grid.
      /// </summary>
      public void EnableSelectedAssignedAccessRights()
      {
         _changedRightsData = new List<AssignedRightsViewData>();
         foreach (var right in _selectedRightsData.Where(right => right.Inherited == false).ToList())
         {
            if (right.AssignedRightEnabled == false)
            {
               _changedRightsData.Add(right);
            }
            right.AssignedRightEnabled = true;
         }
         _assignedAccessRightsCollection.ResetBindings();
      }

      /// <summary>
      /// Mirrors the enable method: own rows are set to disabled, and only those that were enabled
      /// are recorded as changed, so the presenter gets just the ids that really changed.
      /// </summary>
      public void DisableSelectedAssignedAccessRights()
      {
         _changedRightsData = new List<AssignedRightsViewData>();
         foreach (var right in _selectedRightsData.Where(right => right.Inherited == false).ToList())
         {
            if (right.AssignedRightEnabled)
            {
               _changedRightsData.Add(right);
            }
            right.AssignedRightEnabled = false;
         }
         _assignedAccessRightsCollection.ResetBindings();
      }

      /// <summary>
      /// Only stores the flag; the copy items change on the next SetCommandState for the copy
      /// command.
      /// </summary>
      public void EnableCopyRightsOption(Boolean enable)
      {
         _copyRightsOptionEnabled = enable;
      }

      /// <summary>
      /// Only stores the flag; the time-range items change on the next SetCommandState for the
      /// assign command.
      /// </summary>
      public void EnableEditTimeRangeOptions(bool enable)
      {
         EditTimeRangeOptionsEnabled = enable;
      }

      /// <summary>
      /// Unlike the other options, this sets both delete-out-of-date items directly, with no
      /// command state involved.
      /// </summary>
      public void EnableRemoveOutOfDateOption(bool enable)
      {
         toolbarMenuItemDeleteOutOfDateAccessRights.Enabled = popupMenuItemDeleteOutOfDateAccessRights.Enabled = enable;
      }

      /// <summary>
      /// Ids of the rows flipped by the most recent enable or disable call, so one of those must
      /// have run first.
      /// </summary>
      public int[] EnabledChagnedRowsIds
      {
         get
         {
            return _changedRightsData.Select(rd => rd.AccessRightId).ToArray();
         }
      }

      /// <summary>
      /// Each forwarding method below does nothing while no EventsHandler is attached, so clicks
      /// made before a presenter attaches are dropped.
      /// </summary>
      public void OnTestCommand()
      {
         if (EventsHandler != null)
         {
            EventsHandler.OnTestCommand();
         }
      }

      public void OnBasedAccessRightsCopy()
      {
         if (EventsHandler != null)
         {
            EventsHandler.OnBasedAccessRightsCopy();
         }
      }

      public void OnEnableCommand()
      {
         if (EventsHandler != null)
         {
            EventsHandler.OnEnableCommand();
         }
      }

      public void OnDisableCommand()
      {
         if (EventsHandler != null)
         {
            EventsHandler.OnDisableCommand();
         }
      }

      public void OnEditTimeRangeCommand()
      {
         if (EventsHandler != null)
         {
            EventsHandler.OnEditTimeRangeCommand();
         }
      }

      public void OnClearTimeRangeCommand()
      {
         if (EventsHandler != null)
         {
            EventsHandler.OnClearTimeRangeCommand();
         }
      }

      public void OnDeleteOutOfDateCommand()
      {
         if (EventsHandler != null)
         {
            EventsHandler.OnDeleteOutOfDateCommand();
         }
      }

      /// <summary>
      /// Called from the grid's SelectionChanged event, so the presenter can update command states
      /// for each new selection.
      /// </summary>
      public void OnSelectionChanged()
      {
         if (EventsHandler != null)
         {
            EventsHandler.OnSelectionChanged();
         }
      }

      #endregion IAccessUserPersonAccessRightsAssignedListViewEvents Members

      #region IAccessUserPersonAccessRightsAssignedListViewLocalizableElements Members

      /// <summary>
      /// Captions are write-only and set the toolbar and popup copy of the action to the same text.
      /// </summary>
      public string ButtonEnableText
      {
         set
         {
            popupMenuItemEnableAccessRights.Caption = toolbarMenuItemEnableAccessRights.Caption = value;
         }
      }

      public string ButtonDisableText
      {
         set
         {
            popupMenuItemDisableAccessRights.Caption = toolbarMenuItemDisableAccessRights.Caption = value;
         }
      }

      public string ButtonCopyAndOpenText
      {
         set
         {
            popupMenuItemCopyOnBasedAccessRights.Caption = toolbarMenuItemCopyOnBasedAccessRights.Caption = value;
         }
      }
      public string ButtonEditTimeRangeAccessRights
      {
         set
         {
            popupMenuItemEditTimeRangeAccessRights.Caption = toolbarMenuItemEditTimeRangeAccessRights.Caption = value;
         }
      }
      public string ButtonClearTimeRangeAccessRights
      {
         set
         {
            popupMenuItemClearTimeRangeAccessRights.Caption = toolbarMenuItemClearTimeRangeAccessRights.Caption = value;
         }
      }

      public string ButtonDeleteOutOfDateAccessRights
      {
         set
         {
            popupMenuItemDeleteOutOfDateAccessRights.Caption = toolbarMenuItemDeleteOutOfDateAccessRights.Caption = value;
         }
      }

      /// <summary>
      /// Column captions and null texts are read only when InitGridColumns builds the columns.
      /// </summary>
      public string GridColumnAccessRightsNameCaption { get; set; }

      public string GridColumnEnableCaption { get; set; }

      public string GridColumnInheritedFromObjectTypeCaption { get; set; }

      public string GridColumnInheritedFromObjectNameCaption { get; set; }

      public string GridColumnTypeCaption { get; set; }

      public string GridColumnActivationTimeCaption { get; set; }

      public string GridColumnExpiryTimeCaption { get; set; }

      public string GridColumnActivationTimeNullText { get; set; }

      public string GridColumnExpiryTimeNullText { get; set; }

      public string OwnRightCaption { get; set; }

      #endregion IAccessUserPersonAccessRightsAssignedListViewLocalizableElements Members

   }
}
