/*
 * Shows a read-only grid of objects that have output functions assigned, with add, edit, delete
 * and select-all hidden both at design time and whenever their command state is set. Rows arrive
 * as ObjectWithFunction items and are held in a BindingList, so an in-place replacement or a reset
 * refreshes the grid. Clicking on the drawn text of an ObjectName cell records the row's object
 * id, type and name, plus the output list view type for that object type, and then raises the link
 * command. FillControls must run before the row update and deleted-row methods, which work on the
 * list it creates.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// List view over objects with their assigned output function; rows can only be updated or
    /// flagged, never added or removed.
    /// </summary>
    public class OutputFunctionsListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IOutputFunctionsListView
    {
        /// <summary>
        /// Null until FillControls runs; UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser dereference it.
        /// </summary>
        private BindingList<ObjectWithFunction> _objectsWithFunctionCollection;
        /// <summary>
        /// One repository shared by the ObjectType column and FillObjectTypes, so its items can be
        /// filled before or after the columns exist.
        /// </summary>
        private readonly RepositoryItemImageComboBox _objectTypeRepository;

        public OutputFunctionsListView()
            : base()
        {
            InitializeComponent();
            _objectTypeRepository = RepositoryItemHelper.CreateItemImageComboBox();
            // Marks ObjectName as the only column whose text acts as a link in
            // OnGridViewRowCellClick.
            this.LinkableColumnNames.Add("ObjectName");
        }

        /// <summary>
        /// The captions are read from the localized properties at the moment the columns are built,
        /// so they must be set first; a later change does not reach the columns. The fourth column
        /// has no caption and only takes up the remaining width.
        /// </summary>
        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ObjectType", 1).
                Caption(GridColumnObjectTypeCaption).Width(150).RepositoryItem(_objectTypeRepository));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ObjectName", 2).
                Caption(GridColumnObjectNameCaption).Width(250).Tag("tag"));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCodeAndName", 3).
                Caption(GridColumnFunctionCaption).Width(300));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 4).Width(500).ShowCaption(false));
        }

        /// <summary>
        /// The Add, Edit and Delete commands hide their buttons whatever commandState says, and
        /// Delete also hides Select All. Test is left untouched, and any other code goes to the
        /// base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case OutputFunctionsListViewCommandsIds.Add:
                    this.AddButtonVisibility = BarItemVisibility.Never; // allways invisible
                    break;

                case OutputFunctionsListViewCommandsIds.Edit:
                    this.EditButtonVisibility = BarItemVisibility.Never; // allways invisible
                    break;

                case OutputFunctionsListViewCommandsIds.Delete:
                    this.DeleteButtonVisibility =
                        this.SelectAllButtonVisibility = BarItemVisibility.Never; // allways invisible
                    break;

                case OutputFunctionsListViewCommandsIds.Test:
                    // does nothing
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // The key returned is AssignedObjectID. When no row is focused, or the focused row is
            // not an ObjectWithFunction, the fallback value is returned instead.
            var ownerWithFunction = this.FocusedRow as ObjectWithFunction;

            if (ownerWithFunction != null)
            {
                return ownerWithFunction.AssignedObjectID;
            }

            return -7000; // don't select any row
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is ObjectWithFunction))
                throw new ArgumentException("Invalid param type", "data");

            ObjectWithFunction realData = (data as ObjectWithFunction);

            // The row to replace is found by ObjectType plus AssignedObjectID, not by focus.
            // Single throws if no row or more than one row matches. Writing through the
            // BindingList indexer raises a change notification, so the grid redraws that row.
            _objectsWithFunctionCollection[
                _objectsWithFunctionCollection.IndexOf(
                    _objectsWithFunctionCollection.Single(
                        owf => owf.ObjectType == realData.ObjectType && owf.AssignedObjectID == realData.AssignedObjectID))] =
                        realData;
        }


        public override void AddRowAndSelectIt(object data)
        {
            // Rows cannot be added to this view.
            throw new NotSupportedException();
        }


        public override void RemoveSelectedRow()
        {
            // Rows cannot be removed from this view.
            throw new NotSupportedException();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (this.FocusedRow as ObjectWithFunction).State = (byte)Dratara.Presentation.Components.RowState.DeletedByAnotherUser;
            // Changing State alone raises no notification, so ResetBindings makes the grid redraw
            // with the new state. A focused row is required, or the cast result is null and the
            // assignment throws.
            _objectsWithFunctionCollection.ResetBindings();
        }

        protected override void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e)
        {
            GridViewInfo gridViewInfo = this.gridView.GetViewInfo() as GridViewInfo;
            GridCellInfo gridCellInfo = gridViewInfo.GetGridCellInfo(e.RowHandle, e.Column);
            if (gridCellInfo != null && gridCellInfo.CellValue != null)
            {
                // The display text is measured in the cell's font, so a link only counts when the
                // click lands on the text itself. Example: with the value area starting at x=100
                // and the text 60 pixels wide, clicks at x=101 to 159 fire the link, while x=170
                // in the empty part of the cell does nothing.
                Size size = TextRenderer.MeasureText(gridCellInfo.Editor.GetDisplayText(gridCellInfo.CellValue),
                    gridCellInfo.Appearance.Font);
                int linkWidth = size.Width;
                if (e.Location.X > gridCellInfo.CellValueRect.Left)
                {
                    if ((e.Location.X < gridCellInfo.CellValueRect.Left + linkWidth) && this.IsLinkableColumn(e))
                    {
                        ObjectWithFunction objectWithFunction = this.gridView.GetRow(e.RowHandle) as ObjectWithFunction;

                        if (objectWithFunction != null)
                        {
                            // The link uses ObjectId, not the AssignedObjectID that
                            // GetSelectedRowId returns.
                            this.SelectedLinkObjectId = objectWithFunction.ObjectId;
                            this.SelectedLinkObjectCode = objectWithFunction.ObjectType;
                            this.SelectedLinkObjectName = objectWithFunction.ObjectName;
                            this.SelectedLinkObjectChildViewType = GetObjectChildViewType(objectWithFunction.ObjectType);

                            this.OnExecuteLinkCommand();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps seven object types to their output list view types. Any other type yields null, and
        /// that null is what gets stored as the link's child view type.
        /// </summary>
        private Type GetObjectChildViewType(short objectType)
        {
            switch (objectType)
            {
                case (short)Dratara.Racs.Domain.MainModule.ObjectType.AccessPoint:
                    return typeof(AccessPointOutputListView);

                case (short)Dratara.Racs.Domain.MainModule.ObjectType.AccessDoor:
                    return typeof(AccessDoorOutputListView);

                case (short)Dratara.Racs.Domain.MainModule.ObjectType.AutomationPoint:
                    return typeof(AutomationPointOutputListView);

                case (short)Dratara.Racs.Domain.MainModule.ObjectType.AccessZone:
                    return typeof(AccessZoneOutputListView);

                case (short)Dratara.Racs.Domain.MainModule.ObjectType.AlarmZone:
                    return typeof(AlarmZoneOutputListView);

                case (short)Dratara.Racs.Domain.MainModule.ObjectType.PowerSupply:
                    return typeof(PowerSupplyOutputListView);

                case (short)Dratara.Racs.Domain.MainModule.ObjectType.MainBoard:
                    return typeof(MainBoardOutputListView);

                default:
                    return null;
            }
        }

        #region IOutputFunctionsListView Members

        public IOutputFunctionsListViewEvents EventsHandler
        {
            get
            {
                // Same cast as the base property: null passes through, but a handler of another
                // type throws.
                return (IOutputFunctionsListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(IList<ObjectWithFunction> objectsWithFunction)
        {
            // The BindingList wraps the given list rather than copying it, so row replacements
            // also land in the caller's list. Each call swaps in a new list and rebinds the grid.
            this._objectsWithFunctionCollection = new BindingList<ObjectWithFunction>(objectsWithFunction);
            this.DataSource = this._objectsWithFunctionCollection;
        }

        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            // Item values are typed as short to match the short ObjectType held on each row.
            _objectTypeRepository.AddItemsFromListItems(objectTypes, typeof(short));
        }

        public ObjectWithFunction GetSelectedRow()
        {
            // Returns null when nothing is focused.
            return this.FocusedRow as ObjectWithFunction;
        }

        public void OnTestCommand()
        {
            // Ignored when no handler is attached.
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnTestCommand();
            }
        }

        #endregion IOutputFunctionsListView Members

        #region IOutputFunctionsListViewLocalizableElements Members

        public string GridColumnObjectTypeCaption
        {
            // Read only when InitGridColumns builds the columns.
            get;
            set;
        }

        public string GridColumnObjectNameCaption
        {
            get;
            set;
        }

        public string GridColumnFunctionCaption
        {
            get;
            set;
        }

        #endregion IOutputFunctionsListViewLocalizableElements Members

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose; base.Dispose always runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputFunctionsListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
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
            this.barAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barEdit
            // 
            this.barEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDelete
            // 
            this.barDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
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
            // 
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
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
            this.barSelectAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // OutputFunctionsListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Name = "OutputFunctionsListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Forms Designer generated code
    }
}
