/*
 * Shows AccessRights entities in a grid with ID, name, type and description columns, inside an
 * assignment view with OK and Cancel buttons. The caller loads the Type column's choices with
 * FillTypes, builds the columns with InitColumns and supplies rows with FillControls. FillControls
 * wraps the array in an AccessRightsCollection and binds it as the grid's data source. Later
 * updates go through that same collection: one replaces an edited row and the other marks the
 * focused row as deleted by another user. Selection queries turn focused or selected grid rows
 * back into entity IDs.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialAccessRightsAssignView : AssignView, IAccessCredentialAccessRightsAssignView, IAccessCredentialAccessRightsAssignViewEvents
    {
        #region Fields

        /// <summary>
        /// Set only by FillControls; UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser
        /// need FillControls to have run first.
        /// </summary>
        private AccessRightsCollection _accessRightsCollection;
        /// <summary>
        /// The Type column and FillTypes share this one instance, so items loaded after the columns
        /// exist still show in that column.
        /// </summary>
        private RepositoryItemImageComboBox _typeRepositoryItem;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region ..ctor

        public AccessCredentialAccessRightsAssignView()
        {
            InitializeComponent();
            // Created in the constructor so that it already exists whenever FillTypes or
            // InitGridColumns first uses it.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        }

        #endregion

        #region Abstract methods implementation

        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                 GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Type", 3)
                    .Caption(GridColumnTypeCaption)
                    .Width(150)
                    .RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.TEST_COMMAND:
                    // The button is hidden only for the Invisible state; any other state that is
                    // not enabled leaves it visible but disabled.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                case CommandCode.Close:
                    // пока не поддерживается
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IAccessCredentialAccessRightsAssignView Members

        public new IAccessCredentialAccessRightsAssignViewEvents EventsHandler
        {
            // The getter casts, so any handler assigned here must implement
            // IAccessCredentialAccessRightsAssignViewEvents or reading it throws
            // InvalidCastException.
            get { return (IAccessCredentialAccessRightsAssignViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessRights[] accessRightss)
        {
            // ToList copies the array, so later changes to the caller's array do not reach the
            // grid.
            _accessRightsCollection = new AccessRightsCollection(accessRightss.ToList());
            base.DataSource = _accessRightsCollection;
        }

        public void FillTypes(IList<ListItem> types)
        {
            // Clearing first makes repeated calls replace the choices rather than append to them.
            _typeRepositoryItem.Items.Clear();
            foreach (var listItem in types)
            {
                // Each Value must parse as an integer, or int.Parse throws FormatException. For
                // example, Value "3" becomes item value 3, which matches a Type cell holding 3.
                _typeRepositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, int.Parse(listItem.Value)));
            }
        }

        public void InitColumns()
        {
            ClearControls();
            InitGridColumns();
        }

        public override object GetSelectedRowId()
        {
            var accessRights = FocusedRow as AccessRights;
            // Returns null when no row is focused or the focused row is not an AccessRights;
            // otherwise it returns the boxed ID.
            return accessRights != null ?
                 (int?)accessRights.ID : null;
        }

        public override object[] GetSelectedRowIds()
        {
            int[] accessRightsRowHandles = GetSelectedRowsHandles();
            // IDs are boxed to object in the same order as the selected row handles.
            return accessRightsRowHandles
                .Select(rowHandle => GetRow(rowHandle) as AccessRights)
                .Select(ar => ar.ID)
                .Cast<object>()
                .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check, so null is rejected with ArgumentException.
            if (!(data is AccessRights))
                throw new ArgumentException("Invalid param type", "data");

            var accessRights = data as AccessRights;

            if (accessRights != null)
                _accessRightsCollection[_accessRightsCollection.IndexOf(_accessRightsCollection.Single(ap => ap.ID == accessRights.ID))] =
                    accessRights;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var accessRights = FocusedRow as AccessRights;
            accessRights.State = EntityState.DeletedByAnotherUser;
            // The bindings are reset so the bound grid picks up the changed state.
            _accessRightsCollection.ResetBindings();
        }

        #endregion

        #region IAccessCredentialAccessRightsAssignViewLocalizableElements Members

        /// <summary>
        /// InitGridColumns reads this caption, so set it before InitColumns.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }

        #endregion

        #region Дебаг

        public void OnTestCommand()
        {
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The designer container is disposed first, then the base view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: places OK and Cancel in the lower right and docks the layout control to
        /// fill the view.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(666, 310);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(576, 310);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Size = new System.Drawing.Size(754, 336);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccessCredentialAccessRightsAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialAccessRightsAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
