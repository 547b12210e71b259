/*
 * Lists the access doors assigned to an organization in a grid and keeps a local collection in
 * step with the commands run against it. FillControls binds a new collection built from the given
 * array, and FillAccessLevels loads the names that the access-level column's combo editor shows
 * for each numeric level. SetCommandState maps two command codes onto the assign and remove
 * buttons and passes the other codes to the base view. Removal takes two steps: GetSelectedRowsIds
 * records the selected entities and returns their IDs, and RemoveSelectedRow later drops exactly
 * those recorded entities.
 */
using PresentationControls = Dratara.Presentation.WindowsForms.Common;
using DataManager = Dratara.Racs.Domain.MainModule.DataManager;
using DataServices = Dratara.Racs.Domain.MainModule.DataServices;
using Entities = Dratara.Racs.Domain.MainModule.Entities;
using RacsEntities = Dratara.Racs.Domain.MainModule.Entities;
using GraphicsMapEntity = Dratara.Infrastructure.GraphicsMap.Persistance.Entities;

using DataQueries = Dratara.Racs.Domain.MainModule.DataQueries;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Domain.Core.Entities;

using DevExpress.XtraEditors.Repository;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OrganizationAccessDoorAssignedListView : AssignedListView,
        IOrganizationAccessDoorAssignedListView
    {
        #region Members
        /// <summary>
        /// Compared with command.CommandCode in SetCommandState; unknown codes go to the base view,
        /// while TestCommandCode is swallowed.
        /// </summary>
        private const int AssignCommandCode = 1026;
        private const int RemoveAssignCommandCode = 1046;
        private const int TestCommandCode = 1;
        /// <summary>
        /// Returned by GetSelectedRowId when no door row is focused.
        /// </summary>
        private const int UnassignedRowId = -7000;

        /// <summary>
        /// Grid DataSource set by FillControls; update, add, remove and state reset all act on it,
        /// so FillControls must run first.
        /// </summary>
        private OrganizationAccessDoorCollection _organizationAccessDoorCollection;
        /// <summary>
        /// Created in InitGridColumns, so FillAccessLevels must not run before the columns exist.
        /// </summary>
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Entities captured by the latest GetSelectedRowsIds call; RemoveSelectedRow removes
        /// these, not whatever is selected at that later moment.
        /// </summary>
        private List<Entities.OrganizationAccessDoor> _organizationAccessDoorToRemove;
        #endregion

        public OrganizationAccessDoorAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            #region Graphical components initialization

            AddColumnToGrid(GridControlHelper.CreateColumn(
                "AccessDoorName",                  // FieldName
                2,                                      // VisibleIndex
                false,                                  // IsFixed
                0,                                      // FixedWidth
                string.Empty,                           // OptionsColumn.FixedWidth
                -1                                      // SortOrder default
            ).Caption(base.GridColumnNameCaption).Width(300)
            );

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            
            // GridColumnAccessLevelText is read only here, so it must be set before the columns
            // are built.
            AddColumnToGrid(GridControlHelper.CreateColumn(
                "AccessLevel",                  // FieldName
                3,                              // VisibleIndex
                false,                          // IsFixed
                0,                              // FixedWidth
                string.Empty,                   // OptionsColumn.FixedWidth
                -1                              // SortOrder default
            ).Caption(GridColumnAccessLevelText).Width(150).RepositoryItem(_accessLevelRepositoryItem)
            );

            // Wide column with no caption, placed after the two data columns.
            AddColumnToGrid(GridControlHelper.CreateColumn(
                "undefined",                    // FieldName
                4,                              // VisibleIndex
                false,                          // IsFixed
                0,                              // FixedWidth
                string.Empty,                   // OptionsColumn.FixedWidth
                -1                              // SortOrder default
            ).Width(800).ShowCaption(false)
            );
            #endregion
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command,
            Dratara.Application.Commands.CommandState commandState)
        {
            // For both known codes the button's Tag becomes true for every state except Pressed,
            // so a Pressed assign command leaves barAssign.Tag false.
            switch (command.CommandCode)
            {
                case AssignCommandCode:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = (commandState != Dratara.Application.Commands.CommandState.Pressed);
                    break;
                case RemoveAssignCommandCode:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = (commandState != Dratara.Application.Commands.CommandState.Pressed);
                    break;
                case TestCommandCode:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        public override object GetSelectedRowId()
        {
            RacsEntities.OrganizationAccessDoor organizationAccessDoor = this.FocusedRow as RacsEntities.OrganizationAccessDoor;
            // A null or non-door FocusedRow yields null before ??, so the boxed result is -7000.
            return organizationAccessDoor?.ID ?? UnassignedRowId;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null is ignored; any other object that is not a door throws ArgumentException.
            if (data == null) return;
            if (!(data is RacsEntities.OrganizationAccessDoor))
                throw new ArgumentException("Invalid param type", "data");
            RacsEntities.OrganizationAccessDoor AccessDoor = data as RacsEntities.OrganizationAccessDoor;

            // Replaces the element with the same ID in place; Single throws
            // InvalidOperationException if no element, or more than one, has that ID.
            _organizationAccessDoorCollection[_organizationAccessDoorCollection.IndexOf(
                    _organizationAccessDoorCollection.Single(ap => ap.ID == AccessDoor.ID))] = AccessDoor;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List of doors is accepted; an array of doors throws.
            if (!(data is List<Entities.OrganizationAccessDoor>))
                throw new ArgumentException("Invalid param type", "data");
            foreach (Entities.OrganizationAccessDoor _organizationAccessDoorSelected in (data as List<Entities.OrganizationAccessDoor>))
            {
                _organizationAccessDoorCollection.Add(_organizationAccessDoorSelected);
            }

            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        { 
            // Grid row handles, e.g. [0, 2] returns the IDs of those two rows and stores both
            // entities.
            int[] gridSelectedRows = gridView.GetSelectedRows();
            var list = new List<int>();
            // Rebuilt on every call, so only the latest selection is kept for RemoveSelectedRow.
            _organizationAccessDoorToRemove = new List<Entities.OrganizationAccessDoor>();
            foreach (var i in gridSelectedRows)
            {
                var organizationAccessDoors = gridView.GetRow(i) as Entities.OrganizationAccessDoor;
                _organizationAccessDoorToRemove.Add(organizationAccessDoors);
                list.Add(organizationAccessDoors.ID);
            }
            return list.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Relies on an earlier GetSelectedRowsIds call; each recorded entity is removed by
            // reference.
            foreach (var organizationAccessDoor in _organizationAccessDoorToRemove)
            {
                _organizationAccessDoorCollection.Remove(organizationAccessDoor);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            Entities.OrganizationAccessDoor organizationAccessDoor = this.FocusedRow as Entities.OrganizationAccessDoor;
            // The focused row is marked rather than removed, and ResetBindings makes the bound
            // grid re-read rows so the new state shows.
            organizationAccessDoor.State = (Byte)PersistenceCore.Enum.PersistentUnitState.PendingSave_RemovedByOtherUser;
            _organizationAccessDoorCollection.ResetBindings();
        }

        #region public event handler => public new IOrganizationAccessDoorAssignedListViewEvents EventsHandler
        public new IOrganizationAccessDoorAssignedListViewEvents EventsHandler
        {
            get
            {
                // Cast fails with InvalidCastException if the base handler does not implement this
                // interface.
                return (IOrganizationAccessDoorAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
        #endregion

        #region "public void FillControls()"

        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAccessDoor[] AccessDoors)
        {
            // Each call builds a fresh collection from the array and rebinds, discarding rows
            // added or removed in the previous one.
            _organizationAccessDoorCollection = new OrganizationAccessDoorCollection(AccessDoors.ToList());
            DataSource = _organizationAccessDoorCollection;
        }

        public void FillAccessLevels(IList<Dratara.Domain.Core.Entities.ListItem> accessLevels)
        {
            // Clearing first keeps repeat calls from stacking duplicate items.
            _accessLevelRepositoryItem.Items.Clear();

            foreach (var _item in accessLevels)
            {
                // Text is Name and value is Value parsed as int, e.g. Name "Full" with Value "3"
                // labels cells holding 3; a non-numeric Value throws FormatException.
                _accessLevelRepositoryItem.Items.Add(
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                        (_item as ListItem).Name,
                        int.Parse(_item.Value)));
            }
        }
        public void OnTestCommand()
        {
            // EventsHandler may not be set yet, so it is checked for null
            // before the call.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public string GridColumnAccessLevelText { get; set; }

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
