/*
 * A Windows Forms view that shows three copies of an access user asset type record in one grid so
 * an optimistic concurrency conflict can be compared. FillControls tags the original, current and
 * stored copies with their concurrency state and binds them as the grid's data source.
 * InitGridColumns lays out the ID, Name and Description columns. Every command state change except
 * code 1 goes to the base view, and test commands are passed to the typed events handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessUserAssetTypeOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessUserAssetTypeOptimisticConcurrencyView
    {
        #region Fields

        private IContainer components;

        #endregion

        #region Constructors

        public AccessUserAssetTypeOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(600));
        }

        /// <summary>
        /// Code 1 is the one exception to the base behavior, so its state is left as it was.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #endregion

        #region IAccessUserAssetTypeOptimisticConcurrencyView Members

        /// <summary>
        /// The getter casts the base handler, so a handler of another type that was set through the
        /// base property makes this getter throw InvalidCastException.
        /// </summary>
        public new IAccessUserAssetTypeOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IAccessUserAssetTypeOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// All three arguments must be non-null because their ConcurrencyState is assigned
        /// directly. The grid rows follow the list order: original, current, stored.
        /// </summary>
        public void FillControls(AccessUserAssetType original, AccessUserAssetType current, AccessUserAssetType stored)
        {
            Orginal = original;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Original;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            DataSource = new List<AccessUserAssetType>() { (AccessUserAssetType)Orginal, (AccessUserAssetType)Current, (AccessUserAssetType)Stored };
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }


        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, before the base
            // cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();

            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // CalendarOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
