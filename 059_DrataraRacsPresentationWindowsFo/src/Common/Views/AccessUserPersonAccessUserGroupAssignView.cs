#region Using Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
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
	/// <see cref="AccessUserPersonAccessUserGroupAssignView"/> control implementation
	/// </summary>
	public class AccessUserPersonAccessUserGroupAssignView :
		AssignView, IAccessUserPersonAccessUserGroupAssignView
	{
		private AccessUserGroupCollection _accessUserGroupCollection;

		private IContainer components;

		/// <summary>
		/// Initializes a new instance of the <see cref="AccessUserPersonAccessUserGroupAssignView"/> class.
		/// </summary>
		public AccessUserPersonAccessUserGroupAssignView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Implements parent <see cref="AssignView"/> abstract method for grid columns initialization
		/// </summary>
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(35));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(400));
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
					btnOK.Enabled = IsEnabled(commandState);
					// Only Undefined hides OK; whether it is enabled is decided on its own by
					// IsEnabled.
					btnOK.Visible = (commandState != CommandState.Undefined);
					break;

				// Unregistered commands are dropped and not passed to the base.
				case CommandConstants.UnregisteredCommand:
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		#region IAssignView implementation

		public new IAccessUserPersonAccessUserGroupAssignViewEvents EventsHandler
		{
			// The cast throws if the base holds a handler of another type.
			get => (IAccessUserPersonAccessUserGroupAssignViewEvents) base.EventsHandler;
			set => base.EventsHandler = value;
		}

		#endregion

		#region IPersonsAccessUserGroupsAssignView implementation

		/// <summary>
		/// Implements <see cref="IAccessUserPersonAccessUserGroupAssignView"/> method - FillControls
		/// </summary>
		/// <param name="accessUserGroups">Array of Access User Groups objects</param>
		public void FillControls(AccessUserGroup[] accessUserGroups)
		{
			// Refilling replaces the whole collection; the previous rows are not kept.
			_accessUserGroupCollection = new AccessUserGroupCollection(accessUserGroups.ToList());
			DataSource = _accessUserGroupCollection;
		}
        
        /// <summary>
        /// Implements parent <see cref="AssignView"/> method GetSelectedRowId
        /// See remarks
        /// </summary>
        /// <returns>the if of currently selected row</returns>
        /// <remarks>
        /// Returns null if there was no row selected when the user pressed "OK".
        /// Otherwise returns the ID of the selected row
        /// </remarks>
        public override object GetSelectedRowId()
        {
            var selectedAccessUserGroup = FocusedRow as AccessUserGroup;
            if (selectedAccessUserGroup != null)
            {
                return selectedAccessUserGroup.ID;
            }
            // This is null, not the -7000 the assigned list view returns, when no group is
            // focused.
            return null;
        }

        /// <summary>
        /// Implements <see cref="AssignView"/> method GetSelectedRowIds
        /// </summary>
        /// <returns>Retrieve from the selected rows ID values</returns>
        public override object[] GetSelectedRowIds()
        {
            // IDs are boxed to object to fit the base signature. With no rows selected, the result
            // is an empty array.
            return GetSelectedRowsHandles()
                .Select(rowHandle => GetRow(rowHandle) as AccessUserGroup)
                .Select(accessUserGroup => accessUserGroup.ID).Cast<object>().ToArray();
        }

        /// <summary>
        /// Implements <see cref="UpdateSelectedRow"/> method of <see cref="IListView"/> 
        /// </summary>
        /// <param name="data">object - the updated object</param>
        public override void UpdateSelectedRow(object data)
        {
            // Null fails this type test too, so null throws here, unlike in the assigned list
            // view.
            if (!(data is AccessUserGroup))
            {
                throw new ArgumentException(@"Invalid param type", "data");
            }
            var accessUserGroup = data as AccessUserGroup;
            // Single throws unless exactly one group in the list has the same ID. The replacement
            // keeps the row at its position.
            _accessUserGroupCollection[_accessUserGroupCollection.IndexOf(_accessUserGroupCollection.Single(ap => ap.ID == accessUserGroup.ID))] = accessUserGroup;
        }

        /// <summary>
        /// Implements <see cref="AssignView"/> (parent class) method <see cref="ShowSelectedRowInfoDeletedByAnotherUser"/> 
        /// </summary>
        /// <remarks>Sets selected <see cref="AccessUserGroup"/> state to deleted</remarks>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserGroup).State = (byte)OperationState.DeletedByAnotherUser;
            // The grid isn't notified of the State change on the object, so resetting the bindings
            // is what makes the deleted mark visible.
            _accessUserGroupCollection.ResetBindings();
        }
        #endregion

        #region IAssignViewEvents implementation

        /// <summary>
        /// Unlike the assigned list view, this does not forward to EventsHandler.
        /// </summary>
        public void OnTestCommand()
        {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonAccessUserGroupAssignView));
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
			this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AccessUserPersonAccessUserGroupAssignView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "AccessUserPersonAccessUserGroupAssignView";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
