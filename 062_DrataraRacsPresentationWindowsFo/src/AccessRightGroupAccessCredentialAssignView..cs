/*
 * Shows access credentials in a grid with a checkbox column, so the user can tick which ones to
 * assign to an access right group. FillControls wraps the given credentials in a collection and
 * binds it to the grid. The select and deselect buttons, SelectAllRows and DeselectAllRows all go
 * through CheckFocusedItems: it sets the Selected flag on highlighted rows and then resets
 * bindings so the grid repaints. FillCredentialDisabledList supplies the items for the Disable
 * column's editor. Command state and the assign and test actions are passed on to EventsHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler.Menu;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Extensions;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Infrastructure.Utils.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRightGroupAccessCredentialAssignView : AssignView, IAccessRightGroupAccessCredentialAssignView
    {
        /// <summary>
        /// Stays null until FillControls runs. CheckFocusedItems, UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser all dereference it, so FillControls has to be
        /// called first.
        /// </summary>
        public CheckableAccessCredentialCollection _accessCredentialCollection;
        /// <summary>
        /// Editor for the Disable column. Its items are filled only by FillCredentialDisabledList.
        /// </summary>
        RepositoryItemImageComboBox _statusRepositoryItem;
        private System.ComponentModel.IContainer components;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

        /// <inheritdoc />
        public AccessRightGroupAccessCredentialAssignView()
        {
            InitializeComponent();
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            
            this.ButtonSelectFocusedAllVisible = true;
            this.ButtonDeselectFocusedVisible = true;

            // These buttons act on the rows highlighted in the grid, not on rows whose checkbox is
            // already ticked.
            btnSelectFocused.Click += this.SelectFocused;
            btnUnselectFocused.Click += this.UnSelectFocused;
        }

        #region Privates
        private void UnSelectFocused(object sender, System.EventArgs e)
        {
            // BeginUpdate and EndUpdate stop the view from repainting for each row while the flags
            // change.
            gridView.BeginUpdate();
            this.CheckFocusedItems(false);
            gridView.EndUpdate();
        }

        private void SelectFocused(object sender, System.EventArgs e)
        {
            gridView.BeginUpdate();
            this.CheckFocusedItems(true);
            gridView.EndUpdate();
        }

        /// <inheritdoc />
        protected override void SetOkButtonEnablement()
        {
            // Keeps OK enabled whatever is checked, replacing the base class rule.
            btnOK.Enabled = true;
        }

        /// <inheritdoc />
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ID",1)
                .Width(35));
            
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Name",2)
                .Caption(GridColumnNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Description",3)
                .Caption(GridColumnDescriptionCaption)
                .Width(300));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Disable",4)
                .Caption(GridColumnStatusCaption)
                .Width(100)
                .RepositoryItem(_statusRepositoryItem));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("AccessUserDisplayText",5)
                .Caption(GridColumnAccessUserCaption)
                .Width(300));

            // The Selected column is the checkbox the user ticks, and it allows focus so it can be
            // edited.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Selected",6, true)
                .AllowFocus(true)
                .Caption(GridColumnCheckedCaption)
                .Width(100));
        }

        /// <inheritdoc />
        public override void SelectAllRows()
        {
            // Highlighting every row lets CheckFocusedItems reach all of them. The highlight is
            // cleared afterwards so that only the checkbox state is left.
            gridView.SelectAll();
            this.CheckFocusedItems(true);
            gridView.ClearSelection();
            gridControl.RefreshDataSource();
        }

        /// <inheritdoc />
        public override void DeselectAllRows()
        {
            gridView.SelectAll();
            this.CheckFocusedItems(false);
            gridView.ClearSelection();
            gridControl.RefreshDataSource();
        }

        private void CheckFocusedItems(bool check)
        {
            // Each highlighted row's bound credential gets the flag. The multi-select option set
            // in InitializeComponent lets more than one row be highlighted. ResetBindings then
            // tells bound controls to reread the values.
            int[] rowIndexes = gridView.GetSelectedRows();
            foreach (int rowIndex in rowIndexes)
            {
                CheckableAccessCredential accessCredential = gridView.GetRow(rowIndex) as CheckableAccessCredential;
                accessCredential.Selected = check;
            }

            _accessCredentialCollection.ResetBindings();
        }

        /// <inheritdoc />
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 returns at once, so the base class never handles it. Code 1024 is applied to
            // the OK button, which is hidden only for Hidden. Every other code goes to the base
            // class.
            switch (command.CommandCode)
            {
                case 1:
                    return;
                case 1024:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    return;
            }
        }
        #endregion

        #region IAccessRightGroupAccessCredentialAssignView implementation

        /// <inheritdoc />
        public new IAccessRightGroupAccessCredentialAssignViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler is some other type.
            get => (IAccessRightGroupAccessCredentialAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <inheritdoc />
        public void FillControls(CheckableAccessCredential[] accessCredentials)
        {
            // Each call replaces the previous collection and rebinds the grid. Earlier checkbox
            // states are lost.
            _accessCredentialCollection = new CheckableAccessCredentialCollection(accessCredentials.ToList());
            DataSource = _accessCredentialCollection;
        }

        /// <inheritdoc />
        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not a credential.
            if (FocusedRow is CheckableAccessCredential accessCredential)
            {
                return accessCredential.ID;
            }

            return null;
        }

        /// <inheritdoc />

        public override object[] GetSelectedRowIds()
        {
            // IDs come back in the order of the selected row handles.
            int[] rowHandles = this.GetSelectedRowsHandles();
            List<object> idList = new List<object>();
            foreach (int rowHandle in rowHandles)
            {
                CheckableAccessCredential accessCredential = this.GetRow(rowHandle) as CheckableAccessCredential;
                idList.Add(accessCredential.ID);
            }

            return idList.ToArray();
        }

        /// <inheritdoc />
        public override void UpdateSelectedRow(object data)
        {
            // Rejects null and any other type before the lookup.
            if (!(data is CheckableAccessCredential))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            CheckableAccessCredential accessCredential = data as CheckableAccessCredential;
            // Single finds the existing entry with the same ID. It throws
            // InvalidOperationException if there is no match or more than one. The entry is then
            // replaced at the same index.
            _accessCredentialCollection[_accessCredentialCollection
                .IndexOf(_accessCredentialCollection
                    .Single(ap => ap.ID == accessCredential.ID)
                )
            ] = accessCredential;
        }

        /// <inheritdoc />
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CheckableAccessCredential).AccessCredential.State = PersistEntityState.Deleted;
            // Marking the state changes the entity without telling the list, so the bindings are
            // reset for the grid to show the deleted state.
            _accessCredentialCollection.ResetBindings();
        }

        /// <inheritdoc />
        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        /// <inheritdoc />
        public override void OnAssignCommand()
        {
            EventsHandler?.OnAssignCommand();
        }

        /// <inheritdoc />
        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            // Clearing first stops repeated calls from adding the items twice. int.Parse throws
            // FormatException for a non-numeric Value, and image index -1 shows no image.
            _statusRepositoryItem.Items.Clear();
            foreach (ListItem item in listItems)
            {
                _statusRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, int.Parse(item.Value), -1));
            }
        }

       

        /// <summary>
        /// Caption texts used by InitGridColumns for the status, access-user and checked columns.
        /// </summary>
        public string GridColumnStatusCaption { get; set; }
        public string GridColumnAccessUserCaption { get; set; }
        public string GridColumnCheckedCaption { get; set; }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures the inherited grid, buttons, layout and image list. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs hold back layout and initialization until every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            RepositoryItemImageComboBox disabledImageComboBox = new RepositoryItemImageComboBox();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRightGroupAccessCredentialAssignView));
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(disabledImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(((Dratara.Presentation.WindowsForms.Core.DialogView)this).errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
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
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(670, 314);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(580, 314);
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            disabledImageComboBox.AutoHeight = false;
            disabledImageComboBox.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Combo)});
            disabledImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            disabledImageComboBox.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", ((byte)(4)), 0)});
            disabledImageComboBox.Name = "repositoryItemImageComboBox1";
            disabledImageComboBox.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
                disabledImageComboBox,
                this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(754, 308);
            // 
            // gridView
            // 
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Size = new System.Drawing.Size(758, 340);
            this.layoutControl1.Controls.SetChildIndex(this.gridControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "DeleteAll.png");
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(758, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", ((byte)(4)), 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // AccessRightGroupAccessCredentialAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessRightGroupAccessCredentialAssignView";
            ((System.ComponentModel.ISupportInitialize)(disabledImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(((Dratara.Presentation.WindowsForms.Core.DialogView)this).errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
