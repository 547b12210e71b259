/*
 * A grid view for picking access credentials to assign, built on AssignView. FillControls wraps
 * the given array in a collection, keeps it in a field and binds it as the grid's data source.
 * UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser change that same collection, so
 * FillControls must run first. The selection methods read the ID of the focused or selected rows.
 * SetCommandState routes command codes to the OK button or to the base view, and the test command
 * goes to the events handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessUserPersonAccessCredentialAssignView : AssignView, IAccessUserPersonAccessCredentialAssignView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the bound list; the update and deleted-row methods change it in place so that the
        /// grid sees the change.
        /// </summary>
        public AccessCredentialCollection _accessCredentialCollection;

        public AccessUserPersonAccessCredentialAssignView()
            : base()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        #region DataInit

        protected override void InitGridColumns()
        {
            // Columns get widths of 35, 200 and 400; Name and Description take their captions from
            // the base view.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(400));
        }

        /// <summary>
        /// Code 1 returns with no change, code 1025 drives the OK button, and every other code goes
        /// to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            short commandCode = command.CommandCode;
            if (commandCode != 1)
            {
                if (commandCode != 1025)
                {
                    base.SetCommandState(command, commandState);
                    return;
                }
                btnOK.Enabled = IsEnabled(commandState);
                // The button is hidden only when the state equals zero; any other state leaves it
                // visible, though IsEnabled may still disable it.
                btnOK.Visible = (commandState != 0);
                return;
            }
        }

        #endregion

        #region IAccessUserPersonAccessCredentialAssignView Members

        public IAccessUserPersonAccessCredentialAssignViewEvents EventsHandler
        {
            // An explicit cast, so a handler set on the base that lacks this interface throws
            // InvalidCastException here.
            get { return (IAccessUserPersonAccessCredentialAssignViewEvents)base.EventsHandler; }
            set
            {
                base.EventsHandler = (IAssignViewEvents)value;
            }
        }

        public void FillControls(AccessCredential[] accessCredentials)
        {
            // ToList copies the array into a new list, and a null array throws
            // ArgumentNullException.
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());
            DataSource = _accessCredentialCollection;
        }

        public override object GetSelectedRowId()
        {
            // Stays null when no row has focus or the focused row is not an AccessCredential.
            object selectedRowId = null;
            var accessCredential = this.FocusedRow as AccessCredential;
            if (accessCredential != null)
            {
                selectedRowId = accessCredential.ID;
            }

            return selectedRowId;
        }

        public override object[] GetSelectedRowIds()
        {
            var selectedRowHandels = GetSelectedRowsHandles();

            var selectedRowIds = new List<object>();

            foreach (int rowHandle in selectedRowHandels)
            {
                // Each selected handle must map to an AccessCredential, since its ID is read
                // without a null check.
                var row = GetRow(rowHandle) as AccessCredential;
                selectedRowIds.Add(row.ID);
            }
            return selectedRowIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessCredential))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var accessCredential = data as AccessCredential;
            // Single throws unless exactly one item has this ID; the match is then replaced at its
            // own index.
            _accessCredentialCollection[_accessCredentialCollection.IndexOf(_accessCredentialCollection.Single(ap => ap.ID == accessCredential.ID))] = accessCredential;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var accessCredential = this.FocusedRow as AccessCredential;
            // The image combo set up in InitializeComponent maps this state value to image 0 of
            // imageList, so the row shows that icon.
            accessCredential.State = (byte)ConcurrentState.DeletedByAnotherUser;
            // Without ResetBindings the grid would not redraw the state changed on the row.
            _accessCredentialCollection.ResetBindings();
        }

        #endregion

        #region Commands Methods

        public void OnTestCommand()
        {
            // Stays a no-op until a handler has been assigned.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonAccessCredentialAssignView));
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
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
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
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)ConcurrentState.DeletedByAnotherUser, 0)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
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
            // AccessUserPersonAccessCredentialAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonAccessCredentialAssignView";
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
