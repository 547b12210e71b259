using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{

    #region Class KoneTurnstileDisplayListView
    /// <summary>
    /// View for list of Kone turnstile displays
    /// </summary>
    public partial class KoneTurnstileDisplayListView : ListView, IKoneTurnstileDisplayListView
    {
        /// <summary>
        /// This is both the bound property name and the key for finding the column, so it must
        /// match the row property exactly.
        /// </summary>
        private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";

        private KoneTurnstileDisplayCollection _koneTurnstileDisplayCollection;

        #region Constructors

        /// <summary>
        /// View for list of Kone turnstile displays
        /// </summary>
        public KoneTurnstileDisplayListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides Methods

        /// <summary>
        /// Initializes all grid columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnTurnstileDisplayNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessPointName", 3).Caption(GridColumnAccessPointCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneTerminalID", 4).Caption(GridColumnKoneTerminalCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("SourceFloorName", 5).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnSourceFloorCaption).CellHorzAlignment(HorzAlignment.Near).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneSourceSideName", 6).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnSourceSideCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuditRecord", 7).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnAuditRecordCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 8).Caption(GridColumnVirtualControllerCaption).Width(150));

            // Hide dynamic and special columns
            gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 are ignored here and keep their current state. Every other
            // command goes to the base handling.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Determines whether specified command state is visible.
        /// </summary>
        /// <param name="commandState">State of the command.</param>
        /// <returns>DevExpress.XtraBars.BarItemVisibility.</returns>
        protected override DevExpress.XtraBars.BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState == CommandState.Enabled)
                return DevExpress.XtraBars.BarItemVisibility.Never;
            return DevExpress.XtraBars.BarItemVisibility.Always;
        }

        /// <summary>
        /// Returns ID of the selected row.
        /// </summary>
        public override object GetSelectedRowId()
        {
            KoneTurnstileDisplay koneTurnstileDisplay = FocusedRow as KoneTurnstileDisplay;
            // -7000 is returned when no row is focused or the focused row is not a
            // KoneTurnstileDisplay.
            return koneTurnstileDisplay != null ? koneTurnstileDisplay.ID : -7000;
        }

        /// <summary>
        /// Updates selected row with the new data.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is KoneTurnstileDisplay)) throw new ArgumentException("Invalid param type", "data");
            var isensControllerField = data as KoneTurnstileDisplay;
            // Single throws unless exactly one row has the same ID. The new object replaces the
            // old one at its index, so the row keeps its position in the grid.
            _koneTurnstileDisplayCollection[_koneTurnstileDisplayCollection.IndexOf(_koneTurnstileDisplayCollection.Single(turnstileDisplay => turnstileDisplay.ID == isensControllerField.ID))] = isensControllerField;
        }

        /// <summary>
        /// Adds new row and selects it.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is KoneTurnstileDisplay)) throw new ArgumentException("Invalid param type", "data");
            // The row is appended to the end, so MoveLast lands on the row just added.
            _koneTurnstileDisplayCollection.Add(data as KoneTurnstileDisplay);
            MoveLast();
        }
        /// <summary>
        /// Removes the selected row.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _koneTurnstileDisplayCollection.Remove(FocusedRow as KoneTurnstileDisplay);
        }

        #endregion

        #region Implementation of IKoneTurnstileDisplayListView
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value></value>
        /// <returns>Handler of events (an implementation of presenter).</returns>
        public IKoneTurnstileDisplayListViewEvents EventsHandler
        {
            // Throws InvalidCastException if the stored handler does not implement
            // IKoneTurnstileDisplayListViewEvents.
            get { return (IKoneTurnstileDisplayListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        ///<summary>
        /// Adds data to grid control.
        ///</summary>
        public void FillControls(KoneTurnstileDisplay[] koneTurnstileDisplays)
        {
            // Every call replaces the collection, so update, add and remove act on the latest list
            // only. Those methods assume this has already run at least once. A null array throws
            // from ToList.
            _koneTurnstileDisplayCollection = new KoneTurnstileDisplayCollection(koneTurnstileDisplays.ToList());
            DataSource = _koneTurnstileDisplayCollection;
        }
        #region Implementation of localization

        /// <summary>
        /// Gets or sets the grid column turnstile display name caption displayed in the list.
        /// </summary>
        public string GridColumnTurnstileDisplayNameCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column access point caption displayed in the list.
        /// </summary>
        public string GridColumnAccessPointCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column Kone terminal caption displayed in the list.
        /// </summary>
        public string GridColumnKoneTerminalCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column source floor caption displayed in the list.
        /// </summary>
        public string GridColumnSourceFloorCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column source side caption displayed in the list.
        /// </summary>
        public string GridColumnSourceSideCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column audit record caption displayed in the list.
        /// </summary>
        public string GridColumnAuditRecordCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column virtual controller caption displayed in the list.
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }
        #endregion

        #endregion

        /// <summary>
        /// Shows the virtual controller column and groups rows by it at the first grouping level.
        /// The guard matters because HideVirtualControllerColumn removes the column outright, so
        /// after a hide this call finds nothing and does nothing.
        /// </summary>
        public void ShowVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        /// <summary>
        /// Removes the column from the grid rather than hiding it, so it no longer appears in the
        /// customization form either. ShowVirtualControllerColumn cannot bring it back afterwards.
        /// </summary>
        public void HideVirtualControllerColumn()
        {
            if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                GridColumn gridColumn = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
                gridView.Columns.Remove(gridColumn);
            }
        }
    }

    #endregion
}
