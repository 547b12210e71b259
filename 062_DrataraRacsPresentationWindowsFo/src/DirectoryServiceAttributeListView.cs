/*
 * Shows directory service attribute records in a grid whose last two columns are edited through
 * lookup editors: one lists code items and the other lists custom field definitions. FillControls
 * wraps the given array in a collection and binds it as the grid's data source.
 * FillRacsAttributeCodes and FillCustomFields supply the two lookup lists. The row overrides
 * (update, add, remove, mark deleted) all act on that bound collection, so FillControls has to run
 * before any of them. InitGridColumns reads the caption and null-text properties, so they need
 * values before it runs.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DirectoryServiceAttributeListView : ListView,
        IDirectoryServiceAttributeListView
    {
        #region Attributes
        /// <summary>
        /// Bound rows; null until FillControls runs, and every row override dereferences it.
        /// </summary>
        private DirectoryServiceAttributeCollection _DirectoryServiceAttributeCollection;

        /// <summary>
        /// Lookup editor for the RacsAttributeCode column; it displays each item's Name and stores
        /// its Value in the cell.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _racsAttributeCodeRepositoryItem;
        /// <summary>
        /// Lookup editor for the CustomFieldDefinitionID column; it displays a definition's Name
        /// and stores its ID.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _customFieldIDRepositoryItem;

        #endregion

        public DirectoryServiceAttributeListView()
            : base()
        {
            InitializeComponent();

            // The editors are built here with no captions; InitGridColumns sets their null text
            // and column captions later from the localizable properties.
            _racsAttributeCodeRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 
                DevExpress.Data.UnboundColumnType.Bound);
            _racsAttributeCodeRepositoryItem.AddColumn("Name");

            _customFieldIDRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 
                DevExpress.Data.UnboundColumnType.Bound);
            _customFieldIDRepositoryItem.AddColumn("Name");
        }

        #region Overrides
        protected override void InitGridColumns()
        {
            // The second argument gives the column order, 1 to 5, matching the VisibleIndex values
            // in InitializeComponent.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(this.GridColumnNameCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("AttributeName", 3).Caption(this.GridColumnAttributeName).Width(200));           

            // Both lookup columns share GridColumnGroupNullText as the text shown for a cell with
            // no value.
            _racsAttributeCodeRepositoryItem.NullText(this.GridColumnGroupNullText);
            _racsAttributeCodeRepositoryItem.Columns["Name"].Caption = this.GridColumnRacsAttributeCaption;

            this.AddColumnToGrid(GridControlHelper.CreateColumn("RacsAttributeCode", 4).Caption(this.GridColumnRacsAttributeCaption)
                .Width(200)
                .RepositoryItem(_racsAttributeCodeRepositoryItem));

            _customFieldIDRepositoryItem.NullText(this.GridColumnGroupNullText);
            _customFieldIDRepositoryItem.Columns["Name"].Caption = this.GridColumnCustomFieldIDCaption;

            this.AddColumnToGrid(GridControlHelper.CreateColumn("CustomFieldDefinitionID", 5).Caption(this.GridColumnCustomFieldIDCaption)
                .Width(200)
                .RepositoryItem(_customFieldIDRepositoryItem));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Commands with code 1 are skipped, so their state is left as it is; every other
            // command goes to the base handling.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override object GetSelectedRowId()
        {
            var DirectoryServiceAttribute = FocusedRow as DirectoryServiceAttribute;
            if (DirectoryServiceAttribute != null)
            {
                return DirectoryServiceAttribute.ID;
            }

            // Returned when no row is focused or the focused row is not a
            // DirectoryServiceAttribute.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is DirectoryServiceAttribute))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var DirectoryServiceAttribute = data as DirectoryServiceAttribute;
            // Single throws unless exactly one row has the incoming ID; writing at that row's
            // index replaces it without moving it.
            _DirectoryServiceAttributeCollection[_DirectoryServiceAttributeCollection.IndexOf(_DirectoryServiceAttributeCollection.Single(p => p.ID == DirectoryServiceAttribute.ID))] = DirectoryServiceAttribute;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is DirectoryServiceAttribute))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The row is appended first, and SelectLastRow then moves focus to the end of the
            // grid, where the new row sits when rows appear in collection order.
            _DirectoryServiceAttributeCollection.Add(data as DirectoryServiceAttribute);
            base.SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            // With no focused row, the cast yields null and that null is what Remove receives.
            _DirectoryServiceAttributeCollection.Remove(FocusedRow as DirectoryServiceAttribute);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as DirectoryServiceAttribute).ModificationInfo.Deleted = true;
            // Setting a flag inside ModificationInfo does not itself notify the grid;
            // ResetBindings makes the bound grid reread its rows so the deleted state shows.
            _DirectoryServiceAttributeCollection.ResetBindings();
        }
        #endregion

        #region IDirectoryServiceAttributeListView implementantion

        public IDirectoryServiceAttributeListViewEvents EventsHandler
        {
            // The getter casts the base handler, so a handler of another type throws
            // InvalidCastException here.
            get { return (IDirectoryServiceAttributeListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(DirectoryServiceAttribute[] directoryServiceAttributes)
        {
            // Each call builds a fresh collection from a list made from the array, replacing the
            // old binding; a null array throws in ToList.
            _DirectoryServiceAttributeCollection = new DirectoryServiceAttributeCollection(directoryServiceAttributes.ToList());
            base.DataSource = _DirectoryServiceAttributeCollection;
        }

        public void FillRacsAttributeCodes(IList<ListItem> racsAttributeCodesList)
        {
            // Lookup lists are bound separately from the rows, so they can be filled before or
            // after FillControls.
            _racsAttributeCodeRepositoryItem.DataSource = racsAttributeCodesList;
        }

        public void FillCustomFields(IList<CustomFieldDefinition> customFieldDefinitions)
        {
            _customFieldIDRepositoryItem.DataSource = customFieldDefinitions;
        }

        public void OnTestCommand()
        {
            // When no handler is set, the call does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion //IDirectoryServiceAttributeListView implementantion

        #region Localizable elements

        /// <summary>
        /// Caption of the RacsAttributeCode column and of its lookup's Name column, read in
        /// InitGridColumns.
        /// </summary>
        public string GridColumnRacsAttributeCaption { get; set; }

        public string GridColumnCustomFieldIDCaption { get; set; }

        /// <summary>
        /// Null text for both lookup columns.
        /// </summary>
        public string GridColumnGroupNullText { get; set; }

        public string GridColumnName { get; set; }

        public string GridColumnDescription { get; set; }

        public string GridColumnAttributeName { get; set; }

        public string GroupGeneralText { get; set; }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryServiceAttributeListView));
            var repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnAttributeName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnRacsAttributeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            imageComboBoxRacsAttributeCode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            gridColumnCustomFieldDefinitionID = new DevExpress.XtraGrid.Columns.GridColumn();
            imageComboBoxCustomFieldDefinitionID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel1)).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel2)).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxRacsAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxCustomFieldDefinitionID)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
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
            // barAdd
            // 
            this.barAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAdd.ImageOptions.SvgImage")));
            this.barAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barEdit
            // 
            this.barEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEdit.ImageOptions.SvgImage")));
            this.barEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barDelete
            // 
            this.barDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDelete.ImageOptions.SvgImage")));
            this.barDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barReport
            // 
            this.barReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barReport.ImageOptions.SvgImage")));
            this.barReport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barRefresh
            // 
            this.barRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRefresh.ImageOptions.SvgImage")));
            this.barRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 20);
            this.splitContainerControl1.Size = new System.Drawing.Size(743, 380);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnName,
            this.gridColumnAttributeName,
            this.gridColumnRacsAttributeCode,
            this.gridColumnCustomFieldDefinitionID});
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            repositoryItemImageComboBox.AutoHeight = false;
            repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox2,
            this.imageComboBoxRacsAttributeCode,
            this.imageComboBoxCustomFieldDefinitionID});
            this.gridControl.Size = new System.Drawing.Size(743, 327);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            this.barSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSelectAll.ImageOptions.SvgImage")));
            this.barSelectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageList;
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.Visible = true;
            this.gridColumnID.VisibleIndex = 1;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 2;
            // 
            // gridColumnAttributeName
            // 
            this.gridColumnAttributeName.Caption = "AttributeName";
            this.gridColumnAttributeName.FieldName = "AttributeName";
            this.gridColumnAttributeName.Name = "gridColumnAttributeName";
            this.gridColumnAttributeName.Visible = true;
            this.gridColumnAttributeName.VisibleIndex = 3;
            // 
            // gridColumnRacsAttributeCode
            // 
            this.gridColumnRacsAttributeCode.Caption = "RacsAttributeCode";
            this.gridColumnRacsAttributeCode.FieldName = "RacsAttributeCode";
            this.gridColumnRacsAttributeCode.Name = "gridColumnRacsAttributeCode";
            this.gridColumnRacsAttributeCode.Visible = true;
            this.gridColumnRacsAttributeCode.VisibleIndex = 4;
            // 
            // imageComboBoxRacsAttributeCode
            // 
            this.imageComboBoxRacsAttributeCode.AutoHeight = false;
            this.imageComboBoxRacsAttributeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxRacsAttributeCode.Name = "imageComboBoxRacsAttributeCode";
            // 
            // gridColumnCustomFieldDefinitionID
            // 
            this.gridColumnCustomFieldDefinitionID.Caption = "CustomFieldDefinitionID";
            this.gridColumnCustomFieldDefinitionID.FieldName = "CustomFieldDefinitionID";
            this.gridColumnCustomFieldDefinitionID.Name = "gridColumnCustomFieldDefinitionID";
            this.gridColumnCustomFieldDefinitionID.Visible = true;
            this.gridColumnCustomFieldDefinitionID.VisibleIndex = 5;
            // 
            // imageComboBoxCustomFieldDefinitionID
            // 
            this.imageComboBoxCustomFieldDefinitionID.AutoHeight = false;
            this.imageComboBoxCustomFieldDefinitionID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxCustomFieldDefinitionID.Name = "imageComboBoxCustomFieldDefinitionID";
            // 
            // DirectoryServiceAttributeListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "DirectoryServiceAttributeListView";
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel1)).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxRacsAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxCustomFieldDefinitionID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private IContainer components;
        /// <summary>
        /// Designer columns bound to the same field names that InitGridColumns uses.
        /// </summary>
        private GridColumn gridColumnID;
        private GridColumn gridColumnName;
        private GridColumn gridColumnAttributeName;
        private GridColumn gridColumnRacsAttributeCode;
        private GridColumn gridColumnCustomFieldDefinitionID;
        private RepositoryItemImageComboBox imageComboBoxRacsAttributeCode;
        private RepositoryItemImageComboBox imageComboBoxCustomFieldDefinitionID;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        #endregion
    }
}
