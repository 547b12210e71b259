/*
 * A DevExpress grid view lists the access rights assigned to an access credential, both direct
 * rights and rights inherited from other objects, and adds toolbar and popup items to enable,
 * disable or copy them. Clicks and selection changes go to EventsHandler, which calls back into
 * SetCommandState, FillControls and the row methods. The rows live in
 * _assignedAccessRightsCollection, which is bound as DataSource, and each change made to it is
 * followed by ResetBindings. GetSelectedRowsIds takes a snapshot of the selection that
 * RemoveSelectedRow and the enable and disable methods read later, and InitColumns must run before
 * the two Fill*Types methods.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Dratara.Application.Commands;
    using Dratara.Application.Services.Images;
    using Dratara.Domain.Core.Entities;
    using Dratara.Domain.Security.Entities;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView.Common;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Presentation.WindowsForms.Common;

    public class AccessCredentialAccessRightsAssignedListView : AssignedListView,
        IAccessCredentialAccessRightsAssignedListView
    {
        /// <summary>
        /// Created by FillControls and used as the grid's DataSource, so it is null until then.
        /// Every method that adds, removes or updates rows needs FillControls to have run first.
        /// </summary>
        private AssignedRightsViewDataCollection _assignedAccessRightsCollection;
        /// <summary>
        /// The combo items for the inheritance-type and right-type columns are created in
        /// InitGridColumns and stay null until InitColumns runs.
        /// </summary>
        private RepositoryItemImageComboBox _objectTypeRepositoryItem;
        private RepositoryItemImageComboBox _accessRightsTypeRepositoryItem;
        /// <summary>
        /// Each command has one toolbar item and one popup item. Both share a single click handler,
        /// so either one raises the same command.
        /// </summary>
        private readonly BarItem toolbarMenuItemEnableAccessRights;
        private readonly BarItem toolbarMenuItemDisableAccessRights;
        private readonly BarItem toolbarMenuItemCopyOnBasedAccessRights;
        private readonly BarItem popupMenuItemEnableAccessRights;
        private readonly BarItem popupMenuItemDisableAccessRights;
        private readonly BarItem popupMenuItemCopyOnBasedAccessRights;
        /// <summary>
        /// SetCommandState ANDs this flag with the state of command 2203, so the copy items are
        /// enabled only when both are true. A change takes effect at the next SetCommandState call
        /// for that command.
        /// </summary>
        private bool _copyRightsOptionEnabled;
        private bool _copyRightsOptionVisible = true;
        /// <summary>
        /// Rebuilt by each GetSelectedRowsIds call and null before the first one. Later readers see
        /// the selection as it was at that call, not the current one.
        /// </summary>
        private List<AssignedRightsViewData> _selectedRightsData;
        /// <summary>
        /// Holds the rows whose enabled flag actually flipped in the last enable or disable call.
        /// It is null until one of those has run.
        /// </summary>
        private List<AssignedRightsViewData> _changedRightsData;

        public AccessCredentialAccessRightsAssignedListView()
        {
            InitializeComponent();

            // Enable accessRigts
            toolbarMenuItemEnableAccessRights = AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemEnableAccessRights", "ButtonEnableText", 4,
                SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.EnableIcon), true);
            popupMenuItemEnableAccessRights = base.AddItemToPopUpMenuWithSvgImage("bEnable", "ButtonEnableText", 3,
                SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.EnableIcon), true);
            popupMenuItemEnableAccessRights.ItemClick += PopupMenuItemEnableAccessRightsItemClick;
            toolbarMenuItemEnableAccessRights.ItemClick += PopupMenuItemEnableAccessRightsItemClick;

            // Disable accessRigts
            toolbarMenuItemDisableAccessRights = AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemDisableAccessRights", "ButtonDisableText", 5,
                SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.DisableIcon), false);
            popupMenuItemDisableAccessRights = base.AddItemToPopUpMenuWithSvgImage("bDisable", "ButtonDisableText", 4,
                SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.DisableIcon), false);
            popupMenuItemDisableAccessRights.ItemClick += PopupMenuItemDisableAccessRightsItemClick;
            toolbarMenuItemDisableAccessRights.ItemClick += PopupMenuItemDisableAccessRightsItemClick;

            // Copy and Open
            toolbarMenuItemCopyOnBasedAccessRights = AssignedListControlToolbar.AddBarItemWithSvgImage("toolbarMenuItemCopyOnBasedAccessRights", "ButtonCopyText", 6,
                SystemImageService.GetSvgSystemCommandImage(8), false);
            popupMenuItemCopyOnBasedAccessRights = base.AddItemToPopUpMenuWithSvgImage("bCopyOnBasedAccessRule", "ButtonCopyOnBasedAccessRuleText", 5,
                SystemImageService.GetSvgSystemCommandImage(8), false);
            popupMenuItemCopyOnBasedAccessRights.ItemClick += PopupMenuItemCopyOnBasedAccessRightsItemClick;
            toolbarMenuItemCopyOnBasedAccessRights.ItemClick += PopupMenuItemCopyOnBasedAccessRightsItemClick;

            // A focus change repaints the grid, selection changes go to the presenter, and cell
            // drawing styles the inherited rows.
            gridView.FocusedRowChanged += RowFocusedChanged;
            gridView.SelectionChanged += SelectionChanged;
            gridView.CustomDrawCell += CustomDrawCell;
        }

        /// <summary>
        /// Any row with InheritedFromObjectType &gt;= 0 is drawn in italics, and every cell except
        /// the inheritance-type column also gets the disabled fore colour, so that column keeps its
        /// own item look. A row with -1, the value AddRowsAndSelectIt treats as direct, draws
        /// normally.
        /// </summary>
        private void CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var dataRow = gridView.GetRow(e.RowHandle) as AssignedRightsViewData;
            if (dataRow != null && dataRow.InheritedFromObjectType >= 0)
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
        /// As a side effect this refreshes _selectedRightsData through GetSelectedRowsIds, then
        /// reports whether any selected row is not inherited. An empty selection gives false.
        /// </summary>
        private bool SelectionContainsModifiyableRow()
        {
            GetSelectedRowsIds();

            var modifiableRows = _selectedRightsData.Where(rightData => rightData.Inherited == false).ToList();
            if (modifiableRows.Count > 0) return true;

            return false;
        }

        private void PopupMenuItemCopyOnBasedAccessRightsItemClick(object sender, ItemClickEventArgs e)
        {
            OnBasedAccessRightsCopy();
        }

        private void PopupMenuItemEnableAccessRightsItemClick(object sender, ItemClickEventArgs e)
        {
            OnEnableCommand();
        }

        private void PopupMenuItemDisableAccessRightsItemClick(object sender, ItemClickEventArgs e)
        {
            OnDisableCommand();
        }

        /// <summary>
        /// Clears the columns and rebuilds them, which also creates new combo items. Any items
        /// filled earlier are dropped, so FillObjectTypes and FillAccessRightsTypes must be called
        /// again afterwards.
        /// </summary>
        public void InitColumns()
        {
            ClearGridColumns();
            InitGridColumns();
        }

        /// <summary>
        /// Each column binds by field name to an AssignedRightsViewData property. Captions come
        /// from the caption properties as they are at the time of the call.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightId", 1).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightName", 2).Caption(GridColumnNameCaption).Width(250).Link(1039, "AccessRightName", "AccessRightId"));
            _accessRightsTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            AddColumnToGrid(GridControlHelper.CreateColumn("AssignedRightType", 3).Caption(GridColumnTypeCaption).Width(125).RepositoryItem(_accessRightsTypeRepositoryItem));
            // This combo uses the image collection loaded in InitializeComponent, and
            // AllowHtmlDraw makes HTML formatting in item captions render.
            _objectTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(objectTypeImageCollection);
            _objectTypeRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;
            AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromObjectType", 4).Caption(GridColumnInheritedFromObjectTypeCaption).Width(125).RepositoryItem(_objectTypeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("InheritedFromObjectName", 5).Caption(GridColumnInheritedFromObjectNameCaption).Width(125));
            AddColumnToGrid(GridControlHelper.CreateColumn("ActiveTimeRange", 6).Caption(GridColumnTimeRangeCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("AssignedRightEnabled", 7).Caption(GridColumnEnableCaption).Width(125));
        }

        /// <summary>
        /// Reads the list built by the last Enable/DisableSelectedAssignedAccessRights call, so one
        /// of them must have run first. If no row flipped, it returns an empty array.
        /// </summary>
        public int[] EnabledChagnedRowsIds
        {
            get { return _changedRightsData.Select(rd => rd.AccessRightId).ToArray(); }
        }

        /// <summary>
        /// Intentionally empty, so choosing an empty row has no effect in this view.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
        }

        #region IAccessCredentialAccessRightsAssignedListView Members

        /// <summary>
        /// Only stores the flag. The copy items change the next time SetCommandState receives
        /// command 2203.
        /// </summary>
        public void EnableCopyRightsOption(bool enable)
        {
            _copyRightsOptionEnabled = enable;
        }

        public AssignedRightsViewData SelectedAssignedAccessRights
        {
            get { return FocusedRow as AssignedRightsViewData; }
        }

        /// <summary>
        /// Sets both copy items to Never and clears the visibility flag.
        /// </summary>
        public void HideCopyRightsOption()
        {
            popupMenuItemCopyOnBasedAccessRights.Visibility = BarItemVisibility.Never;
            toolbarMenuItemCopyOnBasedAccessRights.Visibility = BarItemVisibility.Never;

            _copyRightsOptionVisible = false;
        }

        /// <summary>
        /// Keeps only inherited rows. The ToList snapshot lets rows be removed from the collection
        /// without breaking the enumeration.
        /// </summary>
        public void RemoveRowsNotInheritedFromGroupOrUser()
        {
            foreach (AssignedRightsViewData assignedRights in (_assignedAccessRightsCollection.Where(assignedRights => !assignedRights.Inherited)).ToList())
            {
                _assignedAccessRightsCollection.Remove(assignedRights);
            }
        }

        public bool IsSelectedRowExist()
        {
            if (FocusedRow as AssignedRightsViewData == null) { return false; }
            return true;
        }

        /// <summary>
        /// Maps each command code to its controls. Each handled case sets enabled and visibility
        /// from the state and sets Tag to true unless the state is Hidden. Code 1 is consumed with
        /// no change, and all other codes go to the base class.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1024://Assign
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case 2203://BasedAccessRightsCopy
                    // The copy items are enabled only when the command state allows it and
                    // EnableCopyRightsOption(true) has been called. Here only the popup item gets
                    // its visibility and Tag set.
                    toolbarMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) && _copyRightsOptionEnabled;
                    popupMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) && _copyRightsOptionEnabled;
                    popupMenuItemCopyOnBasedAccessRights.Visibility = IsVisible(commandState);
                    popupMenuItemCopyOnBasedAccessRights.Tag = commandState != CommandState.Hidden;
                    break;
                case 1044://RemoveAssign
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case 1163://Enable
                    toolbarMenuItemEnableAccessRights.Enabled = IsEnabled(commandState);
                    popupMenuItemEnableAccessRights.Enabled = IsEnabled(commandState);
                    toolbarMenuItemEnableAccessRights.Visibility = IsVisible(commandState);
                    popupMenuItemEnableAccessRights.Visibility = IsVisible(commandState);
                    toolbarMenuItemEnableAccessRights.Tag = commandState != CommandState.Hidden;
                    popupMenuItemEnableAccessRights.Tag = commandState != CommandState.Hidden;
                    break;
                case 1164://Disable
                    toolbarMenuItemDisableAccessRights.Enabled = IsEnabled(commandState);
                    popupMenuItemDisableAccessRights.Enabled = IsEnabled(commandState);
                    toolbarMenuItemDisableAccessRights.Visibility = IsVisible(commandState);
                    popupMenuItemDisableAccessRights.Visibility = IsVisible(commandState);
                    toolbarMenuItemDisableAccessRights.Tag = commandState != CommandState.Hidden;
                    popupMenuItemDisableAccessRights.Tag = commandState != CommandState.Hidden;
                    break;
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the AccessRightId of the focused row, or -7000 when no AssignedRightsViewData
        /// row is focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var selAssignedAccessRights = FocusedRow as AssignedRightsViewData;
            return selAssignedAccessRights == null ?
                -7000 : selAssignedAccessRights.AccessRightId;
        }

        /// <summary>
        /// Looks the columns up by field name, so InitColumns must have created them first.
        /// </summary>
        public void HideColumnsForCreator()
        {
            gridView.Columns.ColumnByFieldName("InheritedFromObjectType").Visible = false;
            gridView.Columns.ColumnByFieldName("InheritedFromObjectName").Visible = false;
        }

        /// <summary>
        /// A null argument is ignored and a wrong type throws. The new data replaces, at the same
        /// index, the single non-inherited row with the same AccessRightId. If the collection holds
        /// right 12 both inherited and direct, only the direct one is replaced. Single throws when
        /// no such row exists or when there are several.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null) { return; }
            if (!(data is AssignedRightsViewData))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var assignedAccessRights = data as AssignedRightsViewData;
            _assignedAccessRightsCollection[_assignedAccessRightsCollection.IndexOf(_assignedAccessRightsCollection.Single(assignedRights => assignedRights.AccessRightId == assignedAccessRights.AccessRightId && assignedRights.Inherited == false))] = assignedAccessRights;
        }

        /// <summary>
        /// A null argument also fails the type check and throws. Each row whose
        /// InheritedFromObjectType is -1 is forced to non-inherited, other rows keep their flag,
        /// and MoveLast then focuses the last row.
        /// </summary>
        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<AssignedRightsViewData>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            foreach (AssignedRightsViewData assignedAccessRights in (data as List<AssignedRightsViewData>))
            {
                if (assignedAccessRights.InheritedFromObjectType == -1)
                {
                    assignedAccessRights.Inherited = false;
                }

                _assignedAccessRightsCollection.Add(assignedAccessRights);
            }

            MoveLast();
        }

        /// <summary>
        /// Builds the id array and the _selectedRightsData snapshot together, in the order of the
        /// grid's selected handles. An empty selection gives an empty array and an empty list. Each
        /// selected handle is expected to map to an AssignedRightsViewData row.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var selectedRows = gridView.GetSelectedRows();
            var ids = new List<int>();

            _selectedRightsData = new List<AssignedRightsViewData>();
            foreach (var i in selectedRows)
            {
                var assignedRightsViewData = gridView.GetRow(i) as AssignedRightsViewData;
                _selectedRightsData.Add(assignedRightsViewData);
                ids.Add(assignedRightsViewData.AccessRightId);
            }

            return ids.ToArray();
        }

        /// <summary>
        /// Works on the snapshot from the last GetSelectedRowsIds call, not on the live selection,
        /// and removes only the non-inherited rows in it.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            var rowsToRemove = _selectedRightsData.Where(assignedRights => assignedRights.Inherited == false).ToList();
            foreach (AssignedRightsViewData assignedRights in rowsToRemove)
            {
                _assignedAccessRightsCollection.Remove(assignedRights);
            }
        }

        /// <summary>
        /// Needs a focused row. Setting State to 4 and calling ResetBindings makes the grid redraw
        /// that row.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AssignedRightsViewData).State = 4;
            _assignedAccessRightsCollection.ResetBindings();
        }


        #region Events

        /// <summary>
        /// Repainting on a focus change makes CustomDrawCell run again for the visible cells.
        /// </summary>
        private void RowFocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gridView.Invalidate();
        }

        #endregion

        #endregion

        #region IAccessCredentialAccessRightsAssignedListView Members

        /// <summary>
        /// The getter casts the base handler to this view's events interface, and the setter stores
        /// it in the base class.
        /// </summary>
        public IAccessCredentialAccessRightsAssignedListViewEvents EventsHandler
        {
            get { return (IAccessCredentialAccessRightsAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// True only when a row is focused and its Inherited flag is set. No focused row gives
        /// false.
        /// </summary>
        public bool IsSelectedRowInheritedFromGroup
        {
            get
            {
                var assignedAccessRights = FocusedRow as AssignedRightsViewData;
                return assignedAccessRights != null && assignedAccessRights.Inherited;
            }
        }

        public bool IsSelectionContainsRemovableRow
        {
            get { return SelectionContainsModifiyableRow(); }
        }

        /// <summary>
        /// Uses the same test as IsSelectedRowInheritedFromGroup, the Inherited flag alone, with no
        /// check of where the right comes from.
        /// </summary>
        public bool IsSelectedRowInheritedFromUser
        {
            get
            {
                var assignedAccessRights = FocusedRow as AssignedRightsViewData;
                return assignedAccessRights != null && assignedAccessRights.Inherited;
            }
        }

        public bool IsSelectedRowInherited
        {
            get
            {
                var assignedAccessRights = FocusedRow as AssignedRightsViewData;
                return assignedAccessRights != null && assignedAccessRights.Inherited;
            }
        }

        /// <summary>
        /// Replaces the whole collection and rebinds the grid. An empty array gives an empty grid,
        /// and a null array makes ToList throw. An earlier _selectedRightsData snapshot still
        /// points to rows of the old collection.
        /// </summary>
        public void FillControls(AssignedRightsViewData[] assignedAccessRightses)
        {
            _assignedAccessRightsCollection = new AssignedRightsViewDataCollection(assignedAccessRightses.ToList());
            DataSource = _assignedAccessRightsCollection;
        }

        /// <summary>
        /// Needs InitColumns to have created the combo. It clears the old items, sets the small
        /// images and adds one built item per object type.
        /// </summary>
        public void FillObjectTypes(IList<SystemObject> objectTypes)
        {
            _objectTypeRepositoryItem.Items.Clear();
            _objectTypeRepositoryItem.SmallImages = ColoredRightsInheritanceTypeItemsCreator.GetImageCollection(SystemImageService);
            _objectTypeRepositoryItem.Items.AddRange(ColoredRightsInheritanceTypeItemsCreator.CreateColoredItems(SystemColorService, objectTypes, 1025));
        }

        /// <summary>
        /// Needs InitColumns to have created the combo. The item values are added as int.
        /// </summary>
        public void FillAccessRightsTypes(IList<ListItem> types)
        {
            _accessRightsTypeRepositoryItem.Items.Clear();
            _accessRightsTypeRepositoryItem.AddItemsFromListItems(types, typeof(int), false);
        }

        /// <summary>
        /// Acts only on non-inherited rows in the last captured selection and records the ones that
        /// were disabled before. If the selection holds A enabled, B disabled and C inherited and
        /// disabled, the changed list becomes [B], all non-inherited rows end up enabled and C is
        /// left as it is. ResetBindings then refreshes the grid.
        /// </summary>
        public void EnableSelectedAssignedAccessRights()
        {
            _changedRightsData = new List<AssignedRightsViewData>();
            foreach (var assignedRights in _selectedRightsData.Where(right => right.Inherited == false).ToList())
            {
                if (!assignedRights.AssignedRightEnabled) _changedRightsData.Add(assignedRights);
                assignedRights.AssignedRightEnabled = true;
            }
            _assignedAccessRightsCollection.ResetBindings();
        }

        /// <summary>
        /// Mirrors the enable method: the changed list gets only non-inherited rows that were
        /// enabled before, and all of them end up disabled.
        /// </summary>
        public void DisableSelectedAssignedAccessRights()
        {
            _changedRightsData = new List<AssignedRightsViewData>();
            foreach (var assignedRights in _selectedRightsData.Where(right => right.Inherited == false).ToList())
            {
                if (assignedRights.AssignedRightEnabled) _changedRightsData.Add(assignedRights);
                assignedRights.AssignedRightEnabled = false;
            }
            _assignedAccessRightsCollection.ResetBindings();
        }

        /// <summary>
        /// Clears the grid selection before the base class handles the report command.
        /// </summary>
        public override void OnReportCommand()
        {
            gridView.ClearSelection();
            base.OnReportCommand();
        }

        /// <summary>
        /// Each On* method forwards to EventsHandler and does nothing when no handler is set.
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

        public void OnSelectionChanged()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnSelectionChanged();
            }
        }

        /// <summary>
        /// The same caption goes to the toolbar item and the popup item of the command.
        /// </summary>
        public string ButtonEnableText
        {
            set
            {
                toolbarMenuItemEnableAccessRights.Caption = value;
                popupMenuItemEnableAccessRights.Caption = value;
            }
        }

        public string ButtonDisableText
        {
            set
            {
                toolbarMenuItemDisableAccessRights.Caption = value;
                popupMenuItemDisableAccessRights.Caption = value;
            }
        }

        public string ButtonCopyAndOpenText
        {
            set
            {
                toolbarMenuItemCopyOnBasedAccessRights.Caption = value;
                popupMenuItemCopyOnBasedAccessRights.Caption = value;
            }
        }

        /// <summary>
        /// InitGridColumns reads these captions, so changing one after InitColumns leaves the
        /// column headers as they are until the next InitColumns call.
        /// </summary>
        public string GridColumnAccessRightsNameCaption { get; set; }
        public string GridColumnEnableCaption { get; set; }
        public string GridColumnTimeRangeCaption { get; set; }
        public string GridColumnTypeCaption { get; set; }
        public string GridColumnInheritedFromObjectNameCaption { get; set; }
        public string GridColumnInheritedFromObjectTypeCaption { get; set; }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the image collection created with it as owner.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(AccessCredentialAccessRightsAssignedListView));
            objectTypeImageCollection = new ImageCollection(components);
            popupMenu.BeginInit();
            gridControl.BeginInit();
            gridView.BeginInit();
            repositoryItemNotificationColumn.BeginInit();
            objectTypeImageCollection.BeginInit();
            SuspendLayout();
            // 
            // notificationColumn
            // 
            notificationColumn.FieldName = "Deleted";
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            //
            // barAssign
            //
            barAssign.ImageOptions.ImageIndex = 5;
            //
            // barRemoveAssign
            //
            barRemoveAssign.ImageOptions.ImageIndex = 6;
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(AssignedListControlToolbar, null);
            controlIdExtender.SetControlId(gridControl, null);
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemNotificationColumn });
            gridControl.Size = new Size(593, 393);
            // 
            // gridView
            // 
            gridView.OptionsNavigation.AutoFocusNewRow = true;
            gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DefaultBoolean.True;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // barSelectAllAssign
            // 
            barSelectAllAssign.ImageOptions.ImageIndex = 4;
            // 
            // barAdd
            // 
            barAdd.ImageOptions.ImageIndex = 7;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            // 
            // objectTypeImageCollection
            // 
            objectTypeImageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("objectTypeImageCollection.ImageStream");
            objectTypeImageCollection.Images.SetKeyName(0, "V05_16x16.png");
            objectTypeImageCollection.Images.SetKeyName(1, "V01_16x16.png");
            objectTypeImageCollection.Images.SetKeyName(2, "v02_16x16_c.png");
            objectTypeImageCollection.Images.SetKeyName(3, "V120_16x16_c.png");
            // 
            // AccessCredentialAccessRightsAssignedListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessCredentialAccessRightsAssignedListView";
            popupMenu.EndInit();
            gridControl.EndInit();
            gridView.EndInit();
            repositoryItemNotificationColumn.EndInit();
            objectTypeImageCollection.EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private IContainer components;
        /// <summary>
        /// Images for the inheritance-type combo, loaded from resources and keyed by name in
        /// InitializeComponent.
        /// </summary>
        private ImageCollection objectTypeImageCollection;
    }
}
