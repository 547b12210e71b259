/*
 * Shows alarm system virtual terminals in a grid so the user can pick one or more rows and choose
 * an access level from a combo box. FillControls wraps the given array in a collection, keeps it
 * in a field and binds it as the grid's data source. The update and deleted-by-another-user
 * methods then change entries in that same collection, so FillControls must run before either of
 * them. The OK button follows the state of the AppendOrganizationAlarmSystemVirtualTerminal
 * command, and every other command goes to the base view. FillAccessLevels must run before
 * AccessLevel is read, because the getter converts the combo's current edit value to an int.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enums;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class OrganizationAlarmSystemVirtualTerminalAssignView : AssignView, IOrganizationAlarmSystemVirtualTerminalAssignView
	{
		#region Fields
		/// <summary>
		/// The bound list. Changes made here show in the grid without rebinding.
		/// </summary>
		private AlarmSystemVirtualTerminalCollection _AlarmSystemVirtualTerminalCollection;
		#endregion

		#region Constructors
		public OrganizationAlarmSystemVirtualTerminalAssignView()
		{
			this.InitializeComponent();
		}
		#endregion

		#region AssignView Members

		#region Override
		/// <summary>
		/// Binds three columns to ID, Name and Description, with widths 35, 200 and 400. Only ID
		/// keeps its default caption.
		/// </summary>
		protected override void InitGridColumns()
		{
			this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
				.Width(35));

			this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
				.Caption(GridColumnNameCaption)
				.Width(200));

			this.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3)
				.Caption(GridColumnDescriptionCaption)
				.Width(400));
		}
		#endregion
		#endregion

		#region IDialog Members

		#region Implementation
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case CommandCode.AppendOrganizationAlarmSystemVirtualTerminal:
					this.btnOK.Enabled = this.IsEnabled(commandState);
					// The button stays visible for any state except Undefinded, even while it is
					// disabled.
					this.btnOK.Visible = commandState != CommandState.Undefinded;
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}
		#endregion
		#endregion

		#region IOrganizationAlarmSystemVirtualTerminalAssignView Members

		#region Properties
		public new IOrganizationAlarmSystemVirtualTerminalAssignViewEvents EventsHandler
		{
			get { return (IOrganizationAlarmSystemVirtualTerminalAssignViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}
		#endregion

		#region Implementation
		public void FillControls(AlarmSystemVirtualTerminal[] AlarmSystemVirtualTerminals)
		{
			_AlarmSystemVirtualTerminalCollection = new AlarmSystemVirtualTerminalCollection(AlarmSystemVirtualTerminals.ToList());
			this.DataSource = _AlarmSystemVirtualTerminalCollection;
		}

		public void FillAccessLevels(IList<ListItem> accessLevels)
		{
			this.cmbAccessLevel.AddItemsFromListItems(accessLevels, typeof(int));
			this.cmbAccessLevel.SelectedIndex = 0;
		}

		public int AccessLevel
		{
			get { return this.cmbAccessLevel.EditValue.AsIntValue(); }
		}

		/// <summary>
		/// Returns null when no row is focused or the focused row is not a terminal.
		/// </summary>
		public override object GetSelectedRowId()
		{
			var AlarmSystemVirtualTerminal = this.FocusedRow as AlarmSystemVirtualTerminal;
			return AlarmSystemVirtualTerminal != null ? AlarmSystemVirtualTerminal.ID : (object)null;
		}

		/// <summary>
		/// Collects the ID of each selected row, in the order the handles are returned.
		/// </summary>
		public override object[] GetSelectedRowIds()
		{
			int[] rowHandles = this.GetSelectedRowsHandles();
			var RowIds = new List<object>();

			foreach (int rowHandle in rowHandles)
			{
				var AlarmSystemVirtualTerminal = this.GetRow(rowHandle) as AlarmSystemVirtualTerminal;

				RowIds.Add(AlarmSystemVirtualTerminal.ID);
			}

			return RowIds.ToArray();
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is AlarmSystemVirtualTerminal))
			{
				throw new ArgumentException("Invalid param type", "data");
			}

			var AlarmSystemVirtualTerminal = data as AlarmSystemVirtualTerminal;

			// Finds the single entry whose ID matches and replaces it in place. Single throws if
			// no entry, or more than one entry, has that ID.
			_AlarmSystemVirtualTerminalCollection[_AlarmSystemVirtualTerminalCollection.IndexOf(_AlarmSystemVirtualTerminalCollection.Single(ap => ap.ID == AlarmSystemVirtualTerminal.ID))] = AlarmSystemVirtualTerminal;
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(this.FocusedRow as AlarmSystemVirtualTerminal).State = (byte)EntityState.DeletedByAnotherUser;
			// Changing State does not by itself notify the grid, so ResetBindings makes the bound
			// grid refresh and show the new state.
			_AlarmSystemVirtualTerminalCollection.ResetBindings();
		}

		public string LabelAccessLevel
		{
			set
			{
				// Sets the same text as both the layout item's caption and its customization-form
				// text.
				this.itemAccessLevel.Text = this.itemAccessLevel.CustomizationFormText = value;
			}
		}
		#endregion
		#endregion
	}
}
