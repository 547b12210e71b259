/*
 * Shows three versions of an access user person record side by side in a grid, so a concurrency
 * conflict can be inspected. InitGridColumns builds nine columns. FillControls tags the original,
 * current and stored records with their ConcurrencyState and binds them as the data source.
 * Commands with code 1 are kept out of the base state handling, and the test command is passed on
 * to the events handler. Column captions are read from the caption properties when InitGridColumns
 * runs, so they take effect only if assigned before then.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Cctv;
using Dratara.Infrastructure.Cctv;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.Components.Dialogs;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public class LiteAccessUserPersonOptimisticConcurrencyView : OptimisticConcurrencyView, ILiteAccessUserPersonOptimisticConcurrencyView
	{
        private System.ComponentModel.IContainer components;

        public LiteAccessUserPersonOptimisticConcurrencyView()
        {
            this.InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // The ID column gets only a width; unlike the other columns, no Caption call is
            // applied, so its header is whatever CreateColumn gives it. The second argument runs
            // from 1 to 9 in the order the columns are added.
            AddColumnToGrid(GridColumnExtension.Width(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1), 50));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1), GridColumnNameCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("FirstName", 3, false, 0, "", -1), GridColumnFirstNameCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("LastName", 4, false, 0, "", -1), GridColumnLastNameCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Email", 5, false, 0, "", -1), GridColumnEmailCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Phone", 6, false, 0, "", -1), GridColumnPhoneCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("UserExternalIdentifier", 7, false, 0, "", -1), GridColumnExternalIdentifierCaption), 100));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("UserInformationReference", 8, false, 0, "", -1), GridColumnInformationReferenceCaption), 100));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Description", 9, false, 0, "", -1), GridColumnDescriptionCaption), 200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State changes for a command whose CommandCode is 1 are dropped here, so this view
            // never changes that command's state; all other commands go to the base class.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public new ILiteAccessUserPersonOptimisticConcurrencyViewEvents EventsHandler
        {
            // A direct cast, so reading this property throws InvalidCastException if the base
            // handler is set to an object of another type.
            get { return (ILiteAccessUserPersonOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserPerson orginal, AccessUserPerson current, AccessUserPerson stored)
        {
            // All three arguments must be non-null; the ConcurrencyState assignments below would
            // throw a NullReferenceException otherwise.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list holds the records in a fixed order: original, current, stored.
            DataSource = new List<AccessUserPerson> { (AccessUserPerson)Orginal, (AccessUserPerson)Current, (AccessUserPerson)Stored };

            // The flag is set only after the data source is assigned.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Without a handler the test command does nothing.
            if (this.EventsHandler != null)			
                this.EventsHandler.OnTestCommand();
        }

        public string GridColumnFirstNameCaption { get; set; }

        public string GridColumnLastNameCaption { get; set; }

        public string GridColumnEmailCaption { get; set; }

        public string GridColumnPhoneCaption { get; set; }

        public string GridColumnExternalIdentifierCaption { get; set; }

        public string GridColumnInformationReferenceCaption { get; set; }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing)
		{
			// The container is disposed only on an explicit Dispose call (disposing is true) and
			// only when it exists; the base class then releases its own resources.
			if( disposing && (components != null))
            {
				components.Dispose();
			}
            base.Dispose(disposing);
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiteAccessUserPersonOptimisticConcurrencyView));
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
			// LiteAccessUserPersonOptimisticConcurrencyView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "LiteAccessUserPersonOptimisticConcurrencyView";
			this.Size = new System.Drawing.Size(1100, 338);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
