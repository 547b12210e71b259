/*
 * Shows an organization's access credentials in a DevExpress grid bound to an
 * OrganizationAccessCredentialCollection, and applies presenter commands and row changes to that
 * list. FillControls must run before any method that reads or edits rows, because they all work on
 * the collection it creates. FillAccessLevels fills the combo-box editor made in InitGridColumns,
 * so columns must exist first. Removal takes two calls in order: GetSelectedRowsIds records the
 * selected rows, then RemoveSelectedRow deletes exactly those rows.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Services.ClientSettings;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Attributes;
using Dratara.Domain.Security;
using Dratara.Presentation.Utils.Colors;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Handlers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.NavigationView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.ResourceManagers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.EventLog.Attributes;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using Image = System.Drawing.Image;
using ListItem = Dratara.Domain.Core.Entities.ListItem;
using EntityState = Dratara.Racs.Domain.MainModule.Entities.EntityState;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OrganizationAccessCredentialAssignedListView : AssignedListView,
        IOrganizationAccessCredentialAssignedListView
    {
        #region Private fields

        /// <summary>
        /// The grid's data source. Every row lookup, update and removal goes through it, and
        /// FillControls replaces it on each call.
        /// </summary>
        private OrganizationAccessCredentialCollection _organizationAccessCredentialCollection;
        /// <summary>
        /// Editor for the AccessLevel column, so a stored integer level shows as its name. It is
        /// created here and refilled by FillAccessLevels.
        /// </summary>
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Snapshot of the rows picked by GetSelectedRowsIds and read by RemoveSelectedRow. It
        /// stays null until GetSelectedRowsIds has run at least once.
        /// </summary>
        private List<OrganizationAccessCredential> _organizationAccessCredentialToRemove;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public OrganizationAccessCredentialAssignedListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected methods

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessCredentialID", 2)
                .Caption("ID")
                .Width(50));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("AccessCredentialName", 3)
                .Caption(GridColumnNameCaption)
                .Width(300));
            // The editor is kept in a field because FillAccessLevels adds its items later. Until
            // then the column has no names to show.
            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            AddColumnToGrid(
                GridControlHelper.CreateColumn("AccessLevel", 4)
                .Caption(GridColumnAccessLevelText)
                .RepositoryItem(_accessLevelRepositoryItem)
                .Width(150));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("undefined", 5)
                .ShowCaption(false)
                .Width(800));
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Code 1025 drives the assign button and 1045 the remove-assignment button. Each button's
        /// Tag records whether the new state is anything other than Unchanged. Code 1 is ignored on
        /// purpose, and every other code falls through to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1025:
                    {
                        AssignButtonEnabled = IsEnabled(commandState);
                        AssignButtonVisibility = IsVisible(commandState);
                        barAssign.Tag = commandState != CommandState.Unchanged;
                        break;
                    }
                case 1045:
                    {
                        RemoveAssignButtonEnabled = IsEnabled(commandState);
                        RemoveAssignButtonVisibility = IsVisible(commandState);
                        barRemoveAssign.Tag = commandState != CommandState.Unchanged;
                        break;
                    }
                case 1:
                    {
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the focused credential's ID. If no row is focused, or the focused row is not an
        /// OrganizationAccessCredential, it returns -7000 instead.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var accessCredential = FocusedRow as OrganizationAccessCredential;
            if (accessCredential != null)
            {
                return accessCredential.ID;
            }
            return -7000;
        }

        /// <summary>
        /// Replaces the bound row that has the same ID with the object passed in, rather than
        /// copying fields into it. Null is ignored and any other type throws. Single throws if no
        /// row, or more than one row, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is OrganizationAccessCredential))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            var accessCredential = data as OrganizationAccessCredential;
            _organizationAccessCredentialCollection[
                _organizationAccessCredentialCollection.IndexOf(
                    _organizationAccessCredentialCollection.Single(ap => ap.ID == accessCredential.ID))] = accessCredential;
        }

        /// <summary>
        /// Only an exact List&lt;OrganizationAccessCredential&gt; is accepted; arrays and other
        /// lists throw. The new rows are appended to the end, and MoveLast then focuses the last
        /// row.
        /// </summary>
        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<OrganizationAccessCredential>))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            foreach (var id in data as List<OrganizationAccessCredential>)
            {
                _organizationAccessCredentialCollection.Add(id);
            }
            MoveLast();
        }

        /// <summary>
        /// Builds a fresh removal list on every call, so only the latest selection is kept. For
        /// example, selecting grid rows 0 and 2 with IDs 5 and 9 returns [5, 9] and stores those
        /// two objects for RemoveSelectedRow.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var rowIndexes = gridView.GetSelectedRows();
            var rowIds = new List<int>();
            _organizationAccessCredentialToRemove = new List<OrganizationAccessCredential>();
            foreach (var index in rowIndexes)
            {
                var accessCredentialToRemove = gridView.GetRow(index) as OrganizationAccessCredential;
                _organizationAccessCredentialToRemove.Add(accessCredentialToRemove);
                rowIds.Add(accessCredentialToRemove.ID);
            }
            return rowIds.ToArray();
        }

        /// <summary>
        /// Removes the rows saved by the last GetSelectedRowsIds call, not the current grid
        /// selection. Call GetSelectedRowsIds first.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var accessCredentialToRemove in _organizationAccessCredentialToRemove)
            {
                _organizationAccessCredentialCollection.Remove(accessCredentialToRemove);
            }
        }

        /// <summary>
        /// Keeps the focused row but marks it Deleted. ResetBindings then makes the grid read the
        /// collection again and show the new state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as OrganizationAccessCredential).State = (byte)EntityState.Deleted;
            _organizationAccessCredentialCollection.ResetBindings();
        }
        

        #endregion

        #region IOrganizationAccessCredentialAssignedListView and IOrganizationAccessCredentialAssignedListViewLocalizableElements Members

        /// <summary>
        /// Exposes the base handler under this view's own events interface. The getter casts, so
        /// the stored handler must implement IOrganizationAccessCredentialAssignedListViewEvents.
        /// </summary>
        [NotifyCommandStateChanged]
        public new IOrganizationAccessCredentialAssignedListViewEvents EventsHandler
        {
            get { return (IOrganizationAccessCredentialAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Wraps a copy of the array in a new collection and rebinds the grid. The previous
        /// collection and any edits made to it are no longer shown.
        /// </summary>
        public void FillControls(OrganizationAccessCredential[] accessCredentials)
        {
            _organizationAccessCredentialCollection = new OrganizationAccessCredentialCollection(accessCredentials.ToList());
            DataSource = _organizationAccessCredentialCollection;
        }

        /// <summary>
        /// Clears the items before refilling them, so calling it again replaces the list instead of
        /// adding to it. Each Value must parse as an Int32 to match the column's integer values,
        /// and -1 means the item has no image.
        /// </summary>
        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            _accessLevelRepositoryItem.Items.Clear();

            foreach (var item in accessLevels)
            {
                _accessLevelRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, Int32.Parse(item.Value), -1));
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been set.
            EventsHandler?.OnTestCommand();
        }

        [RequestValueFromResourcesProvider]
        public string GridColumnAccessLevelText { get; set; }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the container made in InitializeComponent, then lets the base view
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container used by Dispose and sets font-based scaling. It adds no
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
