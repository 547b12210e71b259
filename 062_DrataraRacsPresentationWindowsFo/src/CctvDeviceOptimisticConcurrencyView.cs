/*
 * A WinForms grid view that shows three versions of a CCTV device record side by side: the
 * original, the current one and the stored one. The base OptimisticConcurrencyView supplies the
 * grid, and this class defines its columns in InitGridColumns. FillControls tags each record with
 * its ConcurrencyState and binds all three as the grid's data source. Command state changes for
 * the Test command are dropped, and OnTestCommand passes the test request to the events handler if
 * one is set.
 */
using System.ComponentModel;

using System.Collections.Generic;



using DevExpress.XtraGrid.Columns;

using System.Diagnostics.Contracts;

using System.Windows.Forms;



using Dratara.Application.Views.Core;

using Dratara.Presentation.WindowsForms.Core;

using Dratara.Presentation.WindowsForms.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Application.Views.StandardView.Core;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraLayout;

using DevExpress.XtraEditors;

using DevExpress.Utils;



using Dratara.Racs.Domain.MainModule.Dto;

using Dratara.Racs.Domain.MainModule;

using Dratara.Racs.Application.Views.StandardView;

using Dratara.Infrastructure.Cctv.Persistance;



using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;



using Dratara.Presentation.Utils;

using Dratara.Presentation.Utils.Helpers;

using Dratara.Presentation.Utils.Extensions;





namespace Dratara.Racs.Presentation.WindowsForms.Views

{
    public class CctvDeviceOptimisticConcurrencyView : OptimisticConcurrencyView, ICctvDeviceOptimisticConcurrencyView

    {

        #region Constructor



        public CctvDeviceOptimisticConcurrencyView()

            : base()

        {

            // Designer setup that styles the lblError label and sizes the control to 1100 by 338.
            InitializeComponent();

        }



        #endregion Constructor



        #region Methods



        #region Grid Initialization



        /// <summary>

        /// Initializes the columns in the grid.

        /// </summary>

        protected override void InitGridColumns()

        {

            // The order numbers run 1 to 8 in the same sequence the columns are added. The ID
            // column is the only one with no Caption call.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));

            // Each caption string is read when this method runs, so a caption property set later
            // does not change a column that has already been built.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption(GridColumnNameCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Provider", 3, false).Caption(GridColumnProviderCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 4, false).Caption(GridColumnAddressCaption).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("Port", 5, false).Caption(GridColumnPortCaption).Width(80));

            AddColumnToGrid(GridControlHelper.CreateColumn("User", 6, false).Caption(GridColumnUserCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Password", 7, false).Caption(GridColumnPasswordCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 8, false).Caption(GridColumnDescriptionCaption).Width(600));

        }



        #endregion Grid Initialization



        #region Command Processing



        public override void SetCommandState(Dratara.Application.Commands.ICommand command, CommandState commandState)

        {

            // State changes for Test never reach the base implementation, so its state is not
            // changed through this path. All other commands are handled by the base as usual.
            if (command.CommandCode != CommandCode.Test)

                base.SetCommandState(command, commandState);

        }



        #endregion Command Processing

        #endregion Methods



        #region ICctvDeviceView Members



        /// <summary>

        /// Handles buiseness associated with the view.

        /// </summary>

        public new ICctvDeviceOptimisticConcurrencyViewEvents EventsHandler { get => (ICctvDeviceOptimisticConcurrencyViewEvents)base.EventsHandler; set => base.EventsHandler = value; }



        /// <summary>
        /// All three records must be non-null, because each one has its ConcurrencyState property
        /// written just below.
        /// </summary>
        public void FillControls(CctvDevice orginal, CctvDevice current, CctvDevice stored)

        {

            this.Orginal = orginal;

            this.Current = current;

            this.Stored = stored;



            // Each record is tagged with the version it represents so that its grid row can be
            // told apart from the others.
            this.Orginal.ConcurrencyState = (int)ConcurrencyState.Orginal;

            this.Current.ConcurrencyState = ConcurrencyState.Current;

            this.Stored.ConcurrencyState = ConcurrencyState.Stored;



            // The fields are cast back to CctvDevice so the rows appear in a fixed order: first
            // the original, then the current record, then the stored one.
            this.DataSource = new List<CctvDevice>() { (CctvDevice)this.Orginal, (CctvDevice)this.Current, (CctvDevice)this.Stored };



            // The flag is set only after the data source has been assigned.
            ControlsAreFiled = true;

        }



        public void OnTestCommand()

        {

            // If no handler is attached, the test request is ignored.
            if (this.EventsHandler != null)

            {

                this.EventsHandler.OnTestCommand();

            }

        }



        #endregion ICctvDeviceView Members



        #region Public localizations

        public string GridColumnProviderCaption { get; set; }

        public string GridColumnAddressCaption { get; set; }

        public string GridColumnPortCaption { get; set; }

        public string GridColumnUserCaption { get; set; }

        public string GridColumnPasswordCaption { get; set; }

        #endregion Public localizations



        #region Component Designer generated code

        /// <summary>

        /// Required designer variable.

        /// </summary>

        private IContainer components = null;

        /// <summary> 

        /// Clean up any resources being used.

        /// </summary>

        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        protected override void Dispose(bool disposing)

        {

            // The designer components are released only on an explicit dispose, not when disposing
            // is false.
            if (disposing && (components != null))

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }



        #region Component Designer generated code

        /// <summary> 

        /// Required method for Designer support - do not modify 

        /// the contents of this method with the code editor.

        /// </summary>

        private void InitializeComponent()

        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvDeviceOptimisticConcurrencyView));

            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();

            SuspendLayout();

            // 

            // lblError

            // 

            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;

            lblError.Appearance.ForeColor = System.Drawing.Color.Red;

            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;

            lblError.Size = new System.Drawing.Size(1096, 20);

            // 

            // CctvDeviceOptimisticConcurrencyView

            // 

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            controlIdExtender.SetControlId(this, null);

            Name = "CctvDeviceOptimisticConcurrencyView";

            Size = new System.Drawing.Size(1100, 338);

            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();

            ResumeLayout(false);

        }

        #endregion



        #endregion Component Designer generated code

    }
}
