/*
 * Shows a grid of AccessPoint rows with ID, Name and Description columns, plus an OK button whose
 * state follows command code 1031. FillControls must run first: it wraps the given array in a new
 * AccessPointCollection and binds it as DataSource, and every later row operation reads or writes
 * that same collection. The ID lookups read the focused or selected grid rows. UpdateSelectedRow
 * and ShowSelectedRowInfoDeletedByAnotherUser change the bound collection in place instead of
 * rebinding.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PerimeterZoneEntryAccessPointAssignView :
        AssignView,
        IPerimeterZoneEntryAccessPointAssignView
    {
        /// <summary>
        /// Collection bound as DataSource by FillControls; it stays null until then, so the row
        /// methods need FillControls to have run.
        /// </summary>
        private Dratara.Racs.Domain.MainModule.Collections.AccessPointCollection _accessPointCollection;

        private System.ComponentModel.IContainer components;

        public PerimeterZoneEntryAccessPointAssignView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are added in the order ID, Name, Description; only Name and Description take
        /// their captions from the base caption properties.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Dratara.Racs.Domain.MainModule.Entities.AccessPoint.ID)).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Dratara.Racs.Domain.MainModule.Entities.AccessPoint.Name)).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Dratara.Racs.Domain.MainModule.Entities.AccessPoint.Description)).Caption(GridColumnDescriptionCaption).Width(400));
        }

        /// <summary>
        /// Command code 1 is swallowed here and never reaches the base handler, 1031 drives the OK
        /// button, and any other code is passed to AssignView.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 1031:
                    btnOK.Enabled = IsEnabled(commandState);
                    // Visibility and enablement are decided separately: the button is visible for
                    // any nonzero state, while being enabled depends on IsEnabled.
                    btnOK.Visible = commandState != 0;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IPerimeterZoneEntryAccessPointAssignView Members

        /// <summary>
        /// The getter casts the base handler, so a handler that does not implement the events
        /// interface, set through the base property, throws InvalidCastException when read.
        /// </summary>
        public new IPerimeterZoneEntryAccessPointAssignViewEvents EventsHandler
        {
            get { return (IPerimeterZoneEntryAccessPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion IPerimeterZoneEntryAccessPointAssignView Members

        #region IPerimeterZoneEntryAccessPointAssignView Members

        /// <summary>
        /// ToList copies the array into a new list, so the previous collection is dropped and
        /// replaced; a null array throws ArgumentNullException from ToList.
        /// </summary>
        public void FillControls(AccessPoint[] accessPoints)
        {
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            DataSource = _accessPointCollection;
        }

        public override object GetSelectedRowId()
        {
            // Returns the boxed ID, or null when nothing is focused or the focused row is not an
            // AccessPoint.
            if (FocusedRow is Dratara.Racs.Domain.MainModule.Entities.AccessPoint accessPoint)
                return accessPoint.ID;

            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Yields one ID per selected handle in handle order, boxed as object to match the
            // override's return type.
            return GetSelectedRowsHandles()
                    .Select(rowHandle => GetRow(rowHandle) as Dratara.Racs.Domain.MainModule.Entities.AccessPoint)
                    .Select(accessPoint => accessPoint.ID)
                    .Cast<object>()
                    .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails the type test, so null throws ArgumentException here.
            if (!(data is Dratara.Racs.Domain.MainModule.Entities.AccessPoint))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessPoint = data as Dratara.Racs.Domain.MainModule.Entities.AccessPoint;
            // Single throws InvalidOperationException when no item, or more than one, has the ID.
            // Otherwise the item at its index is overwritten, e.g. with IDs 3, 7, 9, data with ID
            // 7 replaces index 1.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Dratara.Racs.Domain.MainModule.Entities.AccessPoint).State = 4;
            // State was changed on the row object in place; ResetBindings is then called on the
            // collection bound as DataSource.
            _accessPointCollection.ResetBindings();
        }

        #endregion IPerimeterZoneEntryAccessPointAssignView Members

        #region IPerimeterZoneEntryAccessPointAssignView Members

        public void OnTestCommand()
        {
        }

        #endregion IPerimeterZoneEntryAccessPointAssignView Members

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps Dispose from
            // using it; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The base controls are configured between BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout, so the settings apply as one batch. The two SetChildIndex calls
        /// leave btnCancel at index 0 and btnOK at index 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerimeterZoneEntryAccessPointAssignView));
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
            this.Name = "PerimeterZoneEntryAccessPointAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
