using System.Linq;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	/// <summary>
	/// Pick list of function keys available for assignment; its OK button follows the assign
	/// command's state.
	/// </summary>
	public class AccessControllerFunctionKeyAssignView : AssignView, IAccessControllerFunctionKeyAssignView
	{
		private FunctionKeyCollection _FunctionKeyCollection = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public AccessControllerFunctionKeyAssignView() : base()
		{
			InitializeComponent();
		}

		#region override externs

		/// <summary>
		/// Function to Initialize the grid columns
		/// </summary>
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Name").Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption("Description").Width(600));
		}

		/// <summary>
		/// Set a specific state for the command parameter.
		/// </summary>
		/// <param name="command">The command to be updated.</param>
		/// <param name="commandState">New state.</param>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				// Only this view's OK button follows command 1041; any state except the default
				// one shows it, and IsEnabled decides whether it can be pressed.
				case 1041:
					this.btnOK.Enabled = IsEnabled(commandState);
					this.btnOK.Visible = commandState != default(CommandState);
					break;
				// Command 1 is swallowed here and never reaches the base handler.
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}
		#endregion 

		public IAccessControllerFunctionKeyAssignViewEvents EventsHandler
		{
			get { return (IAccessControllerFunctionKeyAssignViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		#region IAssignView

		/// <summary>
		/// Updates the user interface with the provided data.
		/// </summary>
		/// <param name="FunctionKeys">The user data.</param>
		public void FillControls(FunctionKey[] FunctionKeys)
		{
			_FunctionKeyCollection = new FunctionKeyCollection(FunctionKeys.ToList());

			DataSource = _FunctionKeyCollection;
		}

		/// <summary>
		/// Return the selected row id
		/// </summary>
		/// <returns>Return an int</returns>
		public override object GetSelectedRowId()
		{
			// Gives null when the focused row is not a function key, unlike the assigned list.
			return (this.FocusedRow as FunctionKey)?.ID;
		}

		/// <summary>
		/// Return an int[] that contains the ids of all the selected rows
		/// from the available AccessController list.
		/// </summary>
		/// <returns>Return an int[]</returns>
		public override object[] GetSelectedRowIds()
		{
			// Each selected row is cast to FunctionKey, so a row of any other type throws when its
			// ID is read.
			return this.GetSelectedRowsHandles()
				.Select(rowHandle => GetRow(rowHandle) as FunctionKey)
				.Select(FunctionKey => FunctionKey.ID).Cast<object>().ToArray();
		}

		/// <summary>
		/// Function that updates the selected row.
		/// </summary>
		/// <param name="data">The updated data.</param>
		public override void UpdateSelectedRow(object data)
		{
			// Unlike the assigned list, null is rejected here too, because a null is not a
			// FunctionKey.
			if (!(data is FunctionKey))
				throw new System.ArgumentException("Invalid param type", "data");

			FunctionKey FunctionKey = data as FunctionKey;

			// Single throws unless exactly one row has this ID; writing through the indexer lets
			// the bound grid show the new object.
			_FunctionKeyCollection[_FunctionKeyCollection.IndexOf(_FunctionKeyCollection.Single(ap => ap.ID == FunctionKey.ID))] = FunctionKey;
		}

		/// <summary>
		/// Function to show the info that the selected row
		/// has been deleted by another user
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			// Rebinding makes the grid reread the collection so it shows current rows.
			_FunctionKeyCollection.ResetBindings();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerFunctionKeyAssignView));
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			// 
			// btnOK
			// 
			this.controlIdExtender.SetControlId(this.btnOK, null);
			// 
			// layoutControl1
			// 
			this.controlIdExtender.SetControlId(this.layoutControl1, null);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
			this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AccessControllerFunctionKeyAssignView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "AccessControllerFunctionKeyAssignView";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
