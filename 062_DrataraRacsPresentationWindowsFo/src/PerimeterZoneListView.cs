/*
 * Shows perimeter zones in a grid list view with six columns, and keeps the bound
 * PerimeterZoneCollection in sync as rows are added, replaced, removed or marked. FillControls
 * must run before the row operations, because they all work on the collection it creates. Two
 * lookup editors turn stored values into names in the grid: keypad shortcut values and
 * communication server IDs. The FillKeypadShortcutValues and FillCommunicationServers calls supply
 * their lists. The communication server column starts hidden; showing it also groups rows by
 * server, and once HideCommunicationServerColumn is called the column stays removed even when the
 * columns are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// List view for perimeter zones
    /// </summary>
    public class PerimeterZoneListView : ListView, IPerimeterZoneListView 
    {
        #region Constants
        /// <summary>
        /// Field name of the communication server column in the grid
        /// </summary>
        private const string COMMUNICATION_SERVER_ID_FIELD_NAME = "CommunicationServerID"; 
        #endregion

        #region Fields
        /// <summary>
        /// Bound to the grid by FillControls and replaced on each call to it; it stays null until
        /// that first call.
        /// </summary>
        private PerimeterZoneCollection _perimeterZoneCollection;
        /// <summary>
        /// Lookup editor for the keypad shortcut column; it shows Name for each stored Value.
        /// </summary>
        private RepositoryItemLookUpEdit _keypadShortcutRepositoryItem;
        /// <summary>
        /// Lookup editor for the communication server column; it shows Name for each stored ID.
        /// </summary>
        private RepositoryItemLookUpEdit _communicationServersRepositoryItem;
        /// <summary>
        /// Set by HideCommunicationServerColumn so that ReInitColumns can remove the column again
        /// after rebuilding; nothing in this class clears it.
        /// </summary>
        private bool _isCommunicationServerColumnHidden;
        private IContainer components;
        #endregion

        #region CtorAndDtor
        /// <summary>
        /// Constructor
        /// </summary>
        public PerimeterZoneListView()
        {
            InitializeComponent();
            InitializeKeypadShortcutRepositoryItem();
            InitializeCommunicationServerRepositoryItem();
        }

        private void InitializeKeypadShortcutRepositoryItem()
        {
            // PopulateColumns, Clear and then Add leave a single Name column in the popup, with no
            // header and a fixed size.
            this._keypadShortcutRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 0);
            this._keypadShortcutRepositoryItem.ShowHeader = false;
            this._keypadShortcutRepositoryItem.PopupSizeable = false;
            this._keypadShortcutRepositoryItem.PopulateColumns();
            this._keypadShortcutRepositoryItem.Columns.Clear();
            this._keypadShortcutRepositoryItem.Columns.Add(new LookUpColumnInfo("Name"));
        }

        private void InitializeCommunicationServerRepositoryItem()
        {
            _communicationServersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
            // The single column has an empty caption, so only server names appear in the popup.
            _communicationServersRepositoryItem.Columns.Add(new LookUpColumnInfo("Name") { Caption = String.Empty });
        } 

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

        #region Methods

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300));
            // The column stores the server ID, and the lookup editor displays the matching server
            // name.
            AddColumnToGrid(GridControlHelper.CreateColumn(COMMUNICATION_SERVER_ID_FIELD_NAME, 3).Caption(GridColumnCommunicationServerCaption).Width(200).RepositoryItem(_communicationServersRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("LcdMessage", 4).Caption(GridColumnLcdMessageCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("KeypadShortcut", 5).Caption(GridColumnKeypadShortcutCaption).Width(100).RepositoryItem(_keypadShortcutRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption(GridColumnDescriptionCaption).Width(300));
            // Hidden at first; ShowCommunicationServerColumn makes it visible later.
            gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = false;
        }

        public override void ReInitColumns()
        {
            base.ReInitColumns();
            // Hiding runs before showing on purpose. Once the column is removed,
            // ShowCommunicationServerColumn cannot find it and does nothing, so a hidden column
            // stays hidden after a rebuild.
            if (_isCommunicationServerColumnHidden)
            {
                HideCommunicationServerColumnProc();
            }

            ShowCommunicationServerColumn();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with CommandCode 1 are ignored here, so their state never reaches the base
            // view.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            // Disabled commands are taken off the bar entirely rather than greyed out.
            if (commandState != CommandState.Disabled) return BarItemVisibility.Always;
            return BarItemVisibility.Never;
        }

        public override object GetSelectedRowId()
        {
            var pz = this.FocusedRow as PerimeterZone;
            if (pz != null) return pz.ID;
            // Returned when no PerimeterZone has focus.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is PerimeterZone)) throw new ArgumentException("Invalid param type", nameof(data));

            var perimeterZone = data as PerimeterZone;
            // The zone is matched by ID, not by focus, and replaced at the same index. Single
            // throws if no zone, or more than one zone, has that ID.
            _perimeterZoneCollection[_perimeterZoneCollection.IndexOf(_perimeterZoneCollection.Single(ap => ap.ID == perimeterZone.ID))] = perimeterZone;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is PerimeterZone)) throw new ArgumentException("Invalid param type", nameof(data));

            _perimeterZoneCollection.Add((data as PerimeterZone));
            // Moves focus to the last row so the zone just appended is selected.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _perimeterZoneCollection.Remove(this.FocusedRow as PerimeterZone);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var perimeter = this.FocusedRow as PerimeterZone;
            // Expects a focused zone. After the State change, ResetBindings makes the grid redraw
            // the rows from the collection.
            perimeter.State = 4;
            _perimeterZoneCollection.ResetBindings();
        }

        #region IPerimeterZoneListView Members

        /// <summary>
        ///  Events handler
        /// </summary>
        public new IPerimeterZoneListViewEvents EventsHandler
        {
            // A null handler passes through this cast; a handler that does not implement
            // IPerimeterZoneListViewEvents makes the getter throw InvalidCastException.
            get { return (IPerimeterZoneListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the list with perimeter zones
        /// </summary>
        public void FillControls(PerimeterZone[] perimeterZones)
        {
            // ToList copies the array into a new list, so replacing items in the collection does
            // not write back into the caller's array.
            _perimeterZoneCollection = new PerimeterZoneCollection(perimeterZones.ToList());
            DataSource = _perimeterZoneCollection;
        }

        public void FillKeypadShortcutValues(List<Dratara.Domain.Core.Entities.ParameterValue> keypadShorcutValues)
        {
            _keypadShortcutRepositoryItem.DataSource = keypadShorcutValues;
        }

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
            _communicationServersRepositoryItem.DataSource = communicationServers;
        }

        public void ShowCommunicationServerColumn()
        {
            if (gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
            {
                // GroupIndex 0 makes the server column the first grouping level, so rows are
                // grouped by communication server.
                gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = true;
            }
        }

        public void HideCommunicationServerColumn()
        {
            // Setting the flag first makes the removal last across later ReInitColumns calls.
            _isCommunicationServerColumnHidden = true;
            HideCommunicationServerColumnProc();
        }

        private void HideCommunicationServerColumnProc()
        {
            // Returns quietly if the column was never added or has already been removed, so
            // calling it twice is harmless.
            if (!gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            GridColumn column = gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME];
            // The column is removed from the view, not just hidden, so
            // ShowCommunicationServerColumn cannot bring it back.
            gridView.Columns.Remove(column);
        }

        /// <summary>
        /// The three captions are read in InitGridColumns, so they must be set before the grid
        /// columns are created.
        /// </summary>
        public string GridColumnLcdMessageCaption { get; set; }
        public string GridColumnKeypadShortcutCaption { get; set; }
        public string GridColumnCommunicationServerCaption { get; set; }

        public void OnTestCommand()
        {
            // Forwarded only when a handler is set; otherwise the call does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion
        #endregion
    }
}
