/*
 * Shows an access controller's credentials in a read-only DevExpress grid. InitGridColumns builds
 * the columns and their combo-box and date editors, and FillCredentialOwnerType and
 * FillCredentialDisabledList later fill those combo editors with items. FillControls wraps the
 * incoming list in an AccessCredentialCollection, keeps it in a field and binds it as the grid's
 * DataSource. UpdateSelectedRow, AddRowAndSelectIt and RemoveSelectedRow then change that same
 * collection in place, so FillControls must run before any of them. A toolbar static item created
 * in the constructor shows the synchronization date text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

// ReSharper disable LocalizableElement
// ReSharper disable UseStringInterpolation

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessControllerCredentialListView : ListView, IAccessControllerCredentialListView
    {
        /// <summary>
        /// Created by the constructor with an empty caption; FillSynchronizationDate replaces the
        /// caption afterwards.
        /// </summary>
        private readonly BarStaticItem _synchronizationDateAndTimeItem;
        /// <summary>
        /// Reference to collection of current displayed items
        /// </summary>
        private AccessCredentialCollection _accessCredentialCollection;
        /// <summary>
        /// These editor fields stay null until InitGridColumns assigns them, so the Fill methods
        /// and the date columns rely on InitGridColumns having run first.
        /// </summary>
        private RepositoryItemDateEdit _activationTimeRepositoryItem;
        private RepositoryItemDateEdit _expiryTimeRepositoryItem;
        private RepositoryItemImageComboBox _statusRepositoryItem;
        private RepositoryItemImageComboBox _ownerTypeRepositoryItem;
        /// <summary>
        /// Set up in InitializeComponent with one preset image item and registered in the grid's
        /// RepositoryItems.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        
        /// <summary>
        /// User interaction events
        /// </summary>
        public new IAccessControllerCredentialListViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler is some other type; a null
            // handler comes back as null.
            get => (IAccessControllerCredentialListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public AccessControllerCredentialListView()
        {
            // The toolbar item is added after designer setup and starts with an empty caption.
            InitializeComponent();
            _synchronizationDateAndTimeItem = ListControlToolbar.AddStaticItem(
                "barSynchronizationDate",
                "",
                5);
        }

        /// <summary>
        /// Sets the header panel height to 60, then adds 13 columns with orders 1 to 13. The
        /// caption and null-text properties are read here, so they must be assigned before this
        /// runs or the headers get null captions. HideOwnerTypeColumn finds a column by the first
        /// argument, "OwnerType".
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);
            // The ID column is hidden; GetSelectedRowId reads the ID from the row object, not from
            // this column.
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "ID",
                        order: 1,
                        isVisible: false)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Width(50));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "Name",
                        order: 2)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnNameCaption)
                    .Width(150));
            // The editor is created before its column so the column can reference it. It has no
            // items until FillCredentialOwnerType runs, and a cell shows an item only when its
            // value equals that item's value.
            _ownerTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "OwnerType",
                        order: 3)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnOwnerTypeCaption)
                    .Width(150)
                    .RepositoryItem(_ownerTypeRepositoryItem));
            // The "Disable" field is shown under the status caption, with items from
            // FillCredentialDisabledList.
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "Disable",
                        order: 4)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnStatusCaption)
                    .Width(100)
                    .RepositoryItem(_statusRepositoryItem));
            // Each date editor gets its own null text, which is shown when the cell has no date.
            _activationTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnActivationTimeNullText);
            _expiryTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnExpiryTimeNullText);
            // "g" is the general date/short time format of the current culture, e.g. a short date
            // followed by hours and minutes.
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "ActivationTime",
                        order: 5)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnActivationTimeCaption)
                    .Width(150)
                    .DisplayFormatString("g", FormatType.DateTime)
                    .RepositoryItem(_activationTimeRepositoryItem));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "ExpiryTime",                        
                        order: 6)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnExpiryTimeCaption)
                    .Width(150)
                    .DisplayFormatString("g", FormatType.DateTime)
                    .RepositoryItem(_expiryTimeRepositoryItem));            
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "ThreadAuthority",                        
                        order: 7)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnThreadAuthorityCaption)
                    .Width(150));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "MasterExemption",
                        order: 8)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnMasterExemptionCaption)
                    .Width(160));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "PassbackExemption",
                        order: 9)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnPassbackExemptionCaption)
                    .Width(160));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "OccupancyExemption",
                        order: 10)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnOccupancyExemptionCaption)
                    .Width(160));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "OccupancyLimitExemption",
                        order: 11)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnOccupancyLimitExemptionCaption)
                    .Width(120));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "PerimeterZoneException",
                        order: 12)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnPerimeterZoneExemptionCaption)
                    .Width(120));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(
                        "IsOutdated",
                        order: 13)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.NoWrap)
                    .Caption(GridColumnIsOutdatedCaption)
                    .Width(120));
        }

        /// <summary>
        /// Sets command state for context menu and control panel
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State changes for the command with code 1 never reach the base class, so that
            // command keeps whatever state it already has. Every other command passes through.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }


        /// <summary>
        /// Hides context menu items.
        /// </summary>
        protected override void HidePopupMenuItems()
        {
            // Select all, add, delete and edit are hidden from the context menu, so these rows
            // can't be changed from the menu.
            barSelectAll.Visibility = BarItemVisibility.Never;
            barAdd.Visibility = BarItemVisibility.Never;
            barDelete.Visibility = BarItemVisibility.Never;
            barEdit.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Entity id currently selected in view.
        /// </summary>
        /// <returns></returns>
        public override object GetSelectedRowId()
        {
            // Returns the focused credential's ID; when no row is focused or the row is not an
            // AccessCredential, it returns -7000 instead.
            return FocusedRow is AccessCredential accessCredential
                ? accessCredential.ID
                : -7000;
        }

        /// <summary>
        /// Fills controls with data.
        /// </summary>
        public void FillControls(IList<AccessCredential> accessCredentials)
        {
            // ToList copies the incoming items, so later changes to the caller's list do not reach
            // the grid. A null argument throws here. Each call replaces the previous collection
            // and binding.
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());
            DataSource = _accessCredentialCollection;
        }

        public void FillCredentialOwnerType(IList<ListItem> listItems)
        {
            // Clearing first means repeated calls replace the items rather than append to them.
            _ownerTypeRepositoryItem.Items.Clear();
            foreach (var item in listItems)
            {
                // byte.Parse throws FormatException for non-numeric text and OverflowException
                // above 255 (e.g. "300").
                _ownerTypeRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, byte.Parse(item.Value)));
            }
        }


        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            _statusRepositoryItem.Items.Clear();
            foreach (var item in listItems)
            {
                // Values are parsed as int here, unlike the byte values of the owner type editor;
                // non-numeric text throws FormatException.
                _statusRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, int.Parse(item.Value)));
            }
        }

        public void FillSynchronizationDate(string synchronizationDate)
        {
            // The text is shown exactly as given; no date formatting is applied here.
            _synchronizationDateAndTimeItem.Caption = synchronizationDate;
        }

        public void HideOwnerTypeColumn()
        {
            // Keeps the column out of the customization form so the user can't bring it back from
            // there. A VisibleIndex of -1 then removes it from the visible layout.
            GridColumn gridColumn = gridView.Columns["OwnerType"];
            gridColumn?.VisibleInCustomizationForm(false);
            gridView.Columns["OwnerType"].VisibleIndex = -1;
        }

        /// <summary>
        /// Update selected row with the specified data.
        /// It does not apply changes to DB, only to UI
        /// </summary>
        /// <param name="data"></param>
        public override void UpdateSelectedRow(object data)
        {
            // Rejects null and any non-AccessCredential argument with ArgumentException.
            if (!(data is AccessCredential))
                throw new ArgumentException("Invalid param type", nameof(data));

            var currentAccessCredential = data as AccessCredential;
            // Single throws when no item or more than one item has this ID. The match's index is
            // then used to replace it in the same position, e.g. for IDs [4, 9, 12] and data ID 9,
            // the item at index 1 is swapped and row order is kept.
            _accessCredentialCollection[_accessCredentialCollection.IndexOf(_accessCredentialCollection.Single(
                ap => ap.ID == currentAccessCredential.ID))] = currentAccessCredential;
        }

        /// <summary>
        /// Add new row with the specified data
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessCredential))
                throw new ArgumentException("Invalid param type", nameof(data));

            // Appends the credential to the end of the bound collection, then MoveLast focuses the
            // last row.
            _accessCredentialCollection.Add(data as AccessCredential );
            MoveLast();
        }

        /// <summary>
        /// Removes row from collection that  view is using as datasource
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // Removes the focused row's object; the cast yields null when the focused row is not
            // an AccessCredential.
            _accessCredentialCollection.Remove(FocusedRow as AccessCredential);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {            
        }


        #region GridControl column and button labels

        /// <summary>
        /// Header captions and date null texts; InitGridColumns reads those that its columns use.
        /// </summary>
        public string GridColumnActivationTimeCaption { get; set; }
        public string GridColumnExpiryTimeCaption { get; set; }
        public string GridColumnMasterExemptionCaption { get; set; }
        public string GridColumnOccupancyExemptionCaption { get; set; }
        public string GridColumnPassbackExemptionCaption { get; set; }
        public string GridColumnPerimeterZoneExemptionCaption { get; set; }
        public string GridColumnStatusCaption { get; set; }
        public string GridColumnThreadAuthorityCaption { get; set; }
        public string GridColumnOccupancyLimitExemptionCaption { get; set; }
        public string GridColumnActivationTimeNullText { get; set; }
        public string GridColumnExpiryTimeNullText { get; set; }
        public string GridColumnLastActivityLoggedOnCaption { get; set; }
        public string GridColumnLastActivityAccessPointCaption { get; set; }
        public string GridColumnLastActivityLoggedOnNullText { get; set; }
        public string GridColumnLastActivityAccessPointNullText { get; set; }
        public string GridColumnOwnerCaption { get; set; }
        public string GridColumnOwnerNullText { get; set; }
        public string GridColumnOwnerTypeCaption { get; set; }

        public string GridColumnIsOutdatedCaption { get; set; }

        /// <summary>
        /// These button texts can be set from outside but only read inside this class.
        /// </summary>
        public string ButtonShowAccessPreviewText { private get; set; }

        public string ButtonShowReadCredentialUsageLimitsText { private get; set; }

        public string ButtonShowSetCredentialUsageLimitsText { private get; set; }
        
        public string ButtonResetCredentialAPBText { get; set; }

        public string ButtonFindAccessCredentialByFactorText { get; set; }      

        public string SynchronizeBtnCaption { get; set; }

        public string ActivateBtnCaption { get; set; }

        public string DeactivateBtnCaption { get; set; }

        public string EditTermOfValidityBtnCaption { get; set; }

        #endregion

        public string EditTermOfValidity { get; set; }

        public string ToolTipActivationTimeTakenFromVisitor { get; set; }

        public string ToolTipExpiryTimeTakenFromVisitor { get; set; }

        #region Test button

        /// <summary>
        /// Does nothing when no events handler is attached.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container first, then lets the base class release its own
        /// resources.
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
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs batch the property changes
        /// below so the controls apply them once. gridCtrlActivationKeyRpstry is only a local, but
        /// adding it to the grid's RepositoryItems keeps it alive with the grid; both combo items
        /// get the same Name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerCredentialListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox gridCtrlActivationKeyRpstry = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridCtrlActivationKeyRpstry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(678, 39);
            // 
            // notificationColumn
            //
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Size = new System.Drawing.Size(678, 488);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            // 
            // gridCtrlActivationKeyRpstry
            // 
            gridCtrlActivationKeyRpstry.AutoHeight = false;
            gridCtrlActivationKeyRpstry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gridCtrlActivationKeyRpstry.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridCtrlActivationKeyRpstry.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 3)});
            gridCtrlActivationKeyRpstry.Name = "repositoryItemImageComboBox1";
            gridCtrlActivationKeyRpstry.SmallImages = this.imageList;
            // 
            // gridControl.RepositoryItems
            // 
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            gridCtrlActivationKeyRpstry,
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(678, 424);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(678, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // AccessControllerCredentialListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessControllerCredentialListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridCtrlActivationKeyRpstry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }   
}
