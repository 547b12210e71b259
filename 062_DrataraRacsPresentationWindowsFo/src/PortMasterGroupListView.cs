/*
 * Lists port master groups in a grid bound to a PortMasterGroupCollection that FillControls builds
 * from an array, and keeps that collection in step when rows are added, updated, removed or
 * flagged as deleted elsewhere. Columns for ID, virtual controller, name, port name and
 * description are built in InitGridColumns, with the virtual controller column starting hidden.
 * The presenter can show that column, which also groups the grid by it, or remove it for good; a
 * flag remembers the removal so it survives ReInitColumns. Synchronize command state drives a
 * toolbar button and a popup menu item.
 */
using System.Collections.Generic;
using System.Linq;

using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraBars;
using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Filter;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PortMasterGroupListView : ListView, IPortMasterGroupListView
    {
        /// <summary>
        /// Field name shared by column creation, lookup, showing and removal of the virtual
        /// controller column.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        public PortMasterGroupListView()
        {
            InitializeComponent();
        }

        private PortMasterGroupCollection _portMasterGroupCollection;
        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemSetClock;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemSetClock;
        /// <summary>
        /// Set only by HideVirtualControllerColumn and never cleared here, so once set the column
        /// stays removed across every later ReInitColumns.
        /// </summary>
        private bool _isVirtualControllerColumnHidden = false;

        /// <summary>
        /// Captions are read from the caption properties when this runs, so
        /// GridColumnVirtualControllerCaption and GridColumnPortNameCaption must be assigned before
        /// the columns are built; the ID column uses the fixed caption "ID". Widths are 50, 150,
        /// 300, 300 and 350.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(
              GridColumnExtension.Width(
                            GridColumnExtension.Caption(
                               GridControlHelper.CreateColumn("ID", 1, false),
                                "ID"
                                   ), 50)
                          );

            AddColumnToGrid(
                GridColumnExtension.Width(
                              GridColumnExtension.Caption(
                                 GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2, false),
                                  GridColumnVirtualControllerCaption
                                     ), 150)
                            );

            AddColumnToGrid(
              GridColumnExtension.Width(
                              GridColumnExtension.Caption(
                                  GridColumnExtension.HeaderWordWrap(
                                      GridColumnExtension.HeaderHAlignment(
                                        GridControlHelper.CreateColumn("Name", 3, false),
                                        DevExpress.Utils.HorzAlignment.Center),
                                     DevExpress.Utils.WordWrap.NoWrap),
                                            GridColumnNameCaption
                                     ), 300)
                                );


            AddColumnToGrid(
              GridColumnExtension.Width(
                              GridColumnExtension.Caption(
                                  GridColumnExtension.HeaderWordWrap(
                                      GridColumnExtension.HeaderHAlignment(
                                        GridControlHelper.CreateColumn("PortName", 4, false),
                                        DevExpress.Utils.HorzAlignment.Center),
                                     DevExpress.Utils.WordWrap.NoWrap),
                                            GridColumnPortNameCaption
                                     ), 300)
                                );

            AddColumnToGrid(
                GridColumnExtension.Width(
                              GridColumnExtension.Caption(
                                GridColumnExtension.HeaderWordWrap(
                                    GridColumnExtension.HeaderHAlignment(
                                        GridControlHelper.CreateColumn("Description", 5, false),
                                        DevExpress.Utils.HorzAlignment.Center),
                                    DevExpress.Utils.WordWrap.NoWrap),
                                      GridColumnDescriptionCaption
                                    ), 350)
                                );

            // The virtual controller column is created but starts hidden; only
            // ShowVirtualControllerColumn makes it visible.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// The base rebuilds the columns, which brings the virtual controller column back, so a
        /// removal requested earlier is applied again. ShowVirtualControllerColumn then only acts
        /// if the column still exists, so the column is shown and grouped when not removed and
        /// stays absent when it was.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();
            if (_isVirtualControllerColumnHidden)
                HideVirtualControllerColumnProc();
            ShowVirtualControllerColumn();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Delete is ignored here, and Synchronize is handled locally because its toolbar and
            // popup items belong to this view rather than the base.
            switch (command.CommandCode)
            {
                case CommandCode.Delete:
                    {
                        break;
                    }
                case CommandCode.Synchronize:
                    {
                        // Both the toolbar button and the popup item get the same visibility and
                        // enabled state, so the two entry points never disagree.
                        _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                        _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
                        _toolbarItemSynchronize.Enabled = base.IsEnabled(commandState);
                        _popupMenuItemSynchronize.Enabled = base.IsEnabled(commandState);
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
        /// Only the Hidden state hides an item; any other state, including a disabled one, keeps it
        /// visible, and enabling is decided separately by IsEnabled.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState != CommandState.Hidden)
                return BarItemVisibility.Always;

            else
                return BarItemVisibility.Never;

        }

        public override object GetSelectedRowId()
        {
            // When no row is focused or the focused row is not a PortMasterGroup, -7000 is
            // returned instead of an ID.
            PortMasterGroup portMasterGroup = FocusedRow as PortMasterGroup;
            if (portMasterGroup != null)
                return portMasterGroup.ID;
            else
                return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // The type check also rejects null, since null is never a PortMasterGroup.
            if (!(data is PortMasterGroup))
                throw new System.ArgumentException("Invalid param type", "data");

            PortMasterGroup portMasterGroup = data as PortMasterGroup;

            // Finds the existing row by ID and replaces it at the same position; for IDs [4, 7, 9]
            // and incoming ID 7, index is 1 and slot 1 gets the new object. Single throws
            // InvalidOperationException if no row or more than one row has that ID.
            int index = _portMasterGroupCollection.IndexOf(
                _portMasterGroupCollection.Single(pTerminal => pTerminal.ID == portMasterGroup.ID));

            _portMasterGroupCollection[index] = portMasterGroup;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is PortMasterGroup))
                throw new System.ArgumentException("Invalid param type", "data");

            // The new entity is appended to the end of the bound collection before focus moves to
            // the last row.
            _portMasterGroupCollection.Add(data as PortMasterGroup);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _portMasterGroupCollection.Remove(FocusedRow as PortMasterGroup);
        }

        /// <summary>
        /// Marks the focused entity's State as DeletedByAnotherUser, then resets the collection's
        /// bindings so the grid re-reads the rows and shows the new state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as PortMasterGroup).State = (byte)EntityState.DeletedByAnotherUser;
            _portMasterGroupCollection.ResetBindings();
        }
 
        #region IPortMasterGroupListView

        /// <summary>
        /// Typed replacement for the base handler; the get throws InvalidCastException if the
        /// stored handler does not implement IPortMasterGroupListViewEvents.
        /// </summary>
        public new IPortMasterGroupListViewEvents EventsHandler
        {
            get
            {
                return (IPortMasterGroupListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(PortMasterGroup[] PortMasterGroups)
        {
            // Each call builds a new collection from a copy of the array and rebinds the grid,
            // dropping the previous collection; a null array makes ToList throw
            // ArgumentNullException.
            _portMasterGroupCollection = new PortMasterGroupCollection(PortMasterGroups.ToList<PortMasterGroup>());
            DataSource = _portMasterGroupCollection;
        }


        public void ShowVirtualControllerColumn()
        {
            // Does nothing if the column was removed; otherwise it becomes the first grouping
            // level and is made visible, so rows appear grouped by virtual controller.
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }


        public void HideVirtualControllerColumn()
        {
            // The flag is set before removal so that later calls to ReInitColumns remove the
            // column again.
            _isVirtualControllerColumnHidden = true;
            HideVirtualControllerColumnProc();
        }

        public void HideVirtualControllerColumnProc()
        {
            // Returns early when the column is already gone, so calling this twice is harmless.
            if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
                return;

            gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        #endregion

        #region IPortMasterGroupListViewLocalizableElements

        /// <summary>
        /// Caption properties read by InitGridColumns when the columns are created.
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnPortNameCaption { get; set; }
        #endregion
    }
}
