/*
 * Grid list of organizations. FillControls wraps the supplied array in an OrganizationCollection
 * and binds that collection as the grid's DataSource. The row operations for update, add, remove
 * and deleted-by-another-user all change that same collection, so the grid shows the changes
 * through its binding. Those operations therefore need FillControls to have run first; otherwise
 * _organizationCollection is null and they throw NullReferenceException. The grid has three
 * columns, for ID, Name and Description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using ApplicationCommand = Dratara.Application.Commands.ICommand;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Views 
{
	public class OrganizationListView: ListView, IOrganizationListView
	{
		private OrganizationCollection _organizationCollection;
		private System.ComponentModel.IContainer components;

		#region member view
		public OrganizationListView()
		{
			InitializeComponent();
		}
		
		protected override void InitGridColumns()
		{
            // The columns are bound to the ID, Name and Description properties at positions 1 to
            // 3, with widths of 50, 300 and 650. Only Name and Description take captions from the
            // caption properties.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID",1,false).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name",2,false).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description",3,false).Caption(GridColumnDescriptionCaption).Width(650));
        }
		
		public override void SetCommandState(ApplicationCommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				// Command code 1 never reaches the base; every other code is passed through.
				case 1:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		public override object GetSelectedRowId()
		{
			Organization organization = FocusedRow as Organization;
			if (organization != null)
			{
				return organization.ID;
			}
			// This fixed value is returned when no row is focused or the focused row is not an
			// Organization, so callers must check for it rather than for null.
			return -7000;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is Organization))
			{
				throw new ArgumentException("Invalid param type", "data");
			}
			
			Organization organization = data as Organization;
			// Single throws InvalidOperationException if no row, or more than one row, has this
			// ID. The matching slot is then replaced by the new instance.
			_organizationCollection[_organizationCollection.IndexOf(_organizationCollection.Single(ap => ap.ID == organization.ID))] = organization;
		}

		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is Organization))
			{
				throw new ArgumentException("Invalid param type", "data");
			}
			
			// The new row is appended at the end, so MoveLast puts the focus on it.
			_organizationCollection.Add(data as Organization);
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			// If the focused row is not an Organization, null is passed to Remove.
			_organizationCollection.Remove(FocusedRow as Organization);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			var organization = (FocusedRow as Organization);
			// This throws NullReferenceException when no Organization row is focused.
			// ResetBindings makes the grid redraw the changed State.
			organization.State = 4;
			_organizationCollection.ResetBindings();
		}
		#endregion

		#region IOrganizationListView
		public new IOrganizationListViewEvents EventsHandler
        {
            get { return (IOrganizationListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        
        public void FillControls(Organization[] Organizations)
        {
            // ToList copies the array into a new list, and a null array throws
            // ArgumentNullException. Any earlier collection is replaced.
            _organizationCollection = new OrganizationCollection(Organizations.ToList());
            DataSource = _organizationCollection;
        }
        
        public void OnTestCommand()
        {
        	// If no handler is set, this call does nothing.
        	EventsHandler?.OnTestCommand();
        }
        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
    }
}
