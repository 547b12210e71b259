/*
 * Presents the access points that can be chosen for an asset return zone as a selectable grid,
 * with one OK button that follows the assign command. FillControls wraps the incoming array in an
 * AccessPointCollection and binds it to the grid. The selection, update and deleted-row methods
 * all read from or change that same collection, so FillControls has to run before any of them.
 * Selected rows are reported by access point ID, and rows that are not AccessPoint objects are
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using System.ComponentModel;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View definuje prezentacnu logiku pre vyber pristupovych bodov zony navratu majetku
    /// </summary>
    public class AssetReturnControlZoneAccessPointAssignView : AssignView, IAssetReturnControlZoneAccessPointAssignView
    {
        #region private properties

        /// <summary>
        /// Set by FillControls and shared by UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser; it stays null until the first fill.
        /// </summary>
        private AccessPointCollection _accessPointCollection;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region constructors
        /// <summary>
        /// Konstruktor view
        /// </summary>
        public AssetReturnControlZoneAccessPointAssignView()
        {
            InitializeComponent();
        }
        #endregion

        #region methods

        #region IView Implementation

        /// <summary>
        /// Inicializacia stlpcov v grid control
        /// </summary>
        protected override void InitGridColumns()
        {
            // The grid gets three columns in this order: ID, then Name and Description, which take
            // their captions from the view's caption properties.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
        }
        /// <summary>
        /// Aktualizuje stav commandu
        /// </summary>
        /// <param name="commandState">stav commandu na aktualizovanie</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only the assign command drives this view's OK button, the test command is ignored,
            // and every other code goes to the base view.
            switch (command.CommandCode)
            {
                case (short)Dratara.Presentation.WindowsForms.Core.CommandID.TestCommandID:
                    break;

                case GridColumnCommandID.AssignAccessPointToAssetReturnZoneCommandID:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = ((commandState != CommandState.Excluded) ? true : false);
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion IView Implementation

        public IAssetReturnControlZoneAccessPointAssignViewEvents EventsHandler
        {
            get { return (IAssetReturnControlZoneAccessPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A new collection replaces any earlier one on each call, so rows changed before a refill
        /// are dropped.
        /// </summary>
        public void FillControls(AccessPoint[] accessPoints)
        {
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            this.DataSource = _accessPointCollection;
        }

        /// <summary>
        /// Returns null when the focused row is missing or is not an AccessPoint.
        /// </summary>
        public override object GetSelectedRowId()
        {
            AccessPoint row = this.FocusedRow as AccessPoint;

            return (row != null) ? row.ID : (object)null;
        }

        /// <summary>
        /// Walks every selected row handle and collects the IDs of AccessPoint rows, so two
        /// selected access points with IDs 4 and 9 give {4, 9}.
        /// </summary>
        public override object[] GetSelectedRowIds()
        {
            int[] rows = GetSelectedRowsHandles();
            List<object> retVal = new List<object>();

            foreach (int row in rows)
            {
                AccessPoint ap = GetRow(row) as AccessPoint;
                if (ap != null)
                {
                    retVal.Add(ap.ID);
                }
            }

            return retVal.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check and throws.
            if (!(data is AccessPoint))
                throw new ArgumentException("Invalid param type", "data");

            AccessPoint apWithChagedData = data as AccessPoint;
            // Single throws InvalidOperationException unless exactly one row has the incoming ID;
            // the matching row is then replaced in place at the same index.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == apWithChagedData.ID))] = apWithChagedData;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Only the State of the focused item is changed; ResetBindings then makes the bound
            // grid redraw so the new state shows.
            AccessPoint ap = this.FocusedRow as AccessPoint;
            if (ap != null)
                ap.State = (byte)AccessPoint.StateEnum.DeletedByAnotherUser;
            _accessPointCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            // Forwards to the events handler only when one is set.
            EventsHandler?.OnTestCommand();
        }
        #endregion methods

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetReturnControlZoneAccessPointAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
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
            // AssetReturnControlZoneAccessPointAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AssetReturnControlZoneAccessUserPersonAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
