using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	/// <summary>
	/// Grid of function keys already assigned to a controller; edits go through the bound
	/// collection so the grid follows them.
	/// </summary>
	public class AccessControllerFunctionKeyAssignedListView : AssignedListView, IAccessControllerFunctionKeyAssignedListView
	{
		private FunctionKeyCollection _functionKeyCollection;	
		private System.Collections.Generic.List<Dratara.Racs.Domain.MainModule.Entities.FunctionKey> _fKeysObjectsToRemove;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public AccessControllerFunctionKeyAssignedListView() : base()
		{
			InitializeComponent();
		}

		#region override externs
		/// <summary>
		/// Set a specific state for the command parameter.
		/// </summary>
		/// <param name="command">The command to be updated.</param>
		/// <param name="commandState">New state.</param>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1041:
					AssignButtonEnabled = IsEnabled(commandState);
					AssignButtonVisibility = IsVisible(commandState);
					// The tag is true for any state except the default one, so the bar item keeps
					// that flag apart from its enabled and visible state.
					barAssign.Tag = (commandState != default(CommandState));
					break;
				case 1061:
					RemoveAssignButtonEnabled = IsEnabled(commandState);
					RemoveAssignButtonVisibility = IsVisible(commandState);
					barRemoveAssign.Tag = (commandState != default(CommandState));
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

		public IAccessControllerFunctionKeyAssignedListViewEvents EventsHandler
		{
			get { return (IAccessControllerFunctionKeyAssignedListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		#region IAssignedListView

		/// <summary>
		/// Function to initialize the grid columns
		/// </summary>
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Name").Width(300));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Width(600));
		}

		/// <summary>
		/// Return the id of the focused row, or -7000 when no
		/// function key row is focused
		/// </summary>
		/// <returns>Return the id</returns>
		public override object GetSelectedRowId()
		{
			FunctionKey FunctionKey = this.FocusedRow as FunctionKey;

			if (FunctionKey != null)
			{
				return FunctionKey.ID;
			}
			// Returned in place of an ID when the focused row is not a function key, so callers
			// must test for it rather than for null.
			return -7000;
		}

		/// <summary>
		/// Updates the selected <see cref="FunctionKey"/> row on the grid.
		/// </summary>
		/// <param name="data">New (updated) object</param>
		public override void UpdateSelectedRow(object data)
		{
			// A null update is ignored, while an object of another type throws.
			if (data == null)
				return;

			if (!(data is FunctionKey))
				throw new ArgumentException("Invalid param type", "data");

			FunctionKey FunctionKey = data as FunctionKey;

			// Single throws unless exactly one row has this ID, so an update for a key not in the
			// grid, or duplicated in it, fails instead of being dropped.
			_functionKeyCollection[_functionKeyCollection.IndexOf(_functionKeyCollection.Single(ap => ap.ID == FunctionKey.ID))] = FunctionKey;
		}

		/// <summary>
		/// Function to add and select a new row
		/// </summary>
		/// <param name="data">The row to be added</param>
		public override void AddRowsAndSelectIt(object data)
		{
			if (!(data is List<FunctionKey>))
				throw new ArgumentException("Invalid param type", "data");

			foreach (FunctionKey FunctionKey in (data as List<FunctionKey>))
			{
				_functionKeyCollection.Add(FunctionKey);
			}
			// New rows are appended, so moving to the last row puts focus on the last one added.
			this.MoveLast();
		}

		/// <summary>
		/// Function to return the selected rows ids
		/// </summary>
		/// <returns>The selected ids</returns>
		public override int[] GetSelectedRowsIds()
		{
			int[] rows = gridView.GetSelectedRows();

			List<int> idList = new List<int>();

			// Rebuilt on every call so RemoveSelectedRow removes exactly the rows whose ids were
			// last returned here.
			_fKeysObjectsToRemove = new List<FunctionKey>();

			foreach (int rowNumber in rows)
			{
				FunctionKey fKeys = (gridView.GetRow(rowNumber) as FunctionKey);
				_fKeysObjectsToRemove.Add(fKeys);
				idList.Add(fKeys.ID);
			}

			return idList.ToArray();
		}

		/// <summary>
		/// Function to remove the selected row
		/// </summary>
		public override void RemoveSelectedRow()
		{
			// Relies on GetSelectedRowsIds having run first; before that the list is null and this
			// loop throws.
			foreach (FunctionKey fKeys in _fKeysObjectsToRemove)
			{
				_functionKeyCollection.Remove(fKeys);
			}
		}

		/// <summary>
		/// Function to show the info that the selected row
		/// has been deleted by another user
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			// Rebinding makes the grid reread the collection so it shows current rows.
			_functionKeyCollection.ResetBindings();
		}



		/// <summary>
		/// Updates the user interface with the provided data.
		/// </summary>
		/// <param name="FunctionKeys">The user data.</param>
		public void FillControls(FunctionKey[] FunctionKeys)
		{
			// FillControls must run before any other row method, since they all use this
			// collection.
			_functionKeyCollection = new FunctionKeyCollection(FunctionKeys.ToList());

			DataSource = _functionKeyCollection;
		}


		/// <summary>
		/// Ejecuta el evento de test.
		/// </summary>
		public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// AccessControllerFunctionKeyAssignedListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "AccessControllerGroupAssignedListView";
			this.Size = new System.Drawing.Size(593, 358);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
