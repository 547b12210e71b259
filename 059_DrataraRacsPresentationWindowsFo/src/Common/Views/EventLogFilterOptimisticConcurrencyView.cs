/*
 * Shows three versions of one event-log filter as rows in a grid: the original, the current edited
 * copy and the stored copy. A concurrency conflict can then be compared column by column. The
 * constructor creates one editor item per lookup column. InitGridColumns binds each filter
 * property to a column and attaches those editors so stored codes or IDs appear as names. The
 * Fill* methods load the editors' item lists, and FillControls supplies the three rows. The
 * caption properties are read when InitGridColumns runs, so they need to be set before then.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class EventLogFilterOptimisticConcurrencyView : OptimisticConcurrencyView, IEventLogFilterOptimisticConcurrencyView
    {
        /// <summary>
        /// Editor for the time range type column; its items come from the
        /// EventLogFilterTimeRangeType enum in InitGridColumns, not from a Fill method.
        /// </summary>
        private readonly RepositoryItemImageComboBox _filterTimeRangeTypeRepositoryItem;
        /// <summary>
        /// Checked combo editors, one per list column, each loaded by its matching Fill method; a
        /// cell value shows as a name only if it matches a key added to that editor.
        /// </summary>
        private readonly RepositoryItemCheckedComboBoxEdit _locationsRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _sourcesRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _pointsRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _doorsRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _eventsRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _networksRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _controllersRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _personsRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _assetsRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _groupsRepositoryItem;
        private readonly RepositoryItemCheckedComboBoxEdit _categoriesRepositoryItem;
        private IContainer components;
        #region Constructors and Destructors

        public EventLogFilterOptimisticConcurrencyView()
        {
            InitializeComponent();

            // Created after InitializeComponent and left empty here; their item lists stay empty
            // until the Fill methods run.
            _filterTimeRangeTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _locationsRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _pointsRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _doorsRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _sourcesRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _eventsRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _networksRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _controllersRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _personsRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _assetsRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _groupsRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
            _categoriesRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Builds the sixteen columns in the order given by each column's index, 1 to 16. Caption
        /// values are copied at this moment, so a caption property changed later does not reach an
        /// existing column. The Name column gets no caption here.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Name), 1).Width(100));

            // Adds one item per enum value, so a TimeRangeType cell displays the enum entry
            // instead of its raw number.
            _filterTimeRangeTypeRepositoryItem.AddItemsFromEnum(typeof(EventLogFilterTimeRangeType));
            AddColumnToGrid(GridControlHelper
                .CreateColumn(nameof(EventLogFilter.TimeRangeType), 2)
                .Caption(GridColumnTimeRangeTypeCaption)
                .Width(75)
                .RepositoryItem(_filterTimeRangeTypeRepositoryItem));

            // The "G" pattern is the general date/time format: short date plus long time, in the
            // current culture.
            AddColumnToGrid(GridControlHelper
                .CreateColumn(nameof(EventLogFilter.TimeRangeStart), 3)
                .Caption(GridColumnTimeRangeStartCaption)
                .Width(100)
                .DisplayFormatString("G", DevExpress.Utils.FormatType.DateTime));

            AddColumnToGrid(GridControlHelper
                .CreateColumn(nameof(EventLogFilter.TimeRangeEnd), 4)
                .Caption(GridColumnTimeRangeEndCaption)
                .Width(100)
                .DisplayFormatString("G", DevExpress.Utils.FormatType.DateTime));

            // The column uses the checked combo for display and editing, so entries in the
            // Locations value appear as the names loaded by FillEventLocationTypes.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Locations), 5)
                .Caption(GridColumnLocationsCaption).Width(200).RepositoryItem(_locationsRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Points), 6)
                .Caption(GridColumnPointsCaption).Width(200).RepositoryItem(_pointsRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Doors), 7)
                .Caption(GridColumnDoorsCaption).Width(200).RepositoryItem(_doorsRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Sources), 8)
                .Caption(GridColumnSourcesCaption).Width(200).RepositoryItem(_sourcesRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Networks), 9)
                .Caption(GridColumnNetworksCaption).Width(200).RepositoryItem(_networksRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Controllers), 10)
                .Caption(GridColumnControllersCaption).Width(200).RepositoryItem(_controllersRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Persons), 11)
                .Caption(GridColumnPersonsCaption).Width(200).RepositoryItem(_personsRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Assets), 12)
                .Caption(GridColumnAssetsCaption).Width(200).RepositoryItem(_assetsRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Groups), 13)
                .Caption(GridColumnGroupsCaption).Width(200).RepositoryItem(_groupsRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Events), 14)
                .Caption(GridColumnEventsCaption).Width(200).RepositoryItem(_eventsRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Categories), 15)
                .Caption(GridColumnCategoriesCaption).Width(200).RepositoryItem(_categoriesRepositoryItem));

            // Details has no editor item, so the grid's default editor shows the value.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(EventLogFilter.Details), 16)
                .Caption(GridColumnDetailsCaption).Width(200));
        }
        #endregion

        /// <summary>
        /// Requests for the command whose code is 1 are dropped, so this view never changes that
        /// command's state. Every other command goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #region

        /// <summary>
        /// Hides the base property with a typed version. The getter casts the base handler, so a
        /// handler of another type throws InvalidCastException, while null passes through.
        /// </summary>
        public new IEventLogFilterOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IEventLogFilterOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Stores the three versions and tags each with its ConcurrencyState so rows can be told
        /// apart. It then binds them as a three-row list in fixed order: original (row 0), current
        /// (row 1), stored (row 2). A null argument fails at the tagging step, before the data
        /// source is replaced.
        /// </summary>
        public void FillControls(EventLogFilter orginal, EventLogFilter current, EventLogFilter stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Tagging happens on the passed objects themselves, so callers see the changed
            // ConcurrencyState afterwards.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            DataSource = new List<EventLogFilter>() { (EventLogFilter)Orginal, (EventLogFilter)Current, (EventLogFilter)Stored };
            // Set only after DataSource is assigned, so the flag is raised only once the grid has
            // its rows.
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Events are keyed by Code rather than ID and shown as CodeAndName. Items are appended
        /// without clearing, so a second call adds every event again.
        /// </summary>
        public void FillEvents(IList<Dratara.Domain.EventLog.Entities.Event> events)
        {
            foreach (var item in events)
            {
                _eventsRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.Code, item.CodeAndName));
            }
        }

        public void FillPoints(IList<AccessPoint> accessPoints)
        {
            foreach (var item in accessPoints)
            {
                // Key is the point's ID and text its Name; the same ID/Name pattern is used by the
                // following Fill methods except categories.
                _pointsRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.Name));
            }
        }

        public void FillDoors(IList<AccessDoor> accessDoors)
        {
            foreach (var item in accessDoors)
            {
                _doorsRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.Name));
            }
        }

        public void FillPersons(IList<AccessUserPerson> persons)
        {
            foreach (var item in persons)
            {
                _personsRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.Name));
            }
        }

        public void FillAssets(IList<AccessUserAsset> assets)
        {
            foreach (var item in assets)
            {
                _assetsRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.Name));
            }
        }

        public void FillGroups(IList<AccessUserGroup> groups)
        {
            foreach (var item in groups)
            {
                _groupsRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.Name));
            }
        }

        public void FillNetworks(IList<Network> networks)
        {
            foreach (var item in networks)
            {
                _networksRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.Name));
            }
        }

        public void FillControllers(IList<AccessController> controllers)
        {
            foreach (var item in controllers)
            {
                _controllersRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.Name));
            }
        }

        public void FillCategories(IList<EventLogEntryCategory> categories)
        {
            foreach (var item in categories)
            {
                // Categories show DisplayName instead of Name.
                _categoriesRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.ID, item.DisplayName));
            }
        }

        public void FillEventLocationTypes(IList<Dratara.Domain.Core.Entities.ListItem> eventLocationTypes)
        {
            foreach (var item in eventLocationTypes)
            {
                // The key is the item's Value converted with AsNullableIntValue, so a cell value
                // matches an entry only when it equals that converted number.
                _locationsRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.Value.AsNullableIntValue(), item.Name));
            }
        }

        public void FillEventSourceTypes(IList<Dratara.Domain.Core.Entities.ListItem> eventSourceTypes)
        {
            foreach (var item in eventSourceTypes)
            {
                _sourcesRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(item.Value.AsNullableIntValue(), item.Name));
            }
        }

        /// <summary>
        /// Forwards to the handler; when no handler is set, the call does nothing.
        /// </summary>
        public void OnTestCommand() { EventsHandler?.OnTestCommand(); }
        #endregion Events

        #region Localization

        public string GridColumnLogEntryTypeCaption { get; set; }

        /// <summary>
        /// Column captions read by InitGridColumns; each one is used for the column named after it.
        /// </summary>
        public string GridColumnTimeRangeTypeCaption { get; set; }

        public string GridColumnTimeRangeStartCaption { get; set; }

        public string GridColumnTimeRangeEndCaption { get; set; }

        public string GridColumnLocationsCaption { get; set; }

        public string GridColumnPointsCaption { get; set; }

        public string GridColumnDoorsCaption { get; set; }

        public string GridColumnSourcesCaption { get; set; }

        public string GridColumnNetworksCaption { get; set; }

        public string GridColumnControllersCaption { get; set; }

        public string GridColumnPersonsCaption { get; set; }

        public string GridColumnAssetsCaption { get; set; }

        public string GridColumnGroupsCaption { get; set; }

        public string GridColumnEventsCaption { get; set; }

        public string GridColumnCategoriesCaption { get; set; }

        public string GridColumnDetailsCaption { get; set; }
        #endregion Localization

        #region IDisposable

        /// <summary>
        /// Releases the designer container when disposing, then lets the base class release its own
        /// resources; the null check covers a container that was never created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion IDisposable

        #region Component Designer generated code

        /// <summary>
        /// Designer setup: colors and size for the inherited error label and the view's overall
        /// size, wrapped in BeginInit/EndInit and SuspendLayout/ResumeLayout so the changes are
        /// applied together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EventLogFilterOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1279, 20);
            // 
            // EventLogFilterOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventLogFilterOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1279, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    };
}
