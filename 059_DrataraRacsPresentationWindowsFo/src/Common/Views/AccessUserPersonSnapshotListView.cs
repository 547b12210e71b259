/*
 * A DevExpress grid-based list view that shows access-user person snapshots and lets a controller
 * update, add and remove rows through the IAccessUserPersonSnapshotListView contract.
 * InitGridColumns builds the grid columns and creates the operator and group lookup editors, which
 * FillOperators and FillGroups later fill with data. FillControls wraps the incoming list in a new
 * collection and binds it as the grid's DataSource. The row methods then edit that same
 * collection. They need FillControls to have run first, because the collection field is null until
 * then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessUserPersonSnapshotListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAccessUserPersonSnapshotListView
    {
        /// <summary>
        /// Null until FillControls runs; UpdateSelectedRow, AddRowAndSelectIt and RemoveSelectedRow
        /// all work on this instance, which is also the grid's DataSource.
        /// </summary>
        private AccessUserPersonSnapshotCollection _accessUserPersonSnapshotCollection;
        /// <summary>
        /// Created in InitGridColumns, so FillOperators called before the columns exist would
        /// dereference null.
        /// </summary>
        private RepositoryItemLookUpEdit _operatorLookUpEditItem;
        private RepositoryItemLookUpEdit _groupLookUpEditItem;
        private IContainer components = null;

        public AccessUserPersonSnapshotListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each column reads its caption property at this moment, so caption properties set after
        /// columns are built do not change them. UpdatedBy and GroupID cells are drawn through the
        /// lookup items, whose rows arrive later from FillOperators and FillGroups.
        /// </summary>
        protected override void InitGridColumns()
        {
            HideNotificationColumn();
            _operatorLookUpEditItem = RepositoryItemHelper.CreateItemLookUpEdit("IdAndName", "ID", 0).AddColumn("ID", "ID", 20).AddColumn("Name", "Name", 80);
            AddColumnToGrid(GridControlHelper.CreateColumn("UpdatedBy", 2).Caption(GridColumnModifiedByCaption).Width(150).RepositoryItem(_operatorLookUpEditItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("UpdatedDate", 3).Caption(GridColumnModificationDateCaption).DisplayFormatString("G", DevExpress.Utils.FormatType.DateTime).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 4).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 5).Caption(GridColumnFirstNameCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 6).Caption(GridColumnLastNameCaption).Width(100));
            // NullText("") leaves the cell blank rather than showing placeholder text when a row's
            // GroupID has no value.
            _groupLookUpEditItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0).NullText("").ShowHeader(false);
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupID", 7).Caption(GridColumnGroupNameCaption).Width(100).RepositoryItem(_groupLookUpEditItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 8).Caption(GridColumnEmailCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 9).Caption(GridColumnPhoneCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 10).Caption(GridColumnAddressCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("PostalCode", 11).Caption(GridColumnPostalCodeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("City", 12).Caption(GridColumnCityCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("UserExternalIdentifier", 13).Caption(GridColumnExternalIdentifierCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("UserInformationReference", 14).Caption(GridColumnInformationReferenceCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Credit", 15).Caption(GridColumnCreditCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("DataProcessingPermission", 16).Caption(GridColumnDataProcessingPermissionCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("DataAccessibleFor", 17).Caption(GridColumnAccessibleForCaption).Width(150));
        }

        /// <summary>
        /// A command with code 1 is skipped completely, so neither the base state nor the
        /// select-all button changes. Every other command goes to the base first. The select-all
        /// button is hidden afterwards each time, so a base call cannot leave it visible.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            var commandCode = command.CommandCode;
            if (commandCode != 1)
            {
                base.SetCommandState(command, commandState);
                SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// When the focused row is not an AccessUserPersonSnapshot, for example when nothing is
        /// focused, the fixed value -7000 is returned instead of an ID.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var navResSnapshot = FocusedRow as AccessUserPersonSnapshot;
            if (navResSnapshot != null)
            {
                return navResSnapshot.ID;
            }
            return -7000;
        }

        /// <summary>
        /// A null argument also fails the type test and throws ArgumentException. The row is found
        /// by ID and replaced at its index. For IDs [5, 9, 12] and incoming ID 9, index 1 is
        /// overwritten. Single throws if no row, or more than one row, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessUserPersonSnapshot))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var accessUserPersonSnapshot = (AccessUserPersonSnapshot)data;
            _accessUserPersonSnapshotCollection[_accessUserPersonSnapshotCollection.IndexOf(_accessUserPersonSnapshotCollection.Single(ap => ap.ID == accessUserPersonSnapshot.ID))] = accessUserPersonSnapshot;
        }

        /// <summary>
        /// Add appends, so MoveLast moves focus onto the row just added.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessUserPersonSnapshot))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            _accessUserPersonSnapshotCollection.Add(data as AccessUserPersonSnapshot);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessUserPersonSnapshotCollection.Remove(FocusedRow as AccessUserPersonSnapshot);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        /// <summary>
        /// The getter casts the handler stored by the base, so a handler of another type throws
        /// InvalidCastException here.
        /// </summary>
        public IAccessUserPersonSnapshotListViewEvents EventsHandler
        {
            get { return (IAccessUserPersonSnapshotListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// ToList copies the input, so later changes to the caller's list do not reach the grid. A
        /// null argument throws ArgumentNullException. Each call replaces the previous collection
        /// and binding.
        /// </summary>
        public void FillControls(IList<AccessUserPersonSnapshot> accessUserPersonSnapshots)
        {
            _accessUserPersonSnapshotCollection = new AccessUserPersonSnapshotCollection(accessUserPersonSnapshots.ToList());
            DataSource = _accessUserPersonSnapshotCollection;
        }

        public void FillOperators(IList<Operator> operators)
        {
            _operatorLookUpEditItem.DataSource = operators;
        }

        public void FillGroups(IList<AccessUserGroup> groups)
        {
            _groupLookUpEditItem.DataSource = groups;
        }

        /// <summary>
        /// Forwards to the handler only when one is set; with none, the command is silently
        /// ignored.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// Caption texts used only by InitGridColumns, so they must be assigned before the columns
        /// are built.
        /// </summary>
        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnEmailCaption { get; set; }
        public string GridColumnPhoneCaption { get; set; }
        public string GridColumnExternalIdentifierCaption { get; set; }
        public string GridColumnInformationReferenceCaption { get; set; }
        public string GridColumnGroupNameCaption { get; set; }
        public string GridColumnModifiedByCaption { get; set; }
        public string GridColumnModificationDateCaption { get; set; }
        public string GridColumnAddressCaption { get; set; }
        public string GridColumnPostalCodeCaption { get; set; }
        public string GridColumnCityCaption { get; set; }
        public string GridColumnDataProcessingPermissionCaption { get; set; }
        public string GridColumnAccessibleForCaption { get; set; }
        public string GridColumnCreditCaption { get; set; }

        /// <summary>
        /// Disposes the designer container only when disposing explicitly, then lets the base
        /// release inherited controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of inherited controls: toolbar and grid sizes, a locked-down notification
        /// column, auto-filter row on, and an image combo editor with a Delete button whose item
        /// uses image index 3 of imageList.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonSnapshotListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // ListControlToolbar
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(678, 39);
            // notificationColumn
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // imageList
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "synchronize_success_16x16.png");
            this.imageList.Images.SetKeyName(1, "synchronize_warn_16x16.png");
            this.imageList.Images.SetKeyName(2, "synchronize_error_16x16.png");
            this.imageList.Images.SetKeyName(3, "DeleteAll.png");
            // barAdd
            this.barAdd.Glyph = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.add_16x16;
            // splitContainerControl1
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Size = new System.Drawing.Size(678, 488);
            // gridView
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // gridControl
            this.controlIdExtender.SetControlId(this.gridControl, null);
            // repositoryItemImageComboBox1
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(678, 424);
            // toolTipController
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // lblError
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(678, 20);
            // AccessUserPersonSnapshotListView
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonSnapshotListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
