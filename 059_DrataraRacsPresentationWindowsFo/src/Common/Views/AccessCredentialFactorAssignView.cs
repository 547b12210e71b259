/*
 * Grid view built on AssignView that lists a credential's authentication factors and lets the user
 * select them. A presenter fills it through FillControls and FillFactorTypes and receives commands
 * through EventsHandler. FillControls wraps the factors in a
 * CredentialAuthenticationFactorCollection that becomes the grid's DataSource. Later row updates
 * and removal marks go through that same collection, so the grid shows them. The grid columns use
 * editor fields that the constructor creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using GridColumnExtension=Dratara.Presentation.Utils.Extensions.GridColumnExtension;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessCredentialFactorAssignView : AssignView, IAccessCredentialFactorAssignView, IAccessCredentialFactorAssignViewEvents
    {
        /// <summary>
        /// Set by FillControls and null before it runs. It is both the grid's data source and the
        /// list that UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser change.
        /// </summary>
        private CredentialAuthenticationFactorCollection _factorsCollection;
        private RepositoryItemImageComboBox _disableOptionRepositoryItem;
        private RepositoryItemLookUpEdit _factorTypeRepositoryItem;
        private RepositoryItemTextEdit _valueRepositoryItem;
        private System.ComponentModel.IContainer components;
        private readonly RepositoryItemTextEdit _passwordValueRepositoryItem = new RepositoryItemTextEdit();

        public AccessCredentialFactorAssignView()
        {
            InitializeComponent();
            _passwordValueRepositoryItem.UseSystemPasswordChar = true;

            // Editor for the Disable column; its items are filled later, on each FillControls
            // call.
            _disableOptionRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            // Lookup that stores a factor type's ID and displays its DisplayName, with a single
            // Name column and no header row. Its list comes from FillFactorTypes.
            _factorTypeRepositoryItem = RepositoryItemLookUpEditExtension.ShowHeader(RepositoryItemLookUpEditExtension.AddColumn(RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID"), "DisplayName", "Name"), false);
            _valueRepositoryItem = RepositoryItemHelper.CreateTextEdit();
        }

        protected override void InitGridColumns()
        {
            // Columns get ordinals 1 to 5 and fixed widths. ID has no caption, and the others take
            // their captions from the caption properties.
            AddColumnToGrid(GridColumnExtension.Width(GridControlHelper.CreateColumn("ID", 1), 50));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Name", 2), GridColumnNameCaption), 250));
            AddColumnToGrid(GridColumnExtension.RepositoryItem(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Disable", 3), GridColumnStatusCaption), 150), _disableOptionRepositoryItem));
            AddColumnToGrid(GridColumnExtension.RepositoryItem(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("FactorTypeID", 4), GridColumnFormatTypeCaption), 250), _factorTypeRepositoryItem));
            AddColumnToGrid(GridColumnExtension.RepositoryItem(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("DisplayValue", 5), GridColumnValueCaption), 300), _valueRepositoryItem));
        }

        #region IView Members

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Code 1 is swallowed without reaching the base class. Code 3 enables the OK button
            // when IsEnabled allows it and hides the button only for CommandState.Hidden. Every
            // other code goes to the base handling.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 3:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IAccessCredentialFactorAssignView Members

        public new IAccessCredentialFactorAssignViewEvents EventsHandler
        {
            // The cast fails if a handler of another type was assigned through the base property.
            get { return (IAccessCredentialFactorAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<CredentialAuthenticationFactor> factors, IList<ListItem> authenticationFactorsDisableItems)
        {
            // Clearing first keeps repeated fills from duplicating the disable options; option
            // values are typed as int.
            _disableOptionRepositoryItem.Items.Clear();
            _disableOptionRepositoryItem.AddItemsFromListItems(authenticationFactorsDisableItems, typeof(int));

            // ToList copies the incoming list into a new one, so the grid's collection is not the
            // caller's list instance.
            _factorsCollection = new CredentialAuthenticationFactorCollection(factors.ToList());
            DataSource = _factorsCollection;
        }

        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
            _factorTypeRepositoryItem.DataSource = factorTypes;
        }

        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not a factor.
            if (FocusedRow is CredentialAuthenticationFactor cred)
            {
                return cred.ID;
            }
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // IDs come back in the same order as the selected row handles.
            int[] selectedRowsHandles = GetSelectedRowsHandles();
            var ids = new List<object>();

            foreach (int selectedRowsHandle in selectedRowsHandles)
            {
                var cred = GetRow(selectedRowsHandle) as CredentialAuthenticationFactor;
                ids.Add(cred.ID);
            }

            return ids.ToArray();
        }

        /// <summary>
        /// Update the specified row in the view with the specified data
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CredentialAuthenticationFactor))
                throw new ArgumentException("Invalid param type", "data");

            // Single throws when no factor, or more than one, has the given ID. The replacement
            // keeps the old item's position; for example, a factor found at index 2 is replaced at
            // index 2.
            var factor = data as CredentialAuthenticationFactor;

            //Root collection register all the changes, use it like a source of truth
            _factorsCollection[_factorsCollection.IndexOf(_factorsCollection.Single(ap => ap.ID == factor.ID))] = factor;
        }

        /// <summary>
        /// The focused factor is marked Removed rather than taken out of the list. ResetBindings
        /// then makes bound controls re-read every row so the new state shows.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CredentialAuthenticationFactor).State = EntityState.Removed;
            _factorsCollection.ResetBindings();
        }

        #endregion

        #region Class Events

        public void OnTestCommand()
        {
            // Forwards the command to the presenter; does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Public Properties

        public string GridColumnStatusCaption { get; set; }
        public string GridColumnFormatTypeCaption { get; set; }
        public string GridColumnValueCaption { get; set; }

        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialFactorAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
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
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(670, 314);
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(580, 314);
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 0)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(754, 308);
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
            // AccessCredentialFactorAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialFactorAssignView";
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base class release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
