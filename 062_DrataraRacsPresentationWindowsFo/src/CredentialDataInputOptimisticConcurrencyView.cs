/*
 * Grid view that shows three versions of one CredentialDataInput side by side: the original, the
 * current and the stored copy, each tagged with its ConcurrencyState. The DeviceObjectID column
 * uses a lookup editor whose list is filled by FillDeviceObjects.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class CredentialDataInputOptimisticConcurrencyView : OptimisticConcurrencyView, ICredentialDataInputOptimisticConcurrencyView
	{
		private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
		private IContainer components;

		public CredentialDataInputOptimisticConcurrencyView()
		{
			InitializeComponent();
			// The lookup editor is created once here and reused by the DeviceObjectID column, so
			// its data source can be replaced later without rebuilding the columns.
			_deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
		}

		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Width(150));
			// Configures the lookup to show ID and Name columns, with "[not assigned]" as its null
			// text.
			_deviceObjectRepositoryItem.NullText("[not assigned]")
				.AddColumn("ID", "ID", 20)
				.AddColumn("Name", "Name", 80);
			AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectID", 3).Caption("Device Object").RepositoryItem(_deviceObjectRepositoryItem).Width(150));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Width(500));
		}

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			// Command code 1 is ignored; every other command's state goes to the base view.
			if (command.CommandCode != 1)
			{
				base.SetCommandState(command, commandState);
			}
		}

		public new ICredentialDataInputOptimisticConcurrencyViewEvents EventsHandler
		{
			get { return (ICredentialDataInputOptimisticConcurrencyViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(
			CredentialDataInput orginal,
			CredentialDataInput current,
			CredentialDataInput stored)
		{
			Orginal = orginal;
			Current = current;
			Stored = stored;
			// The tags are set on the same instances that were passed in. These instances then
			// become the grid rows, in the order original, current, stored.
			Orginal.ConcurrencyState = ConcurrencyState.Orginal;
			Current.ConcurrencyState = ConcurrencyState.Current;
			Stored.ConcurrencyState = ConcurrencyState.Stored;
			DataSource = new List<CredentialDataInput>
			{
				(CredentialDataInput) Orginal,
				(CredentialDataInput) Current,
				(CredentialDataInput) Stored
			};
			// Set last, once the data source holds all three rows.
			ControlsAreFiled = true;
		}

		public void FillDeviceObjects(IList<DeviceObject> deviceObjects)
		{
			// Replaces the lookup list, so DeviceObjectID values are looked up against these
			// device objects from now on.
			_deviceObjectRepositoryItem.DataSource = deviceObjects;
		}

		public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CredentialDataInputOptimisticConcurrencyView));
			((ISupportInitialize)(this.popupMenu)).BeginInit();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Size = new System.Drawing.Size(1096, 20);
			// 
			// CredentialDataInputOptimisticConcurrencyView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "CredentialDataInputOptimisticConcurrencyView";
			this.Size = new System.Drawing.Size(1100, 338);
			((ISupportInitialize)(this.popupMenu)).EndInit();
			((ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
