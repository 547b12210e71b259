/*
 * Shows, in a DevExpress grid, the access rights assigned to an access credential, and turns
 * toolbar and popup-menu clicks into calls on an events handler. FillControls wraps the given
 * array in an AssignedAccessRightsCollection and binds it to the grid. Later add, update, remove,
 * enable and disable calls edit that collection in place and act on the grid's focused row. Rows
 * flagged InheritedFromGroup or InheritedFromUser are drawn gray and italic, and they are kept
 * apart from direct rows when rows are replaced or bulk-removed. SetCommandState maps command
 * codes to the enabled state, visibility and Tag of the Enable, Disable, Copy, Assign and Remove
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialAccessRightsAssignedListView : AssignedListView, IAccessCredentialAccessRightsAssignedListView
    {
        /// <summary>
        /// Command codes matched against ICommand.CommandCode in SetCommandState; Help is accepted
        /// there and ignored.
        /// </summary>
        private const short HelpCommandCode = 1;
        private const short AssignCommandCode = 1024;
        private const short RemoveAssignCommandCode = 1044;
        private const short EnableCommandCode = 1163;
        private const short DisableCommandCode = 1164;

        /// <summary>
        /// Bound collection created by FillControls and null until then, so every row-editing
        /// member needs FillControls to have run first.
        /// </summary>
        private AssignedAccessRightsCollection _assignedAccessRightsCollection;
        /// <summary>
        /// Combo box editor of the type column. Each column setup recreates it, and FillTypes fills
        /// its items.
        /// </summary>
        private RepositoryItemImageComboBox _typeRepositoryItem;

        /// <summary>
        /// Each action exists twice, once on the toolbar and once in the row popup menu. Captions,
        /// enabled state and visibility are set on both copies together.
        /// </summary>
        private BarItem toolbarMenuItemEnableAccessRights;
        private BarItem toolbarMenuItemDisableAccessRights;
        private BarItem toolbarMenuItemCopyOnBasedAccessRights;

        private BarItem popupMenuItemEnableAccessRights;
        private BarItem popupMenuItemDisableAccessRights;
        private BarItem popupMenuItemCopyOnBasedAccessRights;

        /// <summary>
        /// Set by EnableCopyRightsOption and ANDed into the copy items' enabled state only when the
        /// Assign command state arrives. A change therefore takes effect on the next
        /// SetCommandState call for Assign.
        /// </summary>
        private bool _copyRightsOptionEnabled;

        private System.ComponentModel.IContainer components = null;

        public AccessCredentialAccessRightsAssignedListView() : base()
        {
            InitializeComponent();

            // Toolbar and popup items share one click handler per action, so either entry raises
            // the same events-handler call.
            toolbarMenuItemEnableAccessRights = AssignedListControlToolbar.AddBarItem(
                "toolbarMenuItemEnableAccessRights", "ButtonEnableText", 3, Resources.active_16x16, true);
            popupMenuItemEnableAccessRights = AddItemToPopUpMenu(
                "bEnable", "ButtonEnableText", 3, Resources.active_16x16, true);
            popupMenuItemEnableAccessRights.ItemClick += PopupMenuItemEnableAccessRightsItemClick;
            toolbarMenuItemEnableAccessRights.ItemClick += PopupMenuItemEnableAccessRightsItemClick;

            toolbarMenuItemDisableAccessRights = AssignedListControlToolbar.AddBarItem(
                "toolbarMenuItemDisableAccessRights", "ButtonDisableText", 4, Resources.inactive_16x16, false);
            popupMenuItemDisableAccessRights = AddItemToPopUpMenu(
                "bDisable", "ButtonDisableText", 4, Resources.inactive_16x16, false);
            popupMenuItemDisableAccessRights.ItemClick += PopupMenuItemDisableAccessRightsItemClick;
            toolbarMenuItemDisableAccessRights.ItemClick += PopupMenuItemDisableAccessRightsItemClick;

            // The toolbar copy item starts from the ButtonCopyText key and the popup one from
            // ButtonCopyOnBasedAccessRuleText. ButtonCopyAndOpenText later sets the same caption
            // on both.
            toolbarMenuItemCopyOnBasedAccessRights = AssignedListControlToolbar.AddBarItem(
                "toolbarMenuItemCopyOnBasedAccessRights", "ButtonCopyText", 5, Resources.copy_16x16, false);
            popupMenuItemCopyOnBasedAccessRights = AddItemToPopUpMenu(
                "bCopyOnBasedAccessRule", "ButtonCopyOnBasedAccessRuleText", 5, Resources.copy_16x16, true);
            popupMenuItemCopyOnBasedAccessRights.ItemClick += PopupMenuItemCopyOnBasedAccessRightsItemClick;
            toolbarMenuItemCopyOnBasedAccessRights.ItemClick += PopupMenuItemCopyOnBasedAccessRightsItemClick;
        }

        /// <summary>
        /// Click handlers only forward to the public On methods, which pass the action on to
        /// EventsHandler.
        /// </summary>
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
        /// Default column set: ID, linked name, type (shown through the combo box editor), Enable
        /// and description. The captions are read at this point.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsID", 1)
                                .Caption("ID")
                                .Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsName", 2)
                                .Caption(GridColumnNameCaption)
                                .Width(300)
                                .Link(1039, "AccessRightsName", "AccessRightsID"));
            // Creates a fresh editor for each setup; the type column shows the names FillTypes
            // adds for each numeric value.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsType", 3).Caption(GridColumnTypeCaption).Width(100).RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 4).Caption(GridColumnEnableCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsDescription", 5)
                                .Caption(GridColumnDescriptionCaption)
                                .Width(600));
        }

        /// <summary>
        /// Rebuilds the grid with a narrower name column (200 instead of 300) and no description
        /// column. The type editor is recreated, so items added by an earlier FillTypes stay on the
        /// old editor and FillTypes must run again.
        /// </summary>
        public void InitColumns()
        {
            ClearGridColumns();
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsID", 1)
                                .Caption("ID")
                                .Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsName", 2)
                                .Caption(GridColumnNameCaption)
                                .Width(200)
                                .Link(1039, "AccessRightsName", "AccessRightsID"));
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessRightsType", 3).Caption(GridColumnTypeCaption).Width(100).RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 4).Caption(GridColumnEnableCaption).Width(100));
        }

        /// <summary>
        /// Only the popup items are hidden for an empty row; the toolbar items keep the state last
        /// set by SetCommandState.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
            base.OnEmptyRowSelected();
            popupMenuItemEnableAccessRights.Visibility = BarItemVisibility.Never;
            popupMenuItemDisableAccessRights.Visibility = BarItemVisibility.Never;
            popupMenuItemCopyOnBasedAccessRights.Visibility = BarItemVisibility.Never;
        }

        public void EnableCopyRightsOption(bool enable)
        {
            _copyRightsOptionEnabled = enable;
        }

        public AssignedAccessRights SelectedAssignedAccessRights
        {
            // Null when no row is focused or when the focused row is not an AssignedAccessRights.
            get { return FocusedRow as AssignedAccessRights; }
        }

        /// <summary>
        /// Hides both copies of the copy action, unlike OnEmptyRowSelected, which hides only the
        /// popup one.
        /// </summary>
        public void HideCopyRightsOption()
        {
            popupMenuItemCopyOnBasedAccessRights.Visibility = BarItemVisibility.Never;
            toolbarMenuItemCopyOnBasedAccessRights.Visibility = BarItemVisibility.Never;
        }

        public void RemoveRowsNotInheritedFromGroupOrUser()
        {
            // Collects the direct rows into a separate list first, so the collection is not
            // changed while it is being enumerated. Inherited rows stay: rows A (direct), B (from
            // group) and C (from user) leave B and C.
            var assignedAccessRightsToRemoveList =
                _assignedAccessRightsCollection.Where(
                    assignedRights => !assignedRights.InheritedFromGroup && !assignedRights.InheritedFromUser).ToList();

            foreach (AssignedAccessRights assignedAccessRightsToRemove in assignedAccessRightsToRemoveList)
            {
                _assignedAccessRightsCollection.Remove(assignedAccessRightsToRemove);
            }
        }

        /// <summary>
        /// Each recognised code sets the enabled state and visibility on both copies of its button
        /// and stores in Tag whether the state is anything other than Disabled. Codes not listed
        /// here go to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case EnableCommandCode:
                    toolbarMenuItemEnableAccessRights.Enabled = IsEnabled(commandState);
                    popupMenuItemEnableAccessRights.Enabled = IsEnabled(commandState);
                    toolbarMenuItemEnableAccessRights.Visibility = IsVisible(commandState);
                    popupMenuItemEnableAccessRights.Visibility = IsVisible(commandState);
                    toolbarMenuItemEnableAccessRights.Tag = (commandState != CommandState.Disabled);
                    popupMenuItemEnableAccessRights.Tag = (commandState != CommandState.Disabled);
                    break;
                case DisableCommandCode:
                    toolbarMenuItemDisableAccessRights.Enabled = IsEnabled(commandState);
                    popupMenuItemDisableAccessRights.Enabled = IsEnabled(commandState);
                    toolbarMenuItemDisableAccessRights.Visibility = IsVisible(commandState);
                    popupMenuItemDisableAccessRights.Visibility = IsVisible(commandState);
                    toolbarMenuItemDisableAccessRights.Tag = (commandState != CommandState.Disabled);
                    popupMenuItemDisableAccessRights.Tag = (commandState != CommandState.Disabled);
                    break;
                // The Assign state also drives the copy items: they are enabled only if Assign is
                // enabled and the copy option was turned on. For example, Assign enabled with the
                // option off leaves copy disabled. Their visibility is not touched here.
                case AssignCommandCode:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = (commandState != CommandState.Disabled);
                    toolbarMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) &&
                                                                     _copyRightsOptionEnabled;
                    popupMenuItemCopyOnBasedAccessRights.Enabled = IsEnabled(commandState) &&
                                                                     _copyRightsOptionEnabled;
                    break;
                case HelpCommandCode:
                    break;
                case RemoveAssignCommandCode:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = (commandState != CommandState.Disabled);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>The focused row's ID, as RemoveSelectedRow removes the focused row alone; none when no row is focused.</summary>
        public override int[] GetSelectedRowsIds()
        {
            // The unboxing cast works because GetSelectedRowId returns a boxed int on both paths;
            // -7000 is its marker for no focused row.
            var id = (int)GetSelectedRowId();
            return id == -7000 ? new int[0] : new[] { id };
        }

        public override object GetSelectedRowId()
        {
            // Returns -7000 when no AssignedAccessRights row is focused, and GetSelectedRowsIds
            // turns that marker into an empty array.
            AssignedAccessRights assignedAccessRights = FocusedRow as AssignedAccessRights;
            if (assignedAccessRights != null)
            {
                return assignedAccessRights.AccessRightsID;
            }
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null is ignored, and any type other than AssignedAccessRights throws
            // ArgumentException.
            if (data == null) return;
            if (data is AssignedAccessRights == false)
                throw new ArgumentException("Invalid param type", "data");

            var assignedAccessRights = data as AssignedAccessRights;
            // Replaces the direct row with the same AccessRightsID, found by Single; inherited
            // rows may share that ID and are never matched. If ID 5 is present once directly and
            // once from a group, only the direct row is replaced. Single throws if no direct row,
            // or more than one, has that ID.
            _assignedAccessRightsCollection[_assignedAccessRightsCollection.IndexOf(
                _assignedAccessRightsCollection.Single(
                    assignedRights => assignedRights.AccessRightsID == assignedAccessRights.AccessRightsID && 
                        !assignedRights.InheritedFromGroup && !assignedRights.InheritedFromUser))] = 
                assignedAccessRights;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AssignedAccessRights> is accepted. Its rows are appended in list order,
            // and MoveLast is called afterwards.
            if (data is List<AssignedAccessRights> == false)
                throw new ArgumentException("Invalid param type", "data");
            foreach (AssignedAccessRights accessCredentialDenialDay in data as List<AssignedAccessRights>)
            {
                _assignedAccessRightsCollection.Add(accessCredentialDenialDay);
            }
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused row by reference from the bound collection.
            _assignedAccessRightsCollection.Remove(FocusedRow as AssignedAccessRights);
        }

        public override void RemoveAllRows()
        {
            _assignedAccessRightsCollection.Clear();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var assignedAccessRights = FocusedRow as AssignedAccessRights;
            // Marks the focused row as deleted rather than removing it, then calls ResetBindings
            // so the grid redraws it with the new state.
            assignedAccessRights.State = (byte)DataState.Deleted;
            _assignedAccessRightsCollection.ResetBindings();
        }

        protected override void OnCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            // Inherited rows get a gray italic appearance, which the default drawing then uses.
            var assignedAccessRights = GetRow(e.RowHandle) as AssignedAccessRights;
            if (assignedAccessRights!=null && (assignedAccessRights.InheritedFromGroup || assignedAccessRights.InheritedFromUser))
            {
                e.Appearance.ForeColor = Color.Gray;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
            }

            // Columns with a Tag are drawn by hand for non-negative row handles: underlined while
            // the mouse hovers over the row, blue for direct rows and gray italic for inherited
            // ones. Setting Handled stops the default drawing, so the text is not painted twice.
            if (e.Column != null && e.Column.Tag != null && e.RowHandle > -1)
            {
                FontStyle fontStyle = HoverRowHandle == e.RowHandle ? FontStyle.Underline : FontStyle.Regular;
                TextFormatFlags textFormatFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;
                Color color = Color.Blue;
                if (assignedAccessRights != null && (assignedAccessRights.InheritedFromGroup || assignedAccessRights.InheritedFromUser))
                {
                    color = Color.Gray;
                    fontStyle |= FontStyle.Italic;
                }
                // The temporary font is disposed right after the text is drawn.
                using (var font = new Font(gridControl.Font, fontStyle))
                {
                    TextRenderer.DrawText(e.Graphics, e.DisplayText, font, e.Bounds, color, textFormatFlags);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Hides the base property to expose the typed events interface. The getter casts, so a
        /// base handler that does not implement the interface throws InvalidCastException.
        /// </summary>
        public new IAccessCredentialAccessRightsAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IAccessCredentialAccessRightsAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// False when no AssignedAccessRights row is focused; the same holds for
        /// IsSelectedRowInheritedFromUser.
        /// </summary>
        public bool IsSelectedRowInheritedFromGroup
        {
            get
            {
                AssignedAccessRights assignedAccessRights = FocusedRow as AssignedAccessRights;
                return (assignedAccessRights != null && assignedAccessRights.InheritedFromGroup);
            }
        }

        public bool IsSelectedRowInheritedFromUser
        {
            get
            {
                AssignedAccessRights assignedAccessRights = FocusedRow as AssignedAccessRights;
                return (assignedAccessRights != null && assignedAccessRights.InheritedFromUser);
            }
        }

        public void FillControls(AssignedAccessRights[] assignedAccessRightses)
        {
            // Copies the array into a new list, so later edits change the collection and not the
            // caller's array. Any previous collection is replaced and the new one becomes the
            // grid's data source.
            _assignedAccessRightsCollection = new AssignedAccessRightsCollection(assignedAccessRightses.ToList());
            DataSource = _assignedAccessRightsCollection;
        }

        public void FillTypes(IList<ListItem> types)
        {
            // Clears and refills the current type editor's items, passing image index -1.
            // int.Parse throws FormatException if a Value is not an integer.
            _typeRepositoryItem.Items.Clear();
            foreach (ListItem type in types)
            {
                _typeRepositoryItem.Items.Add(new ImageComboBoxItem(type.Name, int.Parse(type.Value), -1));
            }
        }

        public void EnableSelectedAssignedAccessRights()
        {
            // Sets Enable on the focused row and resets bindings so the Enable column shows the
            // change; DisableSelectedAssignedAccessRights does the reverse.
            AssignedAccessRights assignedAccessRights = FocusedRow as AssignedAccessRights;
            assignedAccessRights.Enable = true;
            _assignedAccessRightsCollection.ResetBindings();
        }

        public void DisableSelectedAssignedAccessRights()
        {
            AssignedAccessRights assignedAccessRights = FocusedRow as AssignedAccessRights;
            assignedAccessRights.Enable = false;
            _assignedAccessRightsCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        public void OnBasedAccessRightsCopy()
        {
            EventsHandler.OnBasedAccessRightsCopy();
        }

        public void OnEnableCommand()
        {
            EventsHandler.OnEnableCommand();
        }

        public void OnDisableCommand()
        {
            EventsHandler.OnDisableCommand();
        }

        /// <summary>
        /// Write-only captions, each set on both the toolbar and the popup copy of its button.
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

        public string GridColumnAccessRightsNameCaption { get; set; }

        /// <summary>
        /// Read by InitGridColumns and InitColumns when the columns are built, so values set later
        /// do not reach existing columns.
        /// </summary>
        public string GridColumnEnableCaption { get; set; }

        public string GridColumnTypeCaption { get; set; }

        /// <summary>
        /// Disposes the designer container before the base control is disposed.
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
        /// Designer setup: creates the components container that Dispose releases and sets
        /// font-based autoscaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = "AccessCredentialAccessRightsAssignedListView";
        }
    }
}
