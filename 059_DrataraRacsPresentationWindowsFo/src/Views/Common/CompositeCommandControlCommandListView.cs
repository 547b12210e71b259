/*
 * A WinForms grid lists the control commands that belong to a composite command, built on the
 * shared ListView base. FillControls copies the supplied list into a
 * CompositeCommandControlCommandCollection and binds it as the grid's data source. Later row
 * edits, additions, removals and deleted-elsewhere marks all change that same collection, so
 * FillControls must run before any of them. InitGridColumns reads its second caption from
 * GridColumnControlCommand, and SetCommandState remaps some command codes before they reach the
 * base toolbar handling.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    public class CompositeCommandControlCommandListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ICompositeCommandControlCommandListView
    {
        #region Fields

        /// <summary>
        /// The bound collection is shared by every row operation and stays null until FillControls
        /// runs.
        /// </summary>
        private CompositeCommandControlCommandCollection _compositeCommandControlCommandCollection;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor

        public CompositeCommandControlCommandListView()
        {
            InitializeComponent();
        }

        #endregion

        #region BaseListView Overrides
        
        /// <summary>
        /// Three columns are bound by property name: ID at width 50, ControlCommandDisplayText at
        /// 550 with the localizable caption, and a caption-less "undefined" column at 400.
        /// GridColumnControlCommand must already be set when this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandDisplayText", 2).Caption(this.GridColumnControlCommand).Width(550));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 3).Width(400).ShowCaption(false));
        }

        #endregion

        /// <summary>
        /// Codes 2013, 2014 and 2015 are replaced by new RoutedCommand objects with codes 3, 4 and
        /// 5 before reaching the base; for example, a state change for 2014 is applied to code 4.
        /// Code 1 is dropped, and any other code passes through unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 2013:
                    command = new RoutedCommand(3, null);
                    base.SetCommandState(command, commandState);
                    break;
                case 2014:
                    command = new RoutedCommand(4, null);
                    base.SetCommandState(command, commandState);
                    break;
                case 2015:
                    command = new RoutedCommand(5, null);
                    base.SetCommandState(command, commandState);
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region ICompositeCommandControlCommandListViewAbstract Members

        /// <summary>
        /// Returns the focused entity's ID, or -7000 when no row is focused or the focused row is
        /// of another type.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is CompositeCommandControlCommand)
            {
                return ((CompositeCommandControlCommand)FocusedRow).ID;
            }
            return -7000;
        }

        /// <summary>
        /// A null argument is ignored and a wrong type throws. Single finds the stored row with the
        /// same ID and throws if no row or several rows share it. The new object then replaces that
        /// row at the same index, keeping its place in the collection.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null) return;
            if (!(data is CompositeCommandControlCommand))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            CompositeCommandControlCommand CompositeCommandControlCommand = data as CompositeCommandControlCommand;

            _compositeCommandControlCommandCollection[_compositeCommandControlCommandCollection.IndexOf(
                    _compositeCommandControlCommandCollection.Single(command => command.ID == CompositeCommandControlCommand.ID))] = CompositeCommandControlCommand;
        }

        /// <summary>
        /// Unlike UpdateSelectedRow, this rejects null, because null fails the type check. After
        /// the row is appended, MoveLast focuses the last grid row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CompositeCommandControlCommand))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _compositeCommandControlCommandCollection.Add(data as CompositeCommandControlCommand);
            MoveLast();
        }

        /// <summary>
        /// Removes the focused entity from the bound collection; if the focused row is not a
        /// CompositeCommandControlCommand, null is passed to Remove.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _compositeCommandControlCommandCollection.Remove(FocusedRow as CompositeCommandControlCommand);
        }

        /// <summary>
        /// The focused entity is marked deleted rather than removed, and ResetBindings then makes
        /// the grid re-read the collection so the row can show that state. This relies on the
        /// focused row being a CompositeCommandControlCommand.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            CompositeCommandControlCommand wrongItem = FocusedRow as CompositeCommandControlCommand;
            wrongItem.State = (byte)EntityState.Deleted;
            _compositeCommandControlCommandCollection.ResetBindings();
        }

        #endregion

        #region ICompositeCommandControlCommandListView Members

        /// <summary>
        /// The getter re-types the stored handler with a cast, so it throws InvalidCastException if
        /// a handler of another type was stored through the base property.
        /// </summary>
        public new ICompositeCommandControlCommandListViewEvents EventsHandler
        {
            get
            {
                return (ICompositeCommandControlCommandListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// ToList copies the incoming list, so later additions or removals on the caller's list do
        /// not reach the grid. Assigning DataSource rebinds the grid to the new collection.
        /// </summary>
        public void FillControls(IList<CompositeCommandControlCommand> compositeCommandControlCommands)
        {
            _compositeCommandControlCommandCollection = new CompositeCommandControlCommandCollection(
                compositeCommandControlCommands.ToList());
            DataSource = _compositeCommandControlCommandCollection;
        }

        #endregion

        #region ICompositeCommandControlCommandListViewLocalizableElements Members

        /// <summary>
        /// With no handler attached the call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }
        /// <summary>
        /// Supplies the caption of the ControlCommandDisplayText column, read when InitGridColumns
        /// builds the columns.
        /// </summary>
        public string GridColumnControlCommand { get; set; }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// The designer container is disposed before the base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Designer

        /// <summary>
        /// The grid hides its group panel, shows the auto-filter row and registers an image
        /// combo-box repository item that draws from the base image list. The base notification
        /// column is fixed-width, read-only and excluded from filtering, grouping, moving and the
        /// customization form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompositeCommandControlCommandListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox IsActiveColumnRepository = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IsActiveColumnRepository)).BeginInit();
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
            // 
            // gridView
            // 
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            // 
            // IsActiveColumnRepository
            // 
            IsActiveColumnRepository.AutoHeight = false;
            IsActiveColumnRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            IsActiveColumnRepository.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            IsActiveColumnRepository.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            IsActiveColumnRepository.Name = "repositoryItemImageComboBox1";
            IsActiveColumnRepository.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            IsActiveColumnRepository});
            this.gridControl.Size = new System.Drawing.Size(739, 321);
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
            // 
            // CompositeCommandControlCommandListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CompositeCommandControlCommandListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IsActiveColumnRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
