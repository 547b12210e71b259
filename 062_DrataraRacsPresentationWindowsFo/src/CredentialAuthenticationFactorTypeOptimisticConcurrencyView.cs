/*
 * Shows, for an optimistic concurrency conflict on a CredentialAuthenticationFactorType, a
 * three-row grid with the original, current and stored versions, built on the shared
 * OptimisticConcurrencyView base. FillControls tags each version with its ConcurrencyState, binds
 * them as the grid's data source, and then sets ControlsAreFiled. InitGridColumns defines the grid
 * columns, using captions from settable properties. The test action goes to an events handler that
 * is cast to the factor-type events interface.
 */
using System.ComponentModel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class CredentialAuthenticationFactorTypeOptimisticConcurrencyView : OptimisticConcurrencyView, ICredentialAuthenticationFactorTypeOptimisticConcurrencyView
    {
        private IContainer components = null;
        
		public CredentialAuthenticationFactorTypeOptimisticConcurrencyView() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ID column has a fixed caption and width 40, while the other four columns take their
        /// captions from the caption properties.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Caption("ID").Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FormatName", 3, false, 0, "", -1).Caption(GridColumnFactorFormatCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("ClassesDisplayText", 4, false, 0, "", -1).Caption(GridColumnClassesCaption).Width(400));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(200));
        }

        /// <summary>
        /// Command code 1 returns before the base call, so this view never changes that command's
        /// state. Every other command goes to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode == 1)
            {
                return;
            }
            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// This hides the base property. The getter cast throws InvalidCastException if the base
        /// handler does not implement the factor-type events interface.
        /// </summary>
        public new ICredentialAuthenticationFactorTypeOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (ICredentialAuthenticationFactorTypeOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IOptimisticConcurrencyViewEvents)value; }
        }

        /// <summary>
        /// All three arguments must be non-null, or setting ConcurrencyState throws. Rows appear in
        /// the order original, current, stored. ControlsAreFiled is set only after the data source
        /// is bound.
        /// </summary>
        public void FillControls(CredentialAuthenticationFactorType orginal, CredentialAuthenticationFactorType current, CredentialAuthenticationFactorType stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            ((CredentialAuthenticationFactorType) Orginal).ConcurrencyState = ConcurrencyState.Orginal;
            ((CredentialAuthenticationFactorType) Current).ConcurrencyState = ConcurrencyState.Current;
            ((CredentialAuthenticationFactorType) Stored).ConcurrencyState = ConcurrencyState.Stored;

            var credentialAuthenticationFactorTypes = new List<CredentialAuthenticationFactorType> { (CredentialAuthenticationFactorType)Orginal, (CredentialAuthenticationFactorType)Current, (CredentialAuthenticationFactorType)Stored };
            this.DataSource = credentialAuthenticationFactorTypes;

            this.ControlsAreFiled = true;
        }
		
        #region Komande za dugmad

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion       

        #region Labele za grid-ove
        public string GridColumnCodeCaption { get; set; }
        public string GridColumnFactorFormatCaption { get; set; }
        public string GridColumnClassesCaption { get; set; }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Disposes the designer container first, then lets the base release its own resources.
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
        /// The BeginInit and SuspendLayout calls are paired with the EndInit and ResumeLayout calls
        /// at the end, so the settings are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
		    var resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialAuthenticationFactorTypeOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // CredentialAuthenticationFactorTypeOptimisticConcurrencyView
            // 
			base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CredentialAuthenticationFactorTypeOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
