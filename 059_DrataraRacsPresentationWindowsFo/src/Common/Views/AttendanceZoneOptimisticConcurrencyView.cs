/*
 * Shows three versions of one attendance zone side by side in a grid, so a user can compare them
 * when an optimistic concurrency conflict is detected. The view builds on
 * OptimisticConcurrencyView: it declares the grid columns and binds the entities. FillControls
 * tags each entity with its concurrency role and sets the grid's data source. The Test command is
 * passed on to the events handler, and commands with code 1 are kept out of the base command-state
 * handling.
 */
#region Using directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;

using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AttendanceZoneOptimisticConcurrencyView : OptimisticConcurrencyView,
        IAttendanceZoneOptimisticConcurrencyView, IAttendanceZoneOptimisticConcurrencyViewEvents
    {
        private System.ComponentModel.IContainer components;

        public AttendanceZoneOptimisticConcurrencyView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the header row height to 60 and adds three columns: ID (width 50), Name (150) and
        /// Description (500).
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 8).Caption(GridColumnDescriptionCaption).Width(500));
        }

        /// <summary>
        /// A command whose CommandCode is 1 is ignored here, so its state stays as it was. Every
        /// other command goes to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #region IAttendanceZoneOptimisticConcurrencyView Members

        /// <summary>
        /// The getter casts the base handler, so a handler that does not implement this interface
        /// throws InvalidCastException, while a null handler comes back as null.
        /// </summary>
        public IAttendanceZoneOptimisticConcurrencyViewEvents EventsHandler
        {
            get 
            {
                return (IAttendanceZoneOptimisticConcurrencyViewEvents)base.EventsHandler; 
            }
            set 
            {
                base.EventsHandler = value; 
            }
        }
        /// <summary>
        /// The grid rows appear in a fixed order: original, current, stored. Each row carries the
        /// ConcurrencyState set just before binding.
        /// </summary>
        public void FillControls(AttendanceZone orginal, AttendanceZone current, AttendanceZone stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;
            DataSource = new List<AttendanceZone> { (AttendanceZone)Orginal, (AttendanceZone)Current, (AttendanceZone)Stored };

            // The view is marked as filled only after DataSource has been assigned.
            base.ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttendanceZoneOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1197, 20);
            // 
            // AttendanceZoneOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AttendanceZoneOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1201, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
   }
}
