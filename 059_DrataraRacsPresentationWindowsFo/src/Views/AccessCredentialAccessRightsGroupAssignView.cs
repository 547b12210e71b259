/*
 * Shows access rights groups in a grid for assigning to an access credential. FillControls wraps
 * the given groups in an AccessRightsGroupCollection, keeps it in a field and binds it as the
 * grid's data source. UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser both change
 * that same collection, so FillControls must run before either of them. Selected rows are reported
 * by their group ID, and SetCommandState handles two command codes itself before passing any other
 * code to the base view.
 */
using System;
using System.Linq;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Represents an access credential access rights group assign view interface that provides to assign by checking out or checking in
	/// Implements the IAccessCredentialAccessRightsGroupAssignView <br />
	/// - <see cref="Dratara.Racs.Application.Views.StandardView.Common.IAccessCredentialAccessRightsGroupAssignView"/>
	/// </summary>
	public partial class AccessCredentialAccessRightsGroupAssignView : AssignView, IAccessCredentialAccessRightsGroupAssignView
	{
		/// <summary>
		/// Bound collection, replaced on each FillControls call; every later row change goes
		/// through it.
		/// </summary>
		private AccessRightsGroupCollection _accessRightsGroupCollection;

		/// <summary>
		/// Initializes a new instance of the AccessCredentialAccessRightsGroupAssignView class
		/// </summary>
		public AccessCredentialAccessRightsGroupAssignView()
		{
			InitializeComponent();
		}
		
		///<inheritdoc />
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
		}

		/// <inheritdoc />
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Code 1 is absorbed here, so the base never sees it. Code 1024 drives the OK button
			// directly. Every other code goes to the base.
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 1024:
					btnOK.Enabled = IsEnabled(commandState);
					// Any state other than Disabled keeps the button visible, even when IsEnabled
					// is false for that state, so it can appear greyed out instead of hidden.
					btnOK.Visible = !(commandState == CommandState.Disabled);
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <inheritdoc />
		public new IAccessCredentialAccessRightsGroupAssignViewEvents EventsHandler
		{
			// The cast holds for handlers assigned through this setter, since it only takes the
			// derived events interface.
			get { return (IAccessCredentialAccessRightsGroupAssignViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <inheritdoc />
		public void FillControls(AccessRightsGroup[] accessRightsGroups)
		{
			// ToList copies the array into a new list, so later changes to the collection do not
			// write back to the caller's array.
			_accessRightsGroupCollection = new AccessRightsGroupCollection(accessRightsGroups.ToList());
			DataSource = _accessRightsGroupCollection;
		}

		/// <inheritdoc />
		public override object GetSelectedRowId()
		{
			// Gives the focused group's ID, or null when nothing is focused or the focused row is
			// not an AccessRightsGroup.
			if (FocusedRow is AccessRightsGroup accessRightsGroup)
				return accessRightsGroup.ID;

			return null;
		}

		///<inheritdoc />
		public override object[] GetSelectedRowIds()
		{
			// Maps each selected row handle to its group and then to that group's ID, boxed as
			// object.
			return GetSelectedRowsHandles()
				.Select(rowHandle => (GetRow(rowHandle) as AccessRightsGroup))
				.Select(ar => ar.ID)
				.Cast<object>().ToArray();
		}

		/// <inheritdoc />
		public override void UpdateSelectedRow(object data)
		{
			if (!(data is AccessRightsGroup))
				throw new ArgumentException("Invalid param type", nameof(data));

			var accessRightsGroup = data as AccessRightsGroup;

			// Single throws unless exactly one group has the same ID. For example, with IDs 3, 7
			// and 9 and incoming ID 7, slot 1 gets the new instance.
			_accessRightsGroupCollection[_accessRightsGroupCollection.IndexOf(_accessRightsGroupCollection.Single(ap => ap.ID == accessRightsGroup.ID))] = accessRightsGroup;
		}

		/// <inheritdoc />
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as AccessRightsGroup).State = 4;
			// A reset makes the bound grid re-read every row, so the changed State becomes
			// visible.
			_accessRightsGroupCollection.ResetBindings();
		}

		/// <inheritdoc />
		public void OnTestCommand()
		{
		}
	}
}   
