/*
 * Shows access points in a selection grid for assigning them to a global access zone. FillControls
 * must run first, because it builds the AccessPointCollection that the grid binds to. The update
 * and deleted-row methods then change that collection in place. SetCommandState turns command
 * states into the OK button's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class GlobalAccessZoneAccessPointAssignView : AssignView, IGlobalAccessZoneAccessPointAssignView
    {
        public GlobalAccessZoneAccessPointAssignView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FillControls is the only method that sets this field. UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser dereference it, so calling either of them before
        /// FillControls throws NullReferenceException.
        /// </summary>
        private AccessPointCollection _accessPointCollection;
        private System.ComponentModel.IContainer components;

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35)); //setuju se kao posledja cetiri parametra
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
        }

        /// <summary>
        /// Code 1031 drives the OK button, which stays visible for every state except Invisible.
        /// Code 1 is absorbed here and never reaches AssignView, and all other codes go to the base
        /// handler.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1031:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        public new IGlobalAccessZoneAccessPointAssignViewEvents EventsHandler
        {
            get
            {
                return (IGlobalAccessZoneAccessPointAssignViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AccessPoint[] accessPoints)
        {
            // ToList copies the array into a new list, so later edits to the collection leave the
            // caller's array unchanged. Each call replaces the previous data source.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            this.DataSource = _accessPointCollection;
        }
        public override object GetSelectedRowId()
        {
            // If the focused row is missing or is not an AccessPoint, the method returns null
            // instead of an ID.
            AccessPoint accessPoint = FocusedRow as AccessPoint;
            return accessPoint?.ID;
        }
        public override object[] GetSelectedRowIds()
        {
            int[] selectedRows = GetSelectedRowsHandles();
            List<object> selectedIds = new List<object>();
            // Handles whose row is not an AccessPoint are skipped, so the result can be shorter
            // than the selection.
            foreach (int i in selectedRows)
            {
                AccessPoint ap = GetRow(i) as AccessPoint;
                if(ap != null)
                {
                    selectedIds.Add(ap.ID);
                }
            }
            return selectedIds.ToArray();
        }
        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check and throws.
            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            AccessPoint newData = (AccessPoint)data;            
            // Single throws unless exactly one row has newData's ID. The match is overwritten at
            // its own index, so a match at index 4 is replaced at index 4 and keeps its grid
            // position.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == newData.ID))] = newData;
        }
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AccessPoint row = FocusedRow as AccessPoint;
            if (row != null)
            {
                row.State = (byte)EntityState.DeletedByAnotherUser;
            }
            // ResetBindings runs even when no row was marked, so the grid redraws with the current
            // State values.
            _accessPointCollection.ResetBindings();
        }
        public void OnTestCommand()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalAccessZoneAccessPointAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AllUsersAuthorizationZoneAccessUserPersonAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
