/*
 * Lists the automation points assigned to an organization in a grid, with an editable access-level
 * column, and mirrors every row change in a local collection bound as the grid's data source.
 * FillControls must run before the row methods, since they all work on the collection it creates,
 * and InitGridColumns must run before FillAccessLevels, which fills the combo editor created
 * there. SetCommandState drives the assign and remove buttons from two command codes and hands
 * other codes to the base view. GetSelectedRowsIds both returns the selected IDs and remembers the
 * selected entities, which RemoveSelectedRow later takes out of the collection.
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
    public class OrganizationAutomationPointAssignedListView : AssignedListView,
        IOrganizationAutomationPointAssignedListView
    {
        #region Members
        /// <summary>
        /// Matched against command.CommandCode in SetCommandState; TestCommandCode is accepted and
        /// does nothing, other codes reach the base view.
        /// </summary>
        private const int AssignCommandCode = 1172;
        private const int RemoveAssignCommandCode = 1173;
        private const int TestCommandCode = 1;
        /// <summary>
        /// Result of GetSelectedRowId when the focused row is not an automation point, such as when
        /// nothing is focused.
        /// </summary>
        private const int UnassignedRowId = -7000;

        /// <summary>
        /// Created by FillControls and bound as DataSource; updates, additions, removals and the
        /// deleted-state refresh all go through it.
        /// </summary>
        private OrganizationAutomationPointCollection _organizationAutomationPointCollection;
        /// <summary>
        /// Built in InitGridColumns; FillAccessLevels replaces its items.
        /// </summary>
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Snapshot of the rows selected at the last GetSelectedRowsIds call, consumed by
        /// RemoveSelectedRow.
        /// </summary>
        private List<Entities.OrganizationAutomationPoint> _organizationAutomationPointToRemove;
        #endregion

        public OrganizationAutomationPointAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            #region Graphical components initialization

            AddColumnToGrid(GridControlHelper.CreateColumn(
                "AutomationPointName",                  // FieldName
                2,                                      // VisibleIndex
                false,                                  // IsFixed
                0,                                      // FixedWidth
                string.Empty,                           // OptionsColumn.FixedWidth
                -1                                      // SortOrder default
            ).Caption(base.GridColumnNameCaption).Width(300)
            );

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            
            // Cells hold a numeric level that the combo editor labels; the caption text is taken
            // from GridColumnAccessLevelText at this point, so later changes to it do not rename
            // the column.
            AddColumnToGrid(GridControlHelper.CreateColumn(
                "AccessLevel",                  // FieldName
                3,                              // VisibleIndex
                false,                          // IsFixed
                0,                              // FixedWidth
                string.Empty,                   // OptionsColumn.FixedWidth
                -1                              // SortOrder default
            ).Caption(GridColumnAccessLevelText).Width(150).RepositoryItem(_accessLevelRepositoryItem)
            );

            // Caption-less filler column that follows the data columns.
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
            // Both known codes set Enabled and Visible from the state and a Tag that is false only
            // for Pressed, e.g. a Pressed remove command sets barRemoveAssign.Tag to false.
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
            RacsEntities.OrganizationAutomationPoint organizationAutomationPoint = this.FocusedRow as RacsEntities.OrganizationAutomationPoint;
            // With no point focused the null-conditional yields null and ?? supplies -7000, which
            // is then boxed as the result.
            return organizationAutomationPoint?.ID ?? UnassignedRowId;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument leaves the grid untouched; a wrong type throws ArgumentException.
            if (data == null) return;
            if (!(data is RacsEntities.OrganizationAutomationPoint))
                throw new ArgumentException("Invalid param type", "data");
            RacsEntities.OrganizationAutomationPoint AutomationPoint = data as RacsEntities.OrganizationAutomationPoint;

            // Finds the stored point with the same ID and swaps in the new object at its index;
            // zero or several matches make Single throw InvalidOperationException.
            _organizationAutomationPointCollection[_organizationAutomationPointCollection.IndexOf(
                    _organizationAutomationPointCollection.Single(ap => ap.ID == AutomationPoint.ID))] = AutomationPoint;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // The argument must be a List of automation points; other sequence types throw.
            if (!(data is List<Entities.OrganizationAutomationPoint>))
                throw new ArgumentException("Invalid param type", "data");
            foreach (Entities.OrganizationAutomationPoint _organizationAutomationPointSelected in (data as List<Entities.OrganizationAutomationPoint>))
            {
                _organizationAutomationPointCollection.Add(_organizationAutomationPointSelected);
            }

            // Called once after the loop, after all items have been added.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        { 
            // Row handles of the selection, e.g. handles [1, 3] return two IDs and store both
            // entities for removal.
            int[] gridSelectedRows = gridView.GetSelectedRows();
            var list = new List<int>();
            // A new list per call, so RemoveSelectedRow always works on the most recent selection.
            _organizationAutomationPointToRemove = new List<Entities.OrganizationAutomationPoint>();
            foreach (var i in gridSelectedRows)
            {
                var organizationAutomationPoints = gridView.GetRow(i) as Entities.OrganizationAutomationPoint;
                _organizationAutomationPointToRemove.Add(organizationAutomationPoints);
                list.Add(organizationAutomationPoints.ID);
            }
            return list.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Must follow a GetSelectedRowsIds call; it removes those stored entities by
            // reference, even if the selection has changed since.
            foreach (var organizationAutomationPoint in _organizationAutomationPointToRemove)
            {
                _organizationAutomationPointCollection.Remove(organizationAutomationPoint);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            Entities.OrganizationAutomationPoint organizationAutomationPoint = this.FocusedRow as Entities.OrganizationAutomationPoint;
            // Flags the focused point as removed by another user instead of deleting it;
            // ResetBindings refreshes the bound grid so the flag shows.
            organizationAutomationPoint.State = (Byte)PersistenceCore.Enum.PersistentUnitState.PendingSave_RemovedByOtherUser;
            _organizationAutomationPointCollection.ResetBindings();
        }

        #region public event handler => public new IOrganizationAutomationPointAssignedListViewEvents EventsHandler
        public new IOrganizationAutomationPointAssignedListViewEvents EventsHandler
        {
            get
            {
                // Throws InvalidCastException when the base handler is of a type not implementing
                // this interface.
                return (IOrganizationAutomationPointAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
        #endregion

        #region "public void FillControls()"

        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.OrganizationAutomationPoint[] AutomationPoints)
        {
            // Replaces the whole collection and rebinding it discards any rows added or removed
            // before.
            _organizationAutomationPointCollection = new OrganizationAutomationPointCollection(AutomationPoints.ToList());
            DataSource = _organizationAutomationPointCollection;
        }

        public void FillAccessLevels(IList<Dratara.Domain.Core.Entities.ListItem> accessLevels)
        {
            // Cleared first so repeated calls replace items rather than append.
            _accessLevelRepositoryItem.Items.Clear();

            foreach (var _item in accessLevels)
            {
                // Shows Name and stores Value as int, e.g. Value "2" with Name "Read" labels level
                // 2; a non-numeric Value throws FormatException.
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

        /// <summary>
        /// Caption of the access-level column, read once in InitGridColumns.
        /// </summary>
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
