/*
 * Lists Policy entities in a grid bound to a PolicyCollection that this view owns and edits in
 * place. FillControls copies the incoming policies into that collection and hides the add, edit,
 * delete and select-all buttons. The overridden row operations then change the collection
 * directly: update by ID, append and focus, remove, or mark as deleted by another user. Factor
 * type IDs are shown through a lookup editor created in InitGridColumns and filled later by
 * FillFactorTypes, so the columns must be built before the factor types arrive.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PolicyListView : ListView, IPolicyListView
    {
        private PolicyCollection _policyCollection;
        private RepositoryItemLookUpEdit _factorTypeRepositoryItem;

        private IContainer components = null;

        public PolicyListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lookup editor is kept in a field because FillFactorTypes sets its DataSource later.
        /// Until then the FactorTypeID cells have no list to look up. Captions are read once here.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Index", 1)
                .Caption(GridColumnIndexCaption)
                .Width(50));
            _factorTypeRepositoryItem = RepositoryItemHelper
                .CreateItemLookUpEdit("DisplayName", "ID")
                .AddColumn("DisplayName", "Name")
                .ShowHeader(false);
            AddColumnToGrid(GridControlHelper.CreateColumn("FactorTypeID", 2)
                .Caption(GridColumnFactorTypeCaption)
                .Width(200)
                .RepositoryItem(_factorTypeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 3)
                .Width(800)
                .ShowCaption(false));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The test command is compared by its integer code and skipped before the base can
            // change its state.
            if (command.CommandCode == (int)CommonCommandCode.TestCode) return;

            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Returns the focused Policy's ID, or -7000 whenever the focused row is not a Policy.
        /// </summary>
        public override object GetSelectedRowId()
        {
            Policy policy = FocusedRow as Policy;
            if (policy != null)
                return policy.ID;
            return -7000;
        }

        /// <summary>
        /// Replaces the collection item whose ID matches data, which need not be the focused row,
        /// at the same index so the row keeps its place. For example, with IDs 3, 5 and 8 and
        /// data.ID of 5, index 1 is overwritten. Null data is ignored and other types throw
        /// ArgumentException. Single throws InvalidOperationException when no item, or more than
        /// one, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {          
            if (data == null) return;
            if (!(data is Policy))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            Policy updatedState = data as Policy;
             _policyCollection[_policyCollection.IndexOf(_policyCollection.Single(ap => ap.ID == updatedState.ID))] = updatedState;
          
        }

        /// <summary>
        /// Null data fails the type test and throws ArgumentException too. After the append,
        /// MoveLast focuses the last row so the new policy becomes the selected one.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Policy))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            _policyCollection.Add(data as Policy);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _policyCollection.Remove(FocusedRow as Policy);
        }

        /// <summary>
        /// Marks the focused policy instead of removing it, then resets the collection's bindings
        /// so the grid shows the new State.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Policy).State = (byte)StateObject.DeletedByAnotherUser;
            _policyCollection.ResetBindings();
        }

        public new Dratara.Racs.Application.Views.StandardView.IPolicyListViewEvents EventsHandler
        {
            get
            {
                return (IPolicyListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// ToList copies the caller's list, so changes to the collection do not alter it. The four
        /// toolbar buttons stay hidden for this view.
        /// </summary>
        public void FillControls(IList<Policy> policies)
        {
            _policyCollection = new PolicyCollection(policies.ToList());
            DataSource = _policyCollection;
            EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Requires InitGridColumns to have run, since that is where the lookup editor is created.
        /// </summary>
        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
            _factorTypeRepositoryItem.DataSource = factorTypes;
        }

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnFactorTypeCaption { get; set; }
        public string GridColumnIndexCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout for inherited controls: locks the notification column against editing,
        /// sizing and filtering, turns on the grid's auto-filter row, hides its group panel and
        /// registers an image combo box editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolicyListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).BeginInit();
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
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox2.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox2});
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
            // PolicyListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PolicyListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
