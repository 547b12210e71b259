/*
 * Shows three versions of a VisitZone in a grid, one row each, tagged as original, current and
 * stored concurrency states. InitGridColumns sets up the ID, Name and Description columns.
 * FillControls binds the three records. EventsHandler exposes the base handler under the
 * visit-zone events interface, and OnTestCommand forwards to it. SetCommandState passes every
 * command to the base view except those with code 1.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class VisitZoneOptimisticConcurrencyView : OptimisticConcurrencyView, IVisitZoneOptimisticConcurrencyView
    {
        #region Constructors

        public VisitZoneOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        protected override void InitGridColumns()
        {
            // Row height is set before the columns are added. Column widths are 50, 150 and 500
            // for ID, Name and Description.
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(VisitZone.ID),
                                                           1,
                                                           false).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(VisitZone.Name),
                                                           2, false)
                                                           .Caption(GridColumnNameCaption)
                                                           .Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(VisitZone.Description),
                                                           8, false)
                                                           .Caption(GridColumnDescriptionCaption)
                                                           .Width(500));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 return early, so the base view never changes their state.
            if (command.CommandCode == 1)
            {
                return;
            }
            base.SetCommandState(command, commandState);
        }

        #endregion

        #region IVisitZoneOptimisticConcurrencyView Members

        /// <summary>
        /// This hides the base property with a narrower type. The getter casts the base handler, so
        /// a handler that does not implement the visit-zone interface throws InvalidCastException,
        /// while null passes through as null.
        /// </summary>
        public new IVisitZoneOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IVisitZoneOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null argument throws at the ConcurrencyState assignments, before DataSource is
        /// replaced.
        /// </summary>
        public void FillControls(VisitZone orginal, VisitZone current, VisitZone stored)
        {
            this.Orginal = orginal;
            this.Current = current;
            this.Stored = stored;

            // Each record is tagged with its role so rows can be told apart once they are in one
            // list.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list order fixes the grid row order: original, then current, then stored.
            this.DataSource = new List<VisitZone>()
                                  {
                                      (VisitZone)Orginal, 
                                      (VisitZone)Current, 
                                      (VisitZone)Stored
                                  };
            // The flag is raised only after the data source is bound.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // With no handler assigned, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Component Designer

        #region IDisposable Members

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only on explicit disposal;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        #region InitializeComponent

        /// <summary>
        /// Required method - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitZoneOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            ((DevExpress.Utils.AppearanceObject)this.lblError.Appearance).BackColor = System.Drawing.SystemColors.Info;
            ((DevExpress.Utils.AppearanceObject)this.lblError.Appearance).ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1197, 20);
            // 
            // VisitZoneOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "VisitZoneOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1201, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
