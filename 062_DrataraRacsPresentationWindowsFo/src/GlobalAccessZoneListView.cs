/*
 * Shows global access zones in a DevExpress grid and keeps that grid in step with the commands run
 * against the zones. InitGridColumns builds eight columns. Four of them use lookup or combo
 * editors, which the Fill methods later give data. FillControls wraps the zone array in a
 * collection that becomes the grid's DataSource. The row methods (update, add, remove, mark
 * deleted) edit that same collection, so FillControls must run before any of them. A hide flag
 * makes sure the communication server column is removed again every time the columns are rebuilt.
 */
using System;
using System.Collections.Generic;

using Dratara.Presentation.WindowsForms.StandardView.Core;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class GlobalAccessZoneListView : ListView, IGlobalAccessZoneListView
    {
        /// <summary>
        /// Field name of the communication server column; the show and hide methods look the column
        /// up by this name.
        /// </summary>
        private const string COMMUNICATION_SERVER_ID_FIELD_NAME = "CommunicationServerID";
        private RepositoryItemLookUpEdit _communicationServersRepositoryItem;

        /// <summary>
        /// The cast throws InvalidCastException if the base handler is not an
        /// IGlobalAccessZoneListViewEvents.
        /// </summary>
        public IGlobalAccessZoneListViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        } 

        private GlobalAccessZoneCollection _globalAccessZoneCollection;
        protected RepositoryItemImageComboBox PassbackModeRepositoryItem;
        private RepositoryItemLookUpEdit _passbackResetScheduleRepositoryItem;
        private RepositoryItemLookUpEdit _passbackActivityScheduleRepositoryItem;
        private bool _isCommunicationServerColumnHidden;
        private System.ComponentModel.IContainer components;

        #region Конструкторы

        public GlobalAccessZoneListView()
        {
            InitializeComponent();

            // Created here rather than in InitGridColumns; column 8 uses it, and
            // FillCommunicationServers later gives it data.
            _communicationServersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
            _communicationServersRepositoryItem.Columns.Add(new LookUpColumnInfo("Name") { Caption = "" });
        }

        #endregion

        #region Инициализация полей грида

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(200));
            
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Description", 3)
                .Caption(GridColumnDescriptionCaption)
                .Width(250));

            // Holds no items until FillPassBackModes fills it.
            PassbackModeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper
                .CreateColumn("PassbackMode", 4)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Caption(this.GridColumnPassbackModeCaption)
                .Width(100)
                .RepositoryItem(this.PassbackModeRepositoryItem)
            );

            AddColumnToGrid(GridControlHelper
                .CreateColumn("PassbackTimeout", 5)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap)
                .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                .Caption(this.GridColumnPassbackTimeoutCaption)
                .Width(100)
            );

            // Until FillSchedules runs, this lookup has no data; an ID that matches nothing shows
            // NoneText.
            _passbackActivityScheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0)
                .NullText(NoneText)
                .AddColumn("ID", "ID", 20)
                .AddColumn("DisplayName", GridColumnNameCaption, 80);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("PassbackActivityScheduleID", 6)
                .Caption(this.GridColumnPassbackActivityScheduleColumnCaption)
                .Width(100)
                .RepositoryItem(this._passbackActivityScheduleRepositoryItem)
            );

            _passbackResetScheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0)
                .NullText(NoneText)
                .AddColumn("ID", "ID", 20)
                .AddColumn("DisplayName", GridColumnNameCaption, 80);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("PassbackResetScheduleID", 7)
                .Caption(this.GridColumnPassbackResetScheduleCaption)
                .Width(100)
                .RepositoryItem(this._passbackResetScheduleRepositoryItem)
            );

            // Bound to the lookup from the constructor, so the grid shows the server's Name rather
            // than its raw ID.
            AddColumnToGrid(GridControlHelper
                .CreateColumn(COMMUNICATION_SERVER_ID_FIELD_NAME, 8)
                .Caption(GridColumnCommunicationServerCaption)
                .Width(200)
                .RepositoryItem(_communicationServersRepositoryItem)
            );
        }

        #endregion

        /// <summary>
        /// The base rebuild brings the communication server column back. If it was hidden, it is
        /// removed again. ShowCommunicationServerColumn then finds no such column and does nothing,
        /// so the column stays hidden.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();

            if(_isCommunicationServerColumnHidden)
            {
                HideCommunicationServerColumnProc();
            }
            ShowCommunicationServerColumn();
        }

        #region Управление состоянием команд

        /// <summary>
        /// Устанавливает состояние команды
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Commands with CommandCode 1 are dropped here, so their bar item keeps whatever state
            // it already had.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Возвращает значение, определяющее видимость бара по состоянию команды
        /// </summary>        
        protected override DevExpress.XtraBars.BarItemVisibility IsVisible(Dratara.Application.Commands.CommandState commandState)
        {
            // A disabled command hides its bar item completely instead of showing it greyed out.
            if (commandState == Dratara.Application.Commands.CommandState.Disabled)
            {
                return DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                return DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        #endregion Управление состоянием команд

        #region Управление данными команд

        #region Управление данными команд при исполнении команд

        /// <summary>
        /// Returns the zone ID of the focused row. If no GlobalAccessZone is focused, it returns
        /// the fixed value -7000 instead of null.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var row = FocusedRow as GlobalAccessZone;
            if (row != null)
            {
                return row.ID;
            }
            else
            {
                return -7000;
            }
        }

        public override void UpdateSelectedRow(object data)
        {
            // Only a GlobalAccessZone is accepted; any other type or null throws
            // ArgumentException.
            if (!(data is GlobalAccessZone))
                throw new ArgumentException("Invalid param type", "data");

            var accessProfile = data as GlobalAccessZone;
            // Finds the stored zone with the same ID and swaps the new instance into its index.
            // Single throws if no zone or more than one zone has that ID.
            _globalAccessZoneCollection[this._globalAccessZoneCollection.IndexOf(this._globalAccessZoneCollection.Single(ap => ap.ID == accessProfile.ID))] = accessProfile;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is GlobalAccessZone))
                throw new ArgumentException("Invalid param type", "data");

            // The new zone is added to the end of the bound collection, so MoveLast focuses it.
            _globalAccessZoneCollection.Add(data as GlobalAccessZone);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused zone. If no GlobalAccessZone is focused, null is passed to
            // Remove.
            _globalAccessZoneCollection.Remove(FocusedRow as GlobalAccessZone);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var accessProfile = FocusedRow as GlobalAccessZone;
            if (accessProfile != null)
            {
                // Sets State to 4 on the focused zone; the row stays in the collection.
                accessProfile.State = 4;
            }
            // Runs even when no zone is focused, so the bound grid is redrawn with the changed
            // State.
            _globalAccessZoneCollection.ResetBindings();
        }

        #endregion Управление данными команд при исполнении команд

        #endregion Управление данными команд

        #region Локализация элементов представления

        public string GridColumnPassbackModeCaption { get; set; }

        public string GridColumnPassbackTimeoutCaption { get; set; }

        public string GridColumnPassbackActivityScheduleColumnCaption { get; set; }

        public string GridColumnPassbackResetScheduleCaption { get; set; }

        public string GridColumnCommunicationServerCaption { get; set; }

        public string NoneText { get; set; }

        #endregion Локализация элементов представления

        #region Методы, вызываемые извне

        /// <summary>
        /// Replaces the whole collection and rebinds the grid; a null array makes ToList throw
        /// ArgumentNullException.
        /// </summary>
        public void FillControls(GlobalAccessZone[] globalAccessZones)
        {           
            _globalAccessZoneCollection = new GlobalAccessZoneCollection(globalAccessZones.ToList());

           
            DataSource = _globalAccessZoneCollection;
        }

        /// <summary>
        /// Event schedules feed the reset schedule lookup, and period schedules feed the activity
        /// schedule lookup. InitGridColumns must have created both lookups before this runs.
        /// </summary>
        public void FillSchedules(
            IList<Schedule> eventSchedules,
            IList<Schedule> periodSchedules
        )
        {
            _passbackResetScheduleRepositoryItem.DataSource = eventSchedules;
            _passbackActivityScheduleRepositoryItem.DataSource = periodSchedules;
        }

        public void FillPassBackModes(IList<ListItem> passbackModes)
        {
            // Clears the old items first, so a repeat call replaces the list instead of adding
            // duplicates.
            PassbackModeRepositoryItem.Items.Clear();
            foreach (var item in passbackModes)
            {
                // Each Value must parse as a byte (0 to 255), or byte.Parse throws. For example,
                // "2" becomes item value 2. The image index -1 means the item shows no image.
                PassbackModeRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, byte.Parse(item.Value), -1));
            }
        }

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
            _communicationServersRepositoryItem.DataSource = communicationServers;
        }

        /// <summary>
        /// Does nothing if the column was removed. Otherwise it groups the grid by communication
        /// server (GroupIndex 0) and makes the column visible.
        /// </summary>
        public void ShowCommunicationServerColumn()
        {
            if (gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = true;
            }
        }

        /// <summary>
        /// The flag makes ReInitColumns remove the column again after each rebuild.
        /// </summary>
        public void HideCommunicationServerColumn()
        {
            _isCommunicationServerColumnHidden = true;
            HideCommunicationServerColumnProc();
        }

        /// <summary>
        /// Removes the column from the grid's column collection instead of only making it
        /// invisible, so the column can't be grouped by or shown again until a rebuild.
        /// </summary>
        private void HideCommunicationServerColumnProc()
        {
            if(!gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
            {
                return;
            }

            var communicationServerColumn = gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME];
            gridView.Columns.Remove(communicationServerColumn);
        }
        #endregion Методы, вызываемые извне
        #region Методы, вызывавемые внутри

        public void OnTestCommand()
        {
            // With no events handler set, the call is skipped silently.
            EventsHandler?.OnTestCommand();
        }

        #endregion Методы, вызывавемые внутри

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
