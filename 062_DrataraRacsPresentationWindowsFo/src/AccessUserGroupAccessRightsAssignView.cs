/*
 * Shows access rights in a grid so they can be assigned to a user group, on top of the shared
 * AssignView base. FillControls wraps the given rights in an AccessRightsCollection that becomes
 * the grid's data source. FillTypes loads the combo box items that the Type column uses to show
 * each numeric type as a name, and InitColumns rebuilds the columns. The selection methods read
 * IDs from the focused or selected rows. UpdateSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser change the bound collection in place, so FillControls
 * must run before them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common.ExtensionMethods;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessUserGroupAccessRightsAssignView : AssignView, IAccessUserGroupAccessRightsAssignView
    {
        /// <summary>
        /// Bound collection behind the grid; it is null until FillControls runs.
        /// </summary>
        private AccessRightsCollection _accessRightsCollection;
        /// <summary>
        /// Created once in the constructor and shared with the Type column, so FillTypes can refill
        /// its items without rebuilding the column.
        /// </summary>
        private RepositoryItemImageComboBox _typeRepositoryItem;
        private System.ComponentModel.IContainer components;

        public AccessUserGroupAccessRightsAssignView()
        {
            InitializeComponent();

            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
            // The combo box shows the name whose value matches the row's Type, using the items
            // loaded by FillTypes.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Type", 3).Caption(GridColumnTypeCaption).Width(150).RepositoryItem(_typeRepositoryItem));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is ignored, code 1024 drives the OK button, and every other code is left to
            // the base view.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1024:
                    btnOK.Enabled = IsEnabled(commandState);
                    // Visibility is separate from enablement: OK stays visible for every state
                    // except Hidden.
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public IAccessUserGroupAccessRightsAssignViewEvents EventsHandler
        {
            get { return (IAccessUserGroupAccessRightsAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<AccessRights> accessRightses)
        {
            // ToList builds a new list, so later edits to the collection don't change the caller's
            // list.
            _accessRightsCollection = new AccessRightsCollection(accessRightses.ToList());
            DataSource = _accessRightsCollection;
        }

        public void FillTypes(IList<ListItem> types)
        {
            _typeRepositoryItem.Items.Clear();
            foreach (ListItem type in types)
            {
                // Each Value must parse as an int, or int.Parse throws; a ListItem with Value "3"
                // labels rows whose Type is 3.
                _typeRepositoryItem.Items.Add(new ImageComboBoxItem(type.Name, int.Parse(type.Value), -1));
            }
        }

        public void InitColumns()
        {
            // The existing grid setup is cleared before InitGridColumns adds the four columns
            // again.
            this.ClearControls();
            InitGridColumns();
        }

        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not an AccessRights.
            var selected = FocusedRow as AccessRights;
            if (selected != null)
            {
                return selected.ID;
            }
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            var result =
                GetSelectedRowsHandles()
                    .Select(rowHandle => GetRow(rowHandle) as AccessRights)
                    .Select(ar => ar.ID)
                    .Cast<object>();
            return result.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessRights))
                throw new ArgumentException("Invalid param type", "data");
            var right = data as AccessRights;
            // Single throws unless exactly one row has the same ID; that row is then replaced at
            // its own index with the new object.
            _accessRightsCollection[_accessRightsCollection.IndexOf(_accessRightsCollection.Single(ap => ap.ID == right.ID))] =
                right;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessRights).State = EntityState.Deleted;
            _accessRightsCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
        }

        public string GridColumnTypeCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the layout control fills the 754 by 336 view, with OK and Cancel at the
        /// bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserGroupAccessRightsAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(666, 310);
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(576, 310);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Size = new System.Drawing.Size(754, 336);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserGroupAccessRightsAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
