/*
 * Shows access rights in a DevExpress grid on top of the shared ListView base, and lets a
 * presenter fill and edit the rows. FillControls wraps the incoming list in an
 * AccessRightsCollection and binds it as the grid's data source. UpdateSelectedRow,
 * AddRowAndSelectIt and RemoveSelectedRow then change that same collection, so FillControls has to
 * run before any of them. InitGridColumns creates the two image combo box editors, which FillTypes
 * and FillTargets later refill with lookup items.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors.Repository;

    using Dratara.Application.Commands;
    using Dratara.Domain.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;

    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Application.Views.StandardView.Common;

    using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

    /// <summary>
    /// AccessControllerRightListView.
    /// </summary>
    public class AccessControllerRightListView : ListView, IAccessControllerRightListView
    {
        /// <summary>
        /// AccessRightsCollection.
        /// </summary>
        private AccessRightsCollection _accessRightCollection;

        /// <summary>
        /// Editor for the Type column, created in InitGridColumns; FillTypes fills its items with
        /// int values.
        /// </summary>
        private RepositoryItemImageComboBox _typeRepositoryItem;
        /// <summary>
        /// Editor for the Target column; unlike the Type editor, FillTargets fills its items with
        /// byte values.
        /// </summary>
        private RepositoryItemImageComboBox _targetRepositoryItem;

        /// <summary>
        /// Toolbar text item that FillSynchronizationDate writes into; the constructor creates it
        /// once, so it is readonly.
        /// </summary>
        private readonly DevExpress.XtraBars.BarStaticItem _synchronizationDateAndTimeItem;

        private IContainer components;

        /// <summary>
        /// The class constructor.
        /// </summary>
        public AccessControllerRightListView()
        {
            // Designer setup runs first so the toolbar is configured before the static item is
            // appended to it.
            this.InitializeComponent();

            _synchronizationDateAndTimeItem = ListControlToolbar.AddStaticItem("barSynchronizationDate");
        }

        /// <summary>
        /// InitGridColums.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Captions are read from the caption properties at the moment this runs, so values
            // assigned to those properties afterwards don't change these columns.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Width(200).Caption(GridColumnNameCaption));
            // The editor is kept in a field so FillTypes can replace its items after the columns
            // exist.
            this._typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Type", 3)
                .Width(100).Caption(GridColumnTypeCaption).RepositoryItem(this._typeRepositoryItem));
            this._targetRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Target", 4)
                .Width(100).Caption(this.GridColumnTargetCaption).RepositoryItem(this._targetRepositoryItem));
            // The Function column shows the row's combined function or function group display
            // name.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("FunctionOrFunctionGroupDisplayName", 5).Width(400).Caption(this.GridColumnFunctionCaption));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Width(400).Caption(GridColumnDescriptionCaption));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 7).Width(100).Caption(GridColumnEnableCaption));
        }

        /// <summary>
        /// SetCommandState.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 never reach the base, so their state stays
            // unchanged; every other command is passed through.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// HidePopupMenuItems.
        /// </summary>
        protected override void HidePopupMenuItems()
        {
            // This list only shows rows, so the select all, add, delete and edit popup entries are
            // never shown.
            this.barSelectAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// GetSelectedRowId.
        /// </summary>
        public override object GetSelectedRowId()
        {
            // A focused row that is null or of another type falls through to the fallback below.
            if (this.FocusedRow is AccessRights focusedRow)
            {
                return focusedRow.ID;
            }

            // -7000 is returned when no AccessRights row is focused, so callers have to treat this
            // value as "no selection".
            return -7000;
        }

        /// <summary>
        /// UpdateSelectedRow.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check, because "is" is false for null.
            if (!(data is AccessRights))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var accessRight = data as AccessRights;

            // Finds the one item with the same ID, takes its index and replaces it in place,
            // keeping the row order. For example, with IDs [3, 5, 9] and data.ID 5, index 1 is
            // replaced. Single throws if no item or more than one item has that ID, and this line
            // fails if FillControls has not run yet.
            this._accessRightCollection[this._accessRightCollection.IndexOf(this._accessRightCollection.Single(ap => ap.ID == accessRight.ID))] = accessRight;
        }

        /// <summary>
        /// AddRowAndSelectIt.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessRights))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The new item is appended at the end of the collection, and MoveLast then moves focus
            // to the last row.
            this._accessRightCollection.Add(data as AccessRights);
            this.MoveLast();
        }

        /// <summary>
        /// RemoveSelectedRow.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // Removes the focused row's object from the bound collection; a focused row of another
            // type is passed as null.
            this._accessRightCollection.Remove(this.FocusedRow as AccessRights);
        }

        /// <summary>
        /// ShowSelectedRowInfoDeletedByAnotherUser.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        /// <summary>
        /// EventsHandler.
        /// </summary>
        public IAccessControllerRightListViewEvents EventsHandler
        { 
            // The base stores the handler untyped; the cast assumes it was assigned through this
            // property.
            get => (IAccessControllerRightListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// FillControls.
        /// </summary>
        /// <param name="accessRights">accessRight</param>
        public void FillControls(IList<AccessRights> accessRights)
        {
            // ToList copies the input, so later adds and removes change only this collection and
            // never the caller's list. A new call replaces the whole collection.
            _accessRightCollection = new AccessRightsCollection(accessRights.ToList());

            // Binding the collection makes the grid show its rows and reflect later edits to it.
            this.DataSource = this._accessRightCollection;
        }

        /// <summary>
        /// FillTypes.
        /// </summary>
        /// <param name="types">Types.</param>
        public void FillTypes(IList<ListItem> types)
        {
            // Clearing first keeps repeated calls from duplicating items. Each Value must parse as
            // an int, so "2" becomes item value 2, and a non-numeric string throws
            // FormatException.
            this._typeRepositoryItem.Items.Clear();
            foreach (var item in types)
                this._typeRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, int.Parse(item.Value)));
        }

        /// <summary>
        /// FillTargets.
        /// </summary>
        /// <param name="targets">Targets.</param>
        public void FillTargets(IList<ListItem> targets)
        {
            // Values must fit a byte: "4" becomes 4, while "300" throws OverflowException and "-1"
            // throws as well.
            this._targetRepositoryItem.Items.Clear();
            foreach (var item in targets)
                this._targetRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, byte.Parse(item.Value)));
        }

        /// <summary>
        /// FillSynchronizationDate.
        /// </summary>
        public void FillSynchronizationDate(string synchronizationDate)
        {
            // The text is shown exactly as given; any formatting has to be done by the caller.
            this._synchronizationDateAndTimeItem.Caption = synchronizationDate;
        }

        /// <summary>
        /// OnTestCommand.
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler assigned, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// ButtonAddBaseOnText
        /// </summary>
        public string ButtonAddBaseOnText { private get; set; }

        /// <summary>
        /// ButtonAssignToCredentialsText.
        /// </summary>
        public string ButtonAssignToCredentialsText { private get; set; }

        /// <summary>
        /// ButtonAssignToPersonsText.
        /// </summary>
        public string ButtonAssignToPersonsText { get; set; }

        /// <summary>
        /// ButtonAssignToAssetsText.
        /// </summary>
        public string ButtonAssignToAssetsText { get; set; }

        /// <summary>
        /// ButtonAssignToGroupsText.
        /// </summary>
        public string ButtonAssignToGroupsText { get; set; }

        /// <summary>
        /// ButtonAssignAccessRightText
        /// </summary>
        public string ButtonAssignAccessRightText { get; set; }

        /// <summary>
        /// GridColumnEnableCaption.
        /// </summary>
        public string GridColumnEnableCaption { get; set; }

        /// <summary>
        /// GridColumnTypeCaption.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }

        /// <summary>
        /// GridColumnFunctionCaption.
        /// </summary>
        public string GridColumnFunctionCaption { get; set; }

        /// <summary>
        /// GridColumnFunctionGroupCaption.
        /// </summary>
        public string GridColumnFunctionGroupCaption { get; set; }

        /// <summary>
        /// GridColumnTargetCaption.
        /// </summary>
        public string GridColumnTargetCaption { get; set; }

        /// <summary>
        /// GridColumnActivationTimeCaption.
        /// </summary>
        public string GridColumnActivationTimeCaption { get; set; }

        /// <summary>
        /// GridColumnExpiryTimeCaption.
        /// </summary>
        public string GridColumnExpiryTimeCaption { get; set; }

        /// <summary>
        /// GridColumnActivationTimeNullText.
        /// </summary>
        public string GridColumnActivationTimeNullText { get; set; }

        /// <summary>
        /// GridColumnExpiryTimeNullText.
        /// </summary>
        public string GridColumnExpiryTimeNullText { get; set; }

        /// <summary>
        /// GridColumnIncludeAuthorizationForAllRulesCaption.
        /// </summary>
        public string GridColumnIncludeAuthorizationForAllRulesCaption { get; set; }

        /// <summary>
        /// GridColumnIncludeAuthorizationForAllAccessPointsCaption.
        /// </summary>
        public string GridColumnIncludeAuthorizationForAllAccessPointsCaption { get; set; }

        /// <summary>
        /// GridColumnIncludeAuthorizationForAllFunctionParametersCaption.
        /// </summary>
        public string GridColumnIncludeAuthorizationForAllFunctionParametersCaption { get; set; }

        /// <summary>
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessControllerRightListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)(popupMenu)).BeginInit();
            ((ISupportInitialize)(splitContainerControl1)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(gridView)).BeginInit();
            ((ISupportInitialize)(gridControl)).BeginInit();
            ((ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            SuspendLayout();
            //
            // ListControlToolbar
            //
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new Size(678, 39);
            //
            // notificationColumn
            //
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowMove = false;
            notificationColumn.OptionsColumn.AllowShowHide = false;
            notificationColumn.OptionsColumn.AllowSize = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            notificationColumn.OptionsFilter.AllowAutoFilter = false;
            notificationColumn.OptionsFilter.AllowFilter = false;
            //
            // splitContainerControl1
            //
            controlIdExtender.SetControlId(splitContainerControl1, null);
            splitContainerControl1.Size = new Size(678, 488);
            //
            // gridView
            //
            gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            //
            // gridControl
            //
            controlIdExtender.SetControlId(gridControl, null);
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemImageComboBox1});
            gridControl.Size = new Size(678, 424);
            //
            // toolTipController
            //
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            //
            // lblError
            //
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Size = new Size(678, 20);
            //
            // AccessControllerRightListView
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessControllerRightListView";
            Size = new Size(682, 512);
            ((ISupportInitialize)(popupMenu)).EndInit();
            ((ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(gridView)).EndInit();
            ((ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((ISupportInitialize)(gridControl)).EndInit();
            ResumeLayout(false);
        }
    }
}
