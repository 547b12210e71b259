/*
 * Shows assignable access users in a single-select grid. The constructor builds one image combo
 * repository item, hides the select-all and deselect-all buttons and turns multi-select off.
 * FillControls binds the users through a BindingList. FillTypes fills the combo with one item per
 * user type, so the SystemCode column shows each type's name instead of its number. The focused
 * row is reported by ID, but selections and replacements use GlobalID. FillControls must run
 * before UpdateSelectedRow or ShowSelectedRowInfoDeletedByAnotherUser.
 */
using System;
using System.Linq;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Represents an access credential assign access user view interface that provides to assign by checking out or checking in
	/// Implements the IAccessCredentialAssignAccessUserView <br />
	/// - <see cref="Dratara.Racs.Application.Views.StandardView.Common.IAccessCredentialAssignAccessUserView"/>
	/// </summary>
	public partial class AccessCredentialAssignAccessUserView : AssignView, IAccessCredentialAssignAccessUserView
	{
		/// <summary>
		/// Wraps the list passed to FillControls; changes made through it reach that list.
		/// </summary>
		private BindingList<AssignableAccessUser> _usersCollection;
		/// <summary>
		/// Created once and reused; FillTypes only swaps its items, so types can be reloaded
		/// without rebuilding columns.
		/// </summary>
		private readonly RepositoryItemImageComboBox _typesRepositoryItem;

		/// <summary>
		/// Initializes a new instance of the AccessCredentialAssignAccessUserView class
		/// </summary>
		public AccessCredentialAssignAccessUserView()
		{
			InitializeComponent();

			_typesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();

			// Both bulk-selection buttons are hidden and multi-select is switched off together, so
			// the grid acts as a single-row picker.
			ButtonSelectAllVisible = false;
			ButtonDeselectAllVisible = false;
			EnableMultiSelect(false);
		}

		/// <summary>
		/// Read by InitGridColumns, so it must be set before the columns are built.
		/// </summary>
		public string GridColumnTypeCaption { get; set; }
		
		///<inheritdoc />
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption(GridColumnNameCaption).Width(150));
			// The repository item shows the combo entry whose value matches the row's SystemCode.
			AddColumnToGrid(GridControlHelper.CreateColumn("SystemCode", 2).Caption(GridColumnTypeCaption).Width(150).RepositoryItem(_typesRepositoryItem));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(350));
		}

		/// <inheritdoc />
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Codes 1 and 18 are absorbed without any effect; all others go to the base view.
			switch (command.CommandCode)
			{
				case 1:
				case 18:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <inheritdoc />
		public new IAccessCredentialAssignAccessUserViewEvents EventsHandler
		{
			get { return (IAccessCredentialAssignAccessUserViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <inheritdoc />
		public void FillControls(System.Collections.Generic.IList<AssignableAccessUser> users)
		{
			// BindingList wraps the given list instead of copying it, so the grid edits the
			// caller's objects and list.
			_usersCollection = new BindingList<AssignableAccessUser>(users);
			DataSource = _usersCollection;
		}

		/// <inheritdoc />
		public void FillTypes(System.Collections.Generic.IList<ListItem> userTypes)
		{
			// Clearing first keeps repeated calls from stacking duplicate type entries.
			_typesRepositoryItem.Items.Clear();
			foreach (var item in userTypes)
			{
				// Value must parse as a short or short.Parse throws. For example, Value "2" with
				// Name "Guest" yields an entry of value 2 shown as Guest, with image index -1
				// meaning no image.
				var imageComboBoxItem = new ImageComboBoxItem(item.Name, short.Parse(item.Value), -1);
				_typesRepositoryItem.Items.Add(imageComboBoxItem);
			}
		}

		/// <inheritdoc />
		public override object GetSelectedRowId()
		{
			// Returns the focused user's ID, or null when no AssignableAccessUser is focused.
			if (FocusedRow is AssignableAccessUser assignableAccessUser)
				return assignableAccessUser.ID;

			return null;
		}

		/// <inheritdoc />
		public AssignableAccessUser GetSelectedRow()
		{
			// Null when nothing is focused or the focused row is another type.
			return FocusedRow as AssignableAccessUser;
		}

		///<inheritdoc />
		public override object[] GetSelectedRowIds()
		{
			// Unlike GetSelectedRowId, this returns GlobalID values, not ID.
			return GetSelectedRowsHandles()
				.Select(rowHandle => (GetRow(rowHandle) as AssignableAccessUser))
				.Select(user => user.GlobalID)
				.Cast<object>().ToArray();
		}

		///<inheritdoc />
		public AssignableAccessUser[] GetSelectedRows()
		{
			// The second Select passes each user through unchanged.
			return GetSelectedRowsHandles().Select(rowHandle => (GetRow(rowHandle) as AssignableAccessUser))
				.Select(user => user).ToArray();
		}

		/// <inheritdoc />
		public override void UpdateSelectedRow(object data)
		{
			if (!(data is AssignableAccessUser))
				throw new ArgumentException("Invalid param type", nameof(data));

			var accessUser = data as AssignableAccessUser;

			// Matches on GlobalID; Single throws unless exactly one user carries it.
			_usersCollection[_usersCollection.IndexOf(_usersCollection.Single(ap => ap.GlobalID == accessUser.GlobalID))] = accessUser;
		}

		/// <inheritdoc />
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			var accessUser = FocusedRow as AssignableAccessUser;

			// Returns silently when no usable row is focused, leaving the collection untouched.
			if (accessUser == null) 
				return;

			accessUser.State = 4;
			// Resetting bindings makes the grid redraw so the new State shows.
			_usersCollection.ResetBindings();
		}

		/// <inheritdoc />
		public void OnTestCommand()
		{
		}
	}
}   
