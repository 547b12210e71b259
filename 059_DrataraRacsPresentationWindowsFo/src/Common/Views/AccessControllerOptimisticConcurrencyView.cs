/*
 * Shows three copies of one AccessController side by side in a grid so that its original, current
 * and stored versions can be compared. FillControls stamps each copy with its ConcurrencyState
 * role and binds the three as the grid's rows. The grid shows ID, name, address and description
 * columns. ACTION_ADD command states are swallowed, and every other command is passed to the base
 * view.
 */
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using System.Collections.Generic;
using Dratara.Presentation.Utils.Extensions;
using AccessController = Dratara.Racs.Domain.MainModule.Entities.AccessController;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessControllerOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessControllerOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public AccessControllerOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// The name, address and description captions come from settable properties rather than
        /// literals, so they can be localized.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(GridColumnNameCaption, 2)
                .Width(150));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(GridColumnAddressCaption, 3)
                .Width(75));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(GridColumnDescriptionCaption, 4)
                .Width(500));
        }
        #endregion

        #region Public methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Dropping ACTION_ADD here means the base view never changes state for that
                // command.
                case CommandCodes.ACTION_ADD:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }

        #endregion

        #region IAccessControllerOptimisticConcurrencyView Members

        /// <summary>
        /// Hides the base handler with a typed one; the getter's explicit cast returns null when no
        /// handler is set and throws InvalidCastException if the stored handler is of another type.
        /// </summary>
        public new IAccessControllerOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IAccessControllerOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fille contorls on the view by orginal and editted object
        /// </summary>
        public void FillControls(AccessController orginal, AccessController current, AccessController stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Each copy is tagged with its role before binding, so every row carries which version
            // it is.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The grid always gets exactly three rows, in the order original, current, stored.
            DataSource = new List<AccessController>() { (AccessController)Orginal, (AccessController)Current, (AccessController)Stored };

            // The flag is raised only after the data source has been assigned.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes the command do nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region localizable properties

        public string GridColumnAddressCaption { get; set; }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Property changes are wrapped in BeginInit/EndInit and SuspendLayout/ResumeLayout so the
        /// controls apply them as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerOptimisticConcurrencyView));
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
            // AccessControllerOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessControllerOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
