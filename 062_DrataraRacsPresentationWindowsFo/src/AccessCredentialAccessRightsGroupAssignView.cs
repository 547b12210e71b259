/*
 * Shows access rights groups in a grid of an assign dialog and reports the selected groups by ID.
 * FillControls builds the collection that the grid is bound to. UpdateSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser change that same collection, so FillControls must run
 * before either of them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialAccessRightsGroupAssignView : AssignView, IAccessCredentialAccessRightsGroupAssignView
    {
        #region Fields

        private AccessRightsGroupCollection _accessRightsGroupCollection;

        private IContainer components = null;
        #endregion

        #region Constructors and destructors
        public AccessCredentialAccessRightsGroupAssignView()
        {
            InitializeComponent();

        }
        #endregion

        #region AssignView overriden

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
                .Caption(GridColumnDescriptionCaption)
                .Width(400));
            
        }
        #endregion

        #region DialogView overriden

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // For this code, the OK button's enabled state follows IsEnabled, and the button
                // is hidden only when the state is Unknown.
                case 1024:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Unknown;
                    break;
                case 1:
                    // don't disable button Close
                    break;
                default:
                    // Any command code other than the two handled here falls back to the base
                    // dialog's handling.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region IAccessCredentialAccessRightsGroupAssignView Members

        public IAccessCredentialAccessRightsGroupAssignViewEvents EventsHandler
        {
            // The as cast gives null instead of throwing when the stored handler has a different
            // events type.
            get { return (base.EventsHandler as IAccessCredentialAccessRightsGroupAssignViewEvents); }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessRightsGroup[] accessRightsGroups)
        {
            // ToList copies the array, so later row replacements do not reach the caller's array.
            _accessRightsGroupCollection = new AccessRightsGroupCollection(accessRightsGroups.ToList());
            DataSource = _accessRightsGroupCollection;
        }

        public override object GetSelectedRowId()
        {
            if (FocusedRow is AccessRightsGroup accessUser)
            {
                return accessUser.ID;
            }
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            var handles = GetSelectedRowsHandles();

            // Each selected handle becomes its row object and then its ID, boxed into an object
            // array in handle order.
            return handles.Select(rowHandle => GetRow(rowHandle) as AccessRightsGroup)
                .Select(ar => ar.ID)
                .Cast<object>()
                .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            var accessRightsGroup = data as AccessRightsGroup;
            if (accessRightsGroup == null) throw new ArgumentException("Invalid param type", "data");

            // Single throws unless exactly one stored group has the same ID. The passed object
            // then replaces it at that index; for example, with IDs 5 and 7 loaded, an update for
            // 7 overwrites index 1.
            _accessRightsGroupCollection[_accessRightsGroupCollection.IndexOf(_accessRightsGroupCollection
                .Single(ap => ap.ID == accessRightsGroup.ID))] = accessRightsGroup;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var accessRightsGroup = FocusedRow as AccessRightsGroup;
            accessRightsGroup.State = 4;
            // The state is changed on the object in place, so a bindings reset is needed for the
            // grid to redraw it.
            _accessRightsGroupCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
        }

        #endregion

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on managed disposal, and the base dispose
            // always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Design code

        private void InitializeComponent()
        {
            var resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialAccessRightsGroupAssignView));
            ((ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(666, 310);
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(576, 310);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(this.layoutControl1, null);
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
            // AccessCredentialAccessRightsGroupAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialAccessRightsGroupAssignView";
            ((ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
