/*
 * Lists port profiles in a grid bound to a collection the view keeps. It applies the presenter's
 * row updates, additions, removals and deleted-by-another-user marks to that collection, so
 * FillControls must run before any of those row operations. The virtual controller column is
 * created hidden. ShowVirtualControllerColumn makes it visible and groups by it, while
 * HideVirtualControllerColumn removes it and remembers that choice so ReInitColumns removes it
 * again. Command states send Synchronize to its toolbar and popup items, ignore Select, and hide
 * disabled items instead of greying them out.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.Base;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// PortProfileListView class.
    /// </summary>
    public class PortProfileListView : ListView, IPortProfileListView
    {
        #region Constants

        /// <summary>
        /// Field name of the virtual controller column, used both to create the column and to look
        /// it up when showing, grouping or removing it.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        #endregion

        #region Private fields

        /// <summary>
        /// Collection bound as the grid data source. It is null until FillControls runs, so adding,
        /// updating or removing a row before then throws NullReferenceException.
        /// </summary>
        private PortProfileCollection _portProfileCollection;
        /// <summary>
        /// Toolbar and popup menu items for Synchronize, whose visibility and enabled state
        /// SetCommandState keeps in step.
        /// </summary>
        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemSetClock;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemSetClock;
        /// <summary>
        /// Set by HideVirtualControllerColumn and never cleared in this class; ReInitColumns checks
        /// it to keep the column removed.
        /// </summary>
        private bool _isVirtualControllerColumnHidden;
        private IContainer components;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PortProfileListView"/> class.
        /// </summary>
        public PortProfileListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Grid

        /// <summary>
        /// Inits the grid columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1)
                    .Caption("ID")
                    .Width(50));

            AddColumnToGrid(
                GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2)
                    .Caption(GridColumnVirtualControllerCaption)
                    .Width(150));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 3)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.Wrap)
                    .Caption(GridColumnNameCaption)
                    .Width(300));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("PortName", 4)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.Wrap)
                    .Caption(GridColumnPortNameCaption)
                    .Width(300));


            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 5)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .HeaderWordWrap(WordWrap.Wrap)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(350));

            // The column is added and then hidden at once, so it exists for
            // ShowVirtualControllerColumn to reveal but is not shown by default.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        #endregion

        #region Re-init columns

        /// <summary>
        /// Re-init columns.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();

            // If hiding was requested, the column is removed, and the ShowVirtualControllerColumn
            // call below then finds no such column and returns. Otherwise the column is made
            // visible and grouped.
            if (_isVirtualControllerColumnHidden)
            {
                HideVirtualControllerColumnProc();
            }

            ShowVirtualControllerColumn();
        }

        #endregion

        #region Commands list

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Select is swallowed here, so neither this view nor the base reacts to it.
                case (short) CommandCodes.Select:
                    break;

                // Both Synchronize items get the same visibility and enabled state, so the toolbar
                // and popup menu never disagree. For example, Disabled hides both through
                // IsVisible.
                case (short) PortProfileCommandCodes.Synchronize:
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            // Only Disabled maps to Never. Any other state keeps the item shown, and its enabled
            // state is set separately through IsEnabled.
            return commandState == CommandState.Disabled ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        #endregion

        #region Implementation of ISelectableView

        /// <summary>
        /// Gets selected row id.
        /// </summary>
        /// <returns>Selected row id.</returns>
        public override object GetSelectedRowId()
        {
            // When no row is focused, or the focused row is not a PortProfile, the method returns
            // the fixed value -7000 instead of an ID.
            var portProfile = FocusedRow as PortProfile;

            if (portProfile != null)
            {
                return portProfile.ID;
            }

            return -7000;
        }

        #endregion

        #region Implementation of IBaseEntitiesView

        /// <summary>
        /// Updates row by id.
        /// </summary>
        /// <param name="data">Data</param>
        /// <exception cref="ArgumentException">Invalid param type</exception>
        public override void UpdateSelectedRow(object data)
        {
            // Rejects anything that is not a PortProfile, including null, before the cast below.
            if (!(data is PortProfile))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var entity = data as PortProfile;
            // Finds the stored entity with the same ID and replaces it at its index, so the row
            // keeps its position. Single throws InvalidOperationException if no entity, or more
            // than one, has that ID.
            _portProfileCollection[_portProfileCollection.IndexOf(_portProfileCollection.Single(pTerminal => pTerminal.ID == entity.ID))] = entity;
        }

        /// <summary>
        /// Adds row and select it.
        /// </summary>
        /// <param name="data">Data</param>
        /// <exception cref="ArgumentException">Invalid param type</exception>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is PortProfile))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // Appends the entity to the bound collection, then moves focus to the last row.
            _portProfileCollection.Add(data as PortProfile);

            MoveLast();
        }

        /// <summary>
        /// Removes selected row.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _portProfileCollection.Remove(FocusedRow as PortProfile);
        }

        /// <summary>
        /// Shows selected row deleted or removed info if row is deleted or removed by another user.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as PortProfile).State = (byte)RowStatus.Removed;

            // The removed state is set on the entity itself, so the collection's bindings are
            // reset to make the grid re-read its rows.
            _portProfileCollection.ResetBindings();
        }

        #endregion

        #region IPortProfileListView

        #region Only abstract

        /// <summary>
        /// Gets or sets events handler.
        /// </summary>
        public new IPortProfileListViewEvents EventsHandler
        {
            // Explicit cast, so a non-null base handler of another type makes this getter throw
            // InvalidCastException.
            get => (IPortProfileListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region Abstract

        /// <summary>
        /// Fills controls.
        /// </summary>
        public void FillControls(PortProfile[] portProfiles)
        {
            // Copies the array into a new list, so later adds and removes change this collection
            // and not the caller's array. A null array throws ArgumentNullException from ToList.
            _portProfileCollection = new PortProfileCollection(portProfiles.ToList());
            DataSource = _portProfileCollection;
        }

        /// <summary>
        /// Shows virtual controller column.
        /// </summary>
        public void ShowVirtualControllerColumn()
        {
            // Returns without doing anything once the column has been removed, so calling this
            // after HideVirtualControllerColumn has no effect.
            if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            // GroupIndex 0 makes the grid group rows by virtual controller at the first grouping
            // level.
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
        }

        /// <summary>
        /// Hides virtual controller column.
        /// </summary>
        public void HideVirtualControllerColumn()
        {
            // Remembering the request lets ReInitColumns repeat the removal whenever the columns
            // are re-initialized.
            _isVirtualControllerColumnHidden = true;

            HideVirtualControllerColumnProc();
        }

        /// <summary>
        /// Hide virtual controller column.
        /// </summary>
        public void HideVirtualControllerColumnProc()
        {
            // The existence check makes repeated calls harmless. The column is removed from the
            // grid rather than hidden, so a later ShowVirtualControllerColumn call finds nothing
            // to show.
            if (!gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            gridView.Columns.Remove(gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME]);
        }

        /// <summary>
        /// Event on test command.
        /// </summary>
        public void OnTestCommand()
        {
            // Forwards the command to the events handler; if no handler is set, nothing happens.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #endregion

        #region IPortProfileListViewLocalizableElements

        #region Grid column captions

        /// <summary>
        /// Gets or sets grid column virtual controller caption.
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }

        /// <summary>
        /// Gets or sets grid column port name caption.
        /// </summary>
        public string GridColumnPortNameCaption { get; set; }

        #endregion

        #endregion

        #region Component designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the components container that Dispose releases and sets
        /// font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
