/*
 * Shows one automation point in a grid as three rows after an optimistic concurrency conflict: the
 * original values, the user's current edit and the values now stored in the database. FillControls
 * tags each of the three entities with its ConcurrencyState and binds them as the grid's data
 * source. FillRepositories creates and fills the lookup and image combo editors that turn stored
 * IDs and codes into readable text. InitGridColumns reads those editor fields when it builds the
 * columns, so an editor created after that point is attached only when the columns are rebuilt.
 * The rebuild happens on a double-click of the empty layout item.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class AutomationPointOptimisticConcurrencyView : OptimisticConcurrencyView, IAutomationPointOptimisticConcurrencyView
    {

        /// <summary>
        /// Lookup editors that show the Name of the Schedule or AutomationPointGroup whose ID
        /// matches the cell value. They stay null until FillRepositories runs.
        /// </summary>
        private RepositoryItemLookUpEdit _scheduleModeRepositoryItem;
        private RepositoryItemLookUpEdit _groupsRepositoryItem;

        /// <summary>
        /// Image combo editors filled from ListItem lists. The two unit editors share the same
        /// timeUnits source.
        /// </summary>
        private RepositoryItemImageComboBox _defaultStateRepositoryItem;
        private RepositoryItemImageComboBox _switchingTimeUnitRepositoryItem;
        private RepositoryItemImageComboBox _delayBeforeSwitchingUnitRepositoryItem;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public AutomationPointOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Several headers below use HeaderWordWrap, and the taller header row gives the
            // wrapped captions room.
            SetColumnPanelRowHeight(60);

            // ID has no caption set, unlike the other columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(150));
            // Each RepositoryItem call passes the current field value. If FillRepositories has not
            // run yet, that value is null.
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupID", 4).Caption(GridColumnGroupCaption).Width(75).HeaderWordWrap().HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).RepositoryItem(_groupsRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("ScheduleID", 5).Caption(GridColumnScheduleIDCaption).Width(75).HeaderWordWrap().HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).RepositoryItem(_scheduleModeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("DefaultState", 6).Caption(GridColumnDefaultStateCaption).Width(75).HeaderWordWrap().HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).RepositoryItem(_defaultStateRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingTime", 7).Caption(GridColumnSwitchingTimeCaption).Width(75).HeaderWordWrap().HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center));
            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingTimeUnit", 8).Caption(GridColumnSwitchingTimeUnitCaption).Width(75).HeaderWordWrap().HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).RepositoryItem(_switchingTimeUnitRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("DelayBeforeSwitching", 9).Caption(GridColumnDelayBeforeSwitchingCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap());
            AddColumnToGrid(GridControlHelper.CreateColumn("DelayBeforeSwitchingUnit", 10).Caption(GridColumnDelayBeforeSwitchingUnitCaption).Width(100).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap().RepositoryItem(_delayBeforeSwitchingUnitRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Retriggering", 11).Caption(GridColumnResumingCaption).Width(100).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap());
        }

        /// <summary>
        /// Any command whose CommandCode is 1 is not passed to the base class, so this view leaves
        /// that command's state unchanged. Every other command is handled as in the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #region IOptimisticConcurrencyViewEvents Members

        /// <summary>
        /// Hides the base property so callers get the typed events interface. The getter casts, so
        /// a handler assigned through the base property that does not implement this interface
        /// throws InvalidCastException when read here. A null handler reads back as null.
        /// </summary>
        public new IAutomationPointOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IAutomationPointOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IOptimisticConcurrencyView Members

        /// <summary>
        /// Fills the control with data.
        /// </summary>
        /// <param name="orginal">Object with original data.</param>
        /// <param name="current">Object with current data from user.</param>
        /// <param name="stored">Obeject with data from database.</param>
        public void FillControls(AutomationPoint orginal, AutomationPoint current, AutomationPoint stored)
        {
            // The same instances the caller passes in are kept and changed. A null argument fails
            // with NullReferenceException at the ConcurrencyState assignments below.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // The tags mark which version each row stands for. They are written onto the caller's
            // entities themselves.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Rows always appear in the order original, current, stored.
            DataSource = new List<AutomationPoint>
            {
                (AutomationPoint)Orginal,
                (AutomationPoint)Current,
                (AutomationPoint)Stored
            };
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Fills the repositories with data.
        /// </summary>
        /// <param name="timeUnits">List of units to switch automation point.</param>
        /// <param name="defaultModes">List of default modes of automation point.</param>
        /// <param name="scheduleModes">List of schedule modes of automation point.</param>
        /// <param name="groups">List of groups of automation point.</param>
        public void FillRepositories(IList<ListItem> timeUnits, IList<ListItem> defaultModes, IList<Schedule> scheduleModes, IList<AutomationPointGroup> groups)
        {
            // Each editor is created only on the first call. Later calls reconfigure the same
            // instances, which grid columns may already reference.
            if (_switchingTimeUnitRepositoryItem == null)
            {
                _switchingTimeUnitRepositoryItem = new RepositoryItemImageComboBox();
            }
            if (_delayBeforeSwitchingUnitRepositoryItem == null)
            {
                _delayBeforeSwitchingUnitRepositoryItem = new RepositoryItemImageComboBox();
            }
            if (_defaultStateRepositoryItem == null)
            {
                _defaultStateRepositoryItem = new RepositoryItemImageComboBox();
            }
            if (_scheduleModeRepositoryItem == null)
            {
                _scheduleModeRepositoryItem = new RepositoryItemLookUpEdit();
            }
            if (_groupsRepositoryItem == null)
            {
                _groupsRepositoryItem = new RepositoryItemLookUpEdit();
            }
            // Cell values are matched against each Schedule's ID, and the matching Name is
            // displayed. NullText is shown when the cell value is null.
            _scheduleModeRepositoryItem.ValueMember = "ID";
            _scheduleModeRepositoryItem.DisplayMember = "Name";
            _scheduleModeRepositoryItem.NullText = NullScheduleText;

            _groupsRepositoryItem.ValueMember = "ID";
            _groupsRepositoryItem.DisplayMember = "Name";
            _groupsRepositoryItem.NullText = NullGroupText;

            // Unit codes are added as byte values and default modes as int values. These types
            // must match the types of the bound properties for a cell to find its item.
            _switchingTimeUnitRepositoryItem.AddItemsFromListItems(timeUnits, typeof(byte), false);
            _delayBeforeSwitchingUnitRepositoryItem.AddItemsFromListItems(timeUnits, typeof(byte), false);
            _defaultStateRepositoryItem.AddItemsFromListItems(defaultModes, typeof(int), false);

            // The lists are bound as given, so the lookups read whatever the caller's lists
            // contain at display time.
            _scheduleModeRepositoryItem.DataSource = scheduleModes;
            _groupsRepositoryItem.DataSource = groups;
        }
        #endregion

        #region IAutomationPointOptimisticConcurrencyViewEvents Members

        /// <summary>
        /// Forwards the test command to the events handler. Nothing happens when no handler is
        /// assigned.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        #region IAutomationPointOptimisticConcurrencyViewLocalizableElements Members

        /// <summary>
        /// Caption and null-text properties are assigned from outside. They are read only when
        /// InitGridColumns or FillRepositories runs, so a later change appears only after columns
        /// or repositories are built again.
        /// </summary>
        public string GridColumnAccessControllerCaption { get; set; }

        public string GridColumnGroupCaption { get; set; }

        public string GridColumnScheduleIDCaption { get; set; }

        public string GridColumnDefaultStateCaption { get; set; }

        public string GridColumnSwitchingTimeCaption { get; set; }

        public string GridColumnSwitchingTimeUnitCaption { get; set; }

        public string GridColumnDelayBeforeSwitchingCaption { get; set; }

        public string GridColumnDelayBeforeSwitchingUnitCaption { get; set; }

        public string GridColumnResumingCaption { get; set; }

        public string GridColumnStateCaption { get; set; }

        public string NullGroupText { get; set; }

        public string NullScheduleText { get; set; }

        #endregion

        /// <summary>
        /// Clears the columns and builds them again. This picks up editors and captions that were
        /// set after the first build.
        /// </summary>
        private void emptySpaceItem1_DoubleClick(object sender, EventArgs e)
        {
            ClearGridColumns();
            InitGridColumns();
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container before the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets up the error label and the empty layout item, and wires the item's double-click to
        /// the column rebuild. The popup menu, error provider and empty item are each kept between
        /// BeginInit and EndInit while their properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointOptimisticConcurrencyView));
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            popupMenu.BeginInit();
            errorProvider.BeginInit();
            emptySpaceItem1.BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Size = new System.Drawing.Size(1320, 20);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 288);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(43, 0);
            emptySpaceItem1.MinSize = new System.Drawing.Size(43, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(43, 26);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            emptySpaceItem1.DoubleClick += new System.EventHandler(emptySpaceItem1_DoubleClick);
            // 
            // AutomationPointOptimisticConcurrencyView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AutomationPointOptimisticConcurrencyView";
            Size = new System.Drawing.Size(1320, 338);
            popupMenu.EndInit();
            errorProvider.EndInit();
            emptySpaceItem1.EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
