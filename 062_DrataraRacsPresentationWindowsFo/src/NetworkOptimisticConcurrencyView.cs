/*
 * A WinForms control that puts three versions of a Network record into one grid so that an
 * optimistic-concurrency conflict can be compared: the original, the current edit and the stored
 * copy. It defines four grid columns, tags each record with its concurrency state before binding
 * the list, leaves the state of command code 1 unchanged, and passes a test command on to the
 * events handler when one is attached.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkOptimisticConcurrencyView : OptimisticConcurrencyView, INetworkOptimisticConcurrencyView
    {
        private System.ComponentModel.IContainer components;

        public NetworkOptimisticConcurrencyView()
        {
			InitializeComponent();
        }

		protected override void InitGridColumns()
		{
			// ID has no caption set here; the other three columns read their captions from
			// properties when this method runs.
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
			AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 3).Caption(GridColumnDisableCaption).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(500));
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Command code 1 is ignored, so this view never changes its state; every other code
			// goes to the base behaviour.
			switch (command.CommandCode)
			{ 
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// The getter casts the base handler, so a non-null handler that lacks this interface
		/// throws InvalidCastException.
		/// </summary>
		public INetworkOptimisticConcurrencyViewEvents EventsHandler { get => (INetworkOptimisticConcurrencyViewEvents)base.EventsHandler; set => base.EventsHandler = (INetworkOptimisticConcurrencyViewEvents)value; }

        public string GridColumnDisableCaption { get; set; }

		public void FillControls(Network orginal, Network current, Network stored)
		{
			Orginal = orginal;
			Current = current;
			Stored = stored;

			// Each argument is dereferenced here, so none of the three may be null.
			Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
			Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
			Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

			// List order sets the row order: original, current, stored.
			DataSource = new List<Network>() { (Network)Orginal, (Network)Current, (Network)Stored };
			ControlsAreFiled = true;
		}

        public void OnTestCommand()
        {
			// Does nothing when no handler is attached.
			EventsHandler?.OnTestCommand();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkOptimisticConcurrencyView));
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
            // NetworkOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "NetworkOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
