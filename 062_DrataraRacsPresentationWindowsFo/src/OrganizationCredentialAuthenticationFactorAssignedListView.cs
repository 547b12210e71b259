/*
 * Shows the authentication factors assigned to an organization credential in a grid, and keeps an
 * in-memory collection of them in step with the commands run against it. FillControls wraps the
 * supplied array in a collection, which becomes the grid's data source. FillAccessLevels fills the
 * editor used by the access level column, so InitGridColumns must have created that editor first.
 * The update, add and remove methods then edit that same collection, not the grid rows. Removal
 * takes two calls in order: GetSelectedRowsIds records the selected entities, and
 * RemoveSelectedRow later removes exactly those.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Linq;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Columns;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OrganizationCredentialAuthenticationFactorAssignedListView : Dratara.Presentation.WindowsForms.StandardView.Core.AssignedListView, IOrganizationCredentialAuthenticationFactorAssignedListView
    {
        /// <summary>
        /// Every row-editing method works on this collection, and each FillControls call replaces
        /// it rather than clearing it.
        /// </summary>
        private OrganizationCredentialAuthenticationFactorCollection _organizationCredentialAuthenticationFactorCollection;
        /// <summary>
        /// Created in InitGridColumns and filled by FillAccessLevels; it stays null until the
        /// columns are built.
        /// </summary>
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;
        
        /// <summary>
        /// Holds the rows selected at the last GetSelectedRowsIds call, and RemoveSelectedRow uses
        /// them.
        /// </summary>
        private List<OrganizationCredentialAuthenticationFactor> _organizationCredentialAuthenticationFactorToRemove;
        private System.ComponentModel.IContainer components;

        public OrganizationCredentialAuthenticationFactorAssignedListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// GridColumnNameCaption and GridColumnAccessLevelText are read when this runs, so captions
        /// set afterwards do not change the columns already built.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("CredentialAuthenticationFactorID", 2, false).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("CredentialAuthenticationFactorName", 3, false).Caption(GridColumnNameCaption).Width(300));

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            
            // The access level cells are shown through the image combo box editor, so they display
            // the names that FillAccessLevels adds for each value.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", 4, false).Caption(GridColumnAccessLevelText).Width(150)
                .RepositoryItem(this._accessLevelRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5, false).Width(800).ShowCaption(false));
        }

        #region Public Methods

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">Command Name</param>
        /// <param name="commandState">Command state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only the assign and remove commands are handled here; any other command except
            // TestCommand goes to the base class.
            switch (command.CommandCode)
            {
                case ApplicationCommands.AssignOrganizationCredentialAuthenticationFactor: 
                    base.AssignButtonEnabled = this.IsEnabled(commandState);
                    base.AssignButtonVisibility = this.IsVisible(commandState);
                    // Tag becomes true for any command state other than zero.
                    this.barAssign.Tag = commandState != 0;
                    break;

                case ApplicationCommands.RemoveAssignedOrganizationCredentialAuthenticationFactor:
                    base.RemoveAssignButtonEnabled = this.IsEnabled(commandState);
                    base.RemoveAssignButtonVisibility = this.IsVisible(commandState);
                    this.barRemoveAssign.Tag = commandState != 0;
                    break;

				// TestCommand is consumed without changing any control and is not passed to the
				// base.
				case ApplicationCommands.TestCommand:
				{
					break;
				}
                default: base.SetCommandState(command, commandState); break;
            }
        }
        #endregion    

        #region IAssignedListView Members

        /// <summary>
        /// Gets the id of the assigned row.
        /// </summary>
        /// <returns></returns>
        public override object GetSelectedRowId()
        {
            // If no row has focus, or the focused row is another type, the fixed value -7000 is
            // returned instead of an ID.
            var ap = base.FocusedRow as OrganizationCredentialAuthenticationFactor;
            if (ap != null) return ap.ID;
            return -7000;
        }

        /// <summary>
        /// UPdates the selected group datasource row.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored, but an object of any other type throws.
            if (data == null)
                return;

            if (!(data is OrganizationCredentialAuthenticationFactor))
                throw new ArgumentException("Invalid param type", "data");

            OrganizationCredentialAuthenticationFactor CredentialAuthenticationFactor = data as OrganizationCredentialAuthenticationFactor;
            // Single throws when no entry, or more than one, has the same ID, so the row must
            // already be in the collection. The matching entry is then replaced by the passed
            // object at the same index.
            _organizationCredentialAuthenticationFactorCollection[_organizationCredentialAuthenticationFactorCollection.IndexOf(
                _organizationCredentialAuthenticationFactorCollection.Single(ap => ap.ID == CredentialAuthenticationFactor.ID))] = CredentialAuthenticationFactor;
        }

        /// <summary>
        /// Adds the row and select it.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List of the entity type is accepted; an array or another collection throws
            // even if it holds the right entities.
            if (!(data is List<OrganizationCredentialAuthenticationFactor>))
                throw new ArgumentException("Invalid param type", "data");

            foreach (OrganizationCredentialAuthenticationFactor ap in data as List<OrganizationCredentialAuthenticationFactor>)
            {
                _organizationCredentialAuthenticationFactorCollection.Add(ap);
            }
            // The new rows are appended to the end of the collection, which is why MoveLast
            // follows.
            MoveLast();
        }

        /// <summary>
        /// Gets the selected rows ids.
        /// </summary>
        /// <returns></returns>
        public override int[] GetSelectedRowsIds()
        {
            int[] selectedRowHandlers = gridView.GetSelectedRows();
            var selectedIds = new List<int>();
            // The list is rebuilt on every call, so a later RemoveSelectedRow removes only the
            // rows selected at this moment. For example, selecting handles 0 and 3 stores both
            // entities and returns their two IDs.
            _organizationCredentialAuthenticationFactorToRemove = new List<OrganizationCredentialAuthenticationFactor>();
            foreach (int handle in selectedRowHandlers)
            {
                var row = gridView.GetRow(handle) as OrganizationCredentialAuthenticationFactor;
                _organizationCredentialAuthenticationFactorToRemove.Add(row);
                selectedIds.Add(row.ID);
            }
            return selectedIds.ToArray();
        }

        /// <summary>
        /// Removes the selected row.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // Relies on GetSelectedRowsIds having run first; rows are removed from the bound
            // collection rather than from the grid view.
            foreach (OrganizationCredentialAuthenticationFactor row in _organizationCredentialAuthenticationFactorToRemove)
            {
                _organizationCredentialAuthenticationFactorCollection.Remove(row);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as OrganizationCredentialAuthenticationFactor).State = 4;
            // After State is set to 4 on the focused entity, the bindings are reset so the grid
            // bound to the collection can show the changed state.
            _organizationCredentialAuthenticationFactorCollection.ResetBindings();
        }

        #endregion

        #region IOrganizationCredentialAuthenticationFactorAssignedListView Members

        public IOrganizationCredentialAuthenticationFactorAssignedListViewEvents EventsHandler
        {
            // Each read casts the base handler to this view's events interface.
            get { return (IOrganizationCredentialAuthenticationFactorAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IOrganizationCredentialAuthenticationFactorAssignedListViewEvents)value; }
        }

        public void FillControls(OrganizationCredentialAuthenticationFactor[] CredentialAuthenticationFactors)
        {
            // ToList copies the array into a new list, so later changes to the array do not reach
            // the grid.
            _organizationCredentialAuthenticationFactorCollection = new OrganizationCredentialAuthenticationFactorCollection(CredentialAuthenticationFactors.ToList());
            this.DataSource = _organizationCredentialAuthenticationFactorCollection;
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            // Earlier items are cleared first, so repeated calls do not duplicate entries.
            _accessLevelRepositoryItem.Items.Clear();
            foreach (ListItem accessLevelItem in accessLevels)
            {
                // Each Value must parse as an integer; for example, "2" becomes the value 2. The
                // -1 image index leaves the item without an image.
                _accessLevelRepositoryItem.Items.Add(
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(accessLevelItem.Name, int.Parse(accessLevelItem.Value), -1));
            }

        }        

        #endregion    

        #region IOrganizationCredentialAuthenticationFactorAssignedListViewEvents Members

        public void OnTestCommand()
        {
            // The call is forwarded only when a handler is set; with none attached it does
            // nothing.
            if (this.EventsHandler != null) EventsHandler.OnTestCommand();
        }

        #endregion   

        #region IOrganizationCredentialAuthenticationFactorAssignedListViewLocalizableElements Members

        public string GridColumnAccessLevelText { get; set; }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
