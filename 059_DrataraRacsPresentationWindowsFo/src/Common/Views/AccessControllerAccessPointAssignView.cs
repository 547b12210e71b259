/*
 * A grid view for assigning access points to an access controller. FillControls wraps the given
 * access points in a collection and binds it as the grid's data source. The selection methods read
 * the IDs of the focused or selected rows. UpdateSelectedRow and the deleted-row method change
 * items in that same bound collection.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessControllerAccessPointAssignView : AssignView, IAccessControllerAccessPointAssignView
    {
        #region ײאנטלבטי

        /// <summary>
        /// The collection bound to the grid; it is null until FillControls runs, so the update and
        /// delete methods need FillControls called first.
        /// </summary>
        private AccessPointCollection _accessPointCollection;

        #endregion ײאנטלבטי

        #region ƒמבאױמגוכ

        public AccessControllerAccessPointAssignView()
        {
            InitializeComponent();
        }

        #endregion ƒמבאױמגוכ

        #region AssignView

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption("Name").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2, false).Caption("Description").Width(600));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is ignored here and does not reach the base handling.
                case 1:
                    break;
                case 1031:
                    btnOK.Enabled = IsEnabled(commandState);
                    // The OK button stays visible for any nonzero state, even when IsEnabled
                    // leaves it disabled.
                    btnOK.Visible = commandState != 0;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion AssignView

        #region IAccessControllerAccessPointAssignView

        /// <summary>
        /// Hides the base property with a typed view of the same handler; the getter throws
        /// InvalidCastException if the handler is of another type.
        /// </summary>
        public new IAccessControllerAccessPointAssignViewEvents EventsHandler
        {
            get => (IAccessControllerAccessPointAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(AccessPoint[] AccessPoints)
        {
            _accessPointCollection = new AccessPointCollection(AccessPoints.ToList());
            DataSource = _accessPointCollection;
        }

        /// <summary>
        /// Returns null when no row is focused or the focused row is not an AccessPoint.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var _accessPoint = FocusedRow as AccessPoint;
            if (_accessPoint != null)
                return _accessPoint.ID;
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            return GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as AccessPoint)
                .Select(AccessPoint => AccessPoint.ID).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check, because the is test is false for null.
            if (!(data is AccessPoint))
                throw new System.ArgumentException(@"Invalid param type", "data");
            var accessPoint = data as AccessPoint;
            // Finds the item by ID, not by reference, and replaces it in place; Single throws if
            // zero or several items share that ID.
            _accessPointCollection[_accessPointCollection.IndexOf(
                _accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = Dratara.Domain.Communication.ItemState.Deleted;
            // Resetting the bindings lets the bound grid redraw the row with its new Deleted
            // state.
            _accessPointCollection.ResetBindings();
        }

        #endregion IAccessControllerAccessPointAssignView

        #region Components

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/SuspendLayout calls are paired with EndInit/ResumeLayout at the end, so
        /// the property changes in between are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerAccessPointAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "C033AAD78EE9A5DB");
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, "F45419D682846028");
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, "290E3A7A56B036D5");
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccessControllerAccessPointAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "0D844E2A30446115");
            this.Name = "AccessControllerAccessPointAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Components
    }
}
