/*
 * Shows port profiles in a selectable grid and reports the IDs of the focused or selected rows.
 * FillControls wraps the supplied array in a PortProfileCollection held in a field and binds it as
 * the data source. UpdateSelectedRow later edits that same collection in place, and it is
 * refreshed after a row is marked as deleted by another user. InitColumns clears the controls and
 * rebuilds the grid columns. SetCommandState drives the OK button for command code 2200 and passes
 * every other code except 1 to the base view.
 */
using System;
using System.Linq;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Commands;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class AccessUserGroupPortProfileAssignView
        : AssignView, IAccessUserGroupPortProfileAssignView
    {
        /// <summary>
        /// Set by FillControls. UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser
        /// depend on FillControls having run first, because until then this field is null.
        /// </summary>
        private PortProfileCollection _portProfileCollection;
        private System.ComponentModel.IContainer components;

        public AccessUserGroupPortProfileAssignView()
        {
            InitializeComponent();
        }

        #region Events

        public new IAccessUserGroupPortProfileAssignViewEvents EventsHandler
        {
            // Hides the base property and casts the stored handler to this view's events
            // interface, so the getter throws if a handler of another type was assigned through
            // the base.
            get => (IAccessUserGroupPortProfileAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
        

        #region IAccessUserGroupPortProfileAssignView Members

        public void FillControls(PortProfile[] portProfiles)
        { 
            _portProfileCollection = new PortProfileCollection(portProfiles.ToList());
            DataSource = _portProfileCollection;
        }

        public void InitColumns()
        {
            ClearControls();
            InitGridColumns();
        }

        #endregion


        #region IAccountAssignViewD Members

        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or when the focused row is not a PortProfile.
            return (FocusedRow as PortProfile)?.ID;
        }

        public override object[] GetSelectedRowIds()
        {
            return GetSelectedRowsHandles()
                .Select(rowHandle => GetRow(rowHandle) as PortProfile)
                .Select(portProfile => portProfile.ID).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data is not PortProfile)
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var portProfile = data as PortProfile;

            // Single throws if no profile, or more than one, has the incoming ID. The matched
            // item's index is then overwritten, so the replacement keeps the original row's
            // position.
            _portProfileCollection[_portProfileCollection.IndexOf(_portProfileCollection.Single(pp => pp.ID == portProfile.ID))] = portProfile;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as PortProfile).State = (byte)PortProfile.PortProfileState.DeletedByAnotherUser;
            // ResetBindings follows the in-place State change so that bound consumers re-read the
            // list.
            _portProfileCollection.ResetBindings();
        }

        #endregion


        #region Commands

        public void OnTestCommand()
        {

        }
        #endregion

        #region DxView Members
        

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is caught here and nothing is changed, so the base view never handles it.
                case 1:
                    break;

                case 2200:
                    // Enabled and visible are set separately: any state other than NotVisible
                    // shows the button, while IsEnabled decides whether it can be clicked.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.NotVisible;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and before the base
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        protected override void InitGridColumns()
        {
            // ID gets only a width. Name and Description also take captions from
            // GridColumnNameCaption and GridColumnDescriptionCaption.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(200));
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserGroupPortProfileAssignView));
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
            // AccessUserGroupPortProfileAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserGroupPortProfileAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
