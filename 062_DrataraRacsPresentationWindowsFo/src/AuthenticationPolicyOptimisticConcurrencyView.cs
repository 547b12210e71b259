/*
 * Shows an AuthenticationPolicy in a three-row grid for an optimistic concurrency conflict, with
 * the original, current and stored versions side by side. InitGridColumns builds the columns from
 * caption properties the caller sets beforehand. FillControls tags each version with its
 * ConcurrencyState and binds the three as the DataSource. SetCommandState leaves the Test command
 * alone, and OnTestCommand forwards that command to the typed events handler.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AuthenticationPolicyOptimisticConcurrencyView : OptimisticConcurrencyView, IAuthenticationPolicyOptimisticConcurrencyView
    {

        private IContainer components = null;

        public AuthenticationPolicyOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field names with order indexes 1 to 7 fix the column layout. Each caption property is
        /// read once here, so a caption assigned after this runs does not reach its column.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2)
                .Caption(GridColumnNameCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enabled", 3)
                .Caption(GridColumnEnabledCaption)
                .Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("OrderEnforced", 4)
                .Caption(GridColumnOrderEnforcedCaption)
                .Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("Timeout", 5)
                .Caption(GridColumnTimeoutCaption)
                .Width(100));

            // The alternative policy column gets its own text editor so that a null display text
            // shows GridColumnAlternativePolicyNullText in the cell.
            RepositoryItemTextEdit editor = RepositoryItemHelper.CreateTextEdit(false);
            editor.NullText = GridColumnAlternativePolicyNullText;
            AddColumnToGrid(GridControlHelper.CreateColumn("AlternativeAuthenticationPolicyDisplayText", 6)
                .Caption(GridColumnAlternativePolicyCaption)
                .Width(200)
                .RepositoryItem(editor)); 
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7)
                .Caption(GridColumnDescriptionCaption)
                .Width(400));
        }

        /// <summary>
        /// The Test command's state is never changed here: the method returns before the base sees
        /// it, whatever commandState asks for.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode == CommandCode.Test) return;

            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Hides the base property behind the view-specific events interface. The getter casts, so
        /// a handler of another type set through the base throws InvalidCastException, while null
        /// passes through.
        /// </summary>
        public new IAuthenticationPolicyOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IAuthenticationPolicyOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// All three versions are assigned before any ConcurrencyState is set, so a null argument
        /// throws after the earlier assignments have happened. The rows come in a fixed order:
        /// original at 0, current at 1 and stored at 2. ControlsAreFiled turns true only after the
        /// DataSource is bound.
        /// </summary>
        public void FillControls(AuthenticationPolicy orginal, AuthenticationPolicy current, AuthenticationPolicy stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            DataSource = new List<AuthenticationPolicy> { (AuthenticationPolicy)Orginal, (AuthenticationPolicy)Current, (AuthenticationPolicy)Stored };
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnEnabledCaption { get; set; }
        public string GridColumnAlternativePolicyCaption { get; set; }
        public string GridColumnOrderEnforcedCaption { get; set; }
        public string GridColumnTimeoutCaption { get; set; }
        public string GridColumnAlternativePolicyNullText { get; set;}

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
        /// Designer layout for inherited controls: the error label's colours and width, and the
        /// view's 1100 by 338 size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthenticationPolicyOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1100, 20);
            // 
            // AuthenticationPolicyOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AuthenticationPolicyOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
