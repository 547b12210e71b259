/*
 * Shows a Policy in a three-row grid for an optimistic concurrency conflict, with the original,
 * current and stored versions as rows 0, 1 and 2. The factor type lookup editor is created in the
 * constructor, so FillFactorTypes can be called at any time after construction. InitGridColumns
 * attaches that editor to the FactorTypeID column, and FillControls tags and binds the three
 * versions. SetCommandState skips the Test command, and OnTestCommand forwards it to the typed
 * events handler.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PolicyOptimisticConcurrencyView : OptimisticConcurrencyView, IPolicyOptimisticConcurrencyView
    {

        /// <summary>
        /// Readonly and created once per view. FillFactorTypes replaces only its DataSource, so the
        /// column keeps the same editor.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _factorTypeRepositoryItem;

        private IContainer components = null;

        public PolicyOptimisticConcurrencyView()
        {
            InitializeComponent();
            _factorTypeRepositoryItem = RepositoryItemHelper
                .CreateItemLookUpEdit("DisplayName", "ID")
                .AddColumn("DisplayName", "Name")
                .ShowHeader(false);
        }

        /// <summary>
        /// Caption properties are read once here, so they must be set before this runs to appear on
        /// the columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Index", 1)
                .Caption(GridColumnIndexCaption)
                .Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("FactorTypeID", 2)
                .Caption(GridColumnFactorTypeCaption)
                .Width(200)
                .RepositoryItem(_factorTypeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 3)
                .Width(800)
                .ShowCaption(false));
        }

        /// <summary>
        /// Returns before the base for the Test command, so its state never changes through this
        /// method.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode == CommandCode.Test) return;

            base.SetCommandState(command, commandState);
        }

        public new IPolicyOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IPolicyOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// All three versions are assigned before any ConcurrencyState is set, so a null argument
        /// throws after the assignments. ControlsAreFiled turns true only once the three-row
        /// DataSource is bound.
        /// </summary>
        public void FillControls(Policy orginal, Policy current, Policy stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            DataSource = new List<Policy> { (Policy)Orginal, (Policy)Current, (Policy)Stored };
            ControlsAreFiled = true;
        }

        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
            _factorTypeRepositoryItem.DataSource = factorTypes;
        }

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnFormatClassCaption { get; set; }
        public string GridColumnFactorTypeCaption { get; set; }
        public string GridColumnIndexCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout for inherited controls: error label colours and a 1096-pixel width
        /// inside the 1100 by 338 view.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolicyOptimisticConcurrencyView));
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
            // PolicyOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PolicyOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
