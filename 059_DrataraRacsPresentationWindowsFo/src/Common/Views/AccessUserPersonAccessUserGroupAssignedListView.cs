#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	/// <summary>
	/// AccessUserPersonGroupAssignedListView control implementation
	/// </summary>
	public class AccessUserPersonAccessUserGroupAssignedListView :
		AssignedListView, IAccessUserPersonAccessUserGroupAssignedListView
	{
		private AccessUserGroupCollection _accessUserGroupCollection;

		private List<AccessUserGroup> _accessUserGroupObjectsToRemove;

		private IContainer components;

		/// <summary>
		/// Initializes a new instance of the <see cref="AccessUserPersonAccessUserGroupAssignedListView"/> class.
		/// </summary>
		public AccessUserPersonAccessUserGroupAssignedListView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Implements parent <see cref="AssignedListView"/> abstract method for grid columns initialization
		/// </summary>
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(250));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(600));
			AddColumnToGrid(GridControlHelper.CreateColumn("undefined").Width(800).ShowCaption(false));
		}

		/// <summary>
		/// Implements <see cref="SetCommandState"/> method of  <see cref="ICommandSource"/> interface
		/// Sets the state (<see cref="CommandState"/>) of the <see cref="ICommand"/>
		/// </summary>
		/// <param name="command"><see cref="ICommand"/> - a command to set its state</param>
		/// <param name="commandState"><see cref="CommandState"/> - the new value to set</param>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case CommandConstants.AssignCommand:
					//change the Assign button properties accordingly
					AssignButtonEnabled = IsEnabled(commandState);
					AssignButtonVisibility = IsVisible(commandState);
					// Tag holds true for every state except Undefined, separately from the enabled
					// and visible flags.
					barAssign.Tag = !(commandState == CommandState.Undefined);
					break;

				case CommandConstants.RemoveAssignCommand:
					//change the Remove button properties accordingly
					RemoveAssignButtonEnabled = IsEnabled(commandState);
					RemoveAssignButtonVisibility = IsVisible(commandState);
					barRemoveAssign.Tag = !(commandState == CommandState.Undefined);
					break;

				// Unregistered commands are ignored and not passed to the base.
				case CommandConstants.UnregisteredCommand:
					break;

				default:
					//is some other command, pass it to the base
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Implements parent <see cref="AssignedListView"/> method for retrieval selected row ID from the list
		/// </summary>
		/// <returns>object - the ID of selected row. Retuns -7000 if there are no rows.</returns>
		public override object GetSelectedRowId()
		{
			var selectedAccessUserGroup = FocusedRow as AccessUserGroup;
			if (selectedAccessUserGroup != null)
			{
				return selectedAccessUserGroup.ID;
			}
			// When no group is focused, this view returns -7000, while the assign view returns
			// null.
			return -7000;
		}

		#region IListView implementation

		/// <summary>
		/// Implements parent <see cref="AssignedListView"/> method UpdateSelectedRow
		/// </summary>
		/// <param name="data">object - updated <see cref="EntityBase"/></param>
		public override void UpdateSelectedRow(object data)
		{
			// A null argument is ignored here, while the assign view throws for it.
			if (data == null)
			{
				return;
			}

			if (!(data is AccessUserGroup))
			{
				throw new ArgumentException(@"Invalid param type", "data");
			}

			var accessUserGroup = data as AccessUserGroup;
			// Single throws unless exactly one group in the list has the same ID, so the updated
			// group must already be shown once. Writing through the indexer keeps the row at its
			// position.
			_accessUserGroupCollection[
				_accessUserGroupCollection.IndexOf(
					_accessUserGroupCollection.Single(ap => ap.ID == accessUserGroup.ID))] = accessUserGroup;
		}

		/// <summary>
		/// Implements parent <see cref="AssignedListView"/> method AddRowsAndSelectIt
		/// Adds row list of EntityBase objects to the view list
		/// </summary>
		/// <param name="data">object - data to be added to the <see cref="AssignedListView"/> List</param>
		public override void AddRowsAndSelectIt(object data)
		{
		    // Only a List<AccessUserGroup> is accepted; an array or any other sequence throws. An
		    // empty list adds nothing but still moves to the last row.
		    if (!(data is List<AccessUserGroup>))
		    {
		        throw new ArgumentException(@"Invalid param type", "data");
		    }

		    foreach (var accessUserGroup in data as List<AccessUserGroup>)
		    {
		        _accessUserGroupCollection.Add(accessUserGroup);
		    }

		    // After appending, focus goes to the last row, so when several groups are added, the
		    // last one added is the focused one.
		    MoveLast();
		}

		/// <summary>
		/// Implements parent <see cref="AssignedListView"/> abstract method for selected rows IDs retrieval.
		/// </summary>
		/// <returns>Array of selected rows IDs</returns>
		public override int[] GetSelectedRowsIds()
		{
			var rowIndexes = gridView.GetSelectedRows();
			var ids = new List<int>();
			// A fresh list is made on every call, so RemoveSelectedRow only ever removes the rows
			// captured by the most recent call here, even if the grid selection has changed since.
			_accessUserGroupObjectsToRemove = new List<AccessUserGroup>();
			foreach (var rowIndex in rowIndexes)
			{
				var accessUserGroup = gridView.GetRow(rowIndex) as AccessUserGroup;
				_accessUserGroupObjectsToRemove.Add(accessUserGroup);
				ids.Add(accessUserGroup.ID);
			}
			return ids.ToArray();
		}

		/// <summary>
		/// Implements parent <see cref="AssignedListView"/> abstract method for removing selected rows from data source.
		/// </summary>
		public override void RemoveSelectedRow()
		{
			// This works on the rows captured by the last GetSelectedRowsIds call, not on the
			// current grid selection, so that call must come first. Rows are removed by ID, one at
			// a time.
			foreach (var accessUserGroup in _accessUserGroupObjectsToRemove)
			{
				_accessUserGroupCollection.RemoveById(accessUserGroup.ID);
			}
			OnSelectedRowChanged();
		}

		/// <summary>
		/// Implements <see cref="AssignedListView"/> (parent class) method <see cref="ShowSelectedRowInfoDeletedByAnotherUser"/> 
		/// </summary>
		/// <remarks>Sets selected <see cref="AccessUserGroup"/> state to deleted</remarks>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as AccessUserGroup).State = (byte)OperationState.DeletedByAnotherUser;
			// State is changed on the object itself, which the grid doesn't notice. Resetting the
			// bindings makes bound controls refresh so the deleted mark appears.
			_accessUserGroupCollection.ResetBindings();
		}

		#endregion

		#region IAssignedListView implementation

        public new IAccessUserPersonAccessUserGroupAssignedListViewEvents EventsHandler
        {
            // The cast throws if the base holds a handler of another type.
            get => (IAccessUserPersonAccessUserGroupAssignedListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region IPersonsAccessUserGroupsAssignedListView implementation

        /// <summary>
        /// Implements <see cref="IAccessUserPersonAccessUserGroupAssignedListView"/> method FillControls
        /// </summary>
        /// <param name="accessUserGroups">Array of Access User Groups objects</param>
        public void FillControls(AccessUserGroup[] accessUserGroups)
		{
			// Each fill builds a new collection from a copy of the array and rebinds the grid to
			// it.
			_accessUserGroupCollection = new AccessUserGroupCollection(accessUserGroups.ToList());
			DataSource = _accessUserGroupCollection;
		}
        
		#endregion

		#region IAssignListViewEvents implementation

		public void OnTestCommand()
		{
            // Without a handler, nothing happens.
            EventsHandler?.OnTestCommand();
		}

        #endregion

        #region View code

        /// <summary> 
        /// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// AccessUserPersonGroupAssignedListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "AccessUserPersonGroupAssignedListView";
			this.Size = new System.Drawing.Size(593, 358);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
