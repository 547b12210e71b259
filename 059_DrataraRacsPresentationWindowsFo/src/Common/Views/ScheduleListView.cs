/*
 * Shows schedules in a grid bound to a ScheduleCollection and lets a presenter edit its rows and
 * react to user actions through EventsHandler. FillControls creates that collection and binds it;
 * the row methods then change the collection in place, so the grid follows. The constructor builds
 * the "Add base on" toolbar and popup items, but their clicks are only wired in OnViewLoaded.
 * SetCommandState enables or shows those items under one command code. The caption and null-text
 * properties, and the Type combo box filled by FillScheduleModes, are only used once
 * InitGridColumns has run.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Cytabex.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class ScheduleListView: ListView, IScheduleListView {
        #region Private attributes

        /// <summary>
        /// Null until FillControls runs, so the row-editing methods depend on that call coming
        /// first.
        /// </summary>
        private ScheduleCollection _scheduleCollection;
        /// <summary>
        /// Editor for the Type column, created in InitGridColumns and filled with name and code
        /// pairs by FillScheduleModes.
        /// </summary>
        private RepositoryItemImageComboBox _scheduleTypeItem;
        private RepositoryItemDateEdit _scheduleStartDateItem;
        private RepositoryItemDateEdit _scheduleEndDateItem;
        /// <summary>
        /// The toolbar button and the popup item below share a caption, command state and click
        /// handler.
        /// </summary>
        private BarButtonItem _toolbarItemAddBaseOn;
        private BarItem _popupMenuItemAddBaseOn;
        private IContainer components;
        #endregion

        public ScheduleListView()
        {
            InitializeComponent();
            CreateAddBaseOnToolbarItem();
            // Each grid selection change is passed on to the events handler through
            // OnSelectionChanged.
            gridView.SelectionChanged += SelectionChanged;
        }

        private void SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            OnSelectionChanged();
        }

        private void CreateAddBaseOnToolbarItem()
        {
            // Both items reuse the "copy" SVG image and get their caption later through
            // ButtonAddBaseOnText.
            _toolbarItemAddBaseOn = ListControlToolbar.AddBarButton("toolbarItemAddBaseOn", "Add base on",
                1, null, false);

            _toolbarItemAddBaseOn.ImageOptions.SvgImage = SystemImageService["copy"];

            _popupMenuItemAddBaseOn = AddBarItemToPopUpMenu("popupMenuItemAddBaseOn", "Add base on",
                1, null);
            _popupMenuItemAddBaseOn.ImageOptions.SvgImage = SystemImageService["copy"];

        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // Both items route to the same handler, so toolbar and context menu act the same.
            _toolbarItemAddBaseOn.ItemClick += BtnAddBaseOnItemClick;
            _popupMenuItemAddBaseOn.ItemClick += BtnAddBaseOnItemClick;

        }

        private void BtnAddBaseOnItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddBaseOnCommand();
        }

        /// <summary>
        /// Returns true at the first selected schedule that is not in build; an empty selection, or
        /// one where every schedule is in build, gives false.
        /// </summary>
        private bool SelectionContainsModifiyableRow()
        {
            foreach (int selectedRow in gridView.GetSelectedRows())
            {
                Schedule schedule = gridView.GetRow(selectedRow) as Schedule;
                if (schedule.IsInBuild() == false)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void InitGridColumns()
        {
            // Captions and null texts are read here, so the matching properties must be set before
            // the columns are built to take effect.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2).Caption(GridColumnNameCaption).Width(200));

            _scheduleTypeItem = RepositoryItemHelper.CreateItemImageComboBox();
            AddColumnToGrid(GridControlHelper.CreateColumn("Type", 3).Caption(GridColumnTypeCaption)
                .RepositoryItem(_scheduleTypeItem).Width(100));

            _scheduleStartDateItem =
                RepositoryItemHelper.CreateDateEdit(GridColumnStartDateNullText);
            AddColumnToGrid(GridControlHelper.CreateColumn("StartDate", 4).Caption(GridColumnStartDateCaption)
                .RepositoryItem(_scheduleStartDateItem).Width(100));

            _scheduleEndDateItem = RepositoryItemHelper.CreateDateEdit(GridColumnEndDateNullText);
            AddColumnToGrid(GridControlHelper.CreateColumn("EndDate", 5).Caption(GridColumnEndDateCaption)
                .RepositoryItem(_scheduleEndDateItem).Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption(GridColumnDescriptionCaption).Width(450));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandConstants.NewCenter:
                    base.SetCommandState(command, commandState);
                    break;
                // This command code drives both "Add base on" items together, taking their enabled
                // state and visibility from the command state.
                case CommandConstants.UpdateAPResponsibilityAssignment:
                    this._popupMenuItemAddBaseOn.Enabled = _toolbarItemAddBaseOn.Enabled =  IsEnabled(commandState);
                    this._popupMenuItemAddBaseOn.Visibility = _toolbarItemAddBaseOn.Visibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }

        public override object GetSelectedRowId()
        {
            Schedule schedule = FocusedRow as Schedule;

            // With no focused Schedule row the method returns -7000 instead of an ID.
            return schedule?.ID ?? -7000;
        }

        /// <summary>
        /// A selection counts as removable when it holds at least one schedule that is not in
        /// build.
        /// </summary>
        public bool IsSelectionContainsRemovableRow
        {
            get { return SelectionContainsModifiyableRow(); }
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Schedule))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }
            Schedule schedule = data as Schedule;

            // Single finds the one stored schedule with the same ID and throws if there is none or
            // more than one; its slot is then replaced by the new instance.
            _scheduleCollection[_scheduleCollection.IndexOf(_scheduleCollection.Single(ap => ap.ID == schedule.ID))] = schedule;
        }
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Schedule))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            _scheduleCollection.Add(data as Schedule);
            // MoveLast focuses the last row so the new schedule becomes the selected one.
            MoveLast();
        }
        public override void RemoveSelectedRow()
        {
            // Removes whatever row has focus.
            _scheduleCollection.Remove(FocusedRow as Schedule);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Schedule).State = EntityStates.AlteredByAnotherUser;
            // The state change alone does not refresh the grid; ResetBindings makes it show the
            // altered row.
            _scheduleCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property and casts its value, so the stored handler must implement
        /// IScheduleListViewEvents.
        /// </summary>
        public new IScheduleListViewEvents EventsHandler
        {
            get { return (IScheduleListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Schedule[] schedules)
        {
            // Each call builds a new collection from the array and rebinds the grid, discarding
            // any earlier one.
            _scheduleCollection = new ScheduleCollection(schedules.ToList());
            DataSource = _scheduleCollection;

        }

        public void FillScheduleModes(System.Collections.Generic.IList<BaseScheduleMode> scheduleModes)
        {
            foreach (BaseScheduleMode scheduleMode in scheduleModes)
            {
                _scheduleTypeItem.AddItem(scheduleMode.Name, scheduleMode.Code);
            }
        }

        public void OnTestCommand()
        {
            // With no events handler set, the command is silently dropped; the two methods below
            // behave the same way.
            EventsHandler?.OnTestCommand();
        }

        public void OnAddBaseOnCommand()
        {
            EventsHandler?.OnAddBaseOnCommand();
        }

        public void OnSelectionChanged()
        {
            EventsHandler?.OnSelectionChanged();
        }

        public string ButtonAddBaseOnText
        {
            // Write-only; one value sets both captions.
            set => _popupMenuItemAddBaseOn.Caption = _toolbarItemAddBaseOn.Caption = value;
        }

        public string GridColumnTypeCaption { get; set; }
        public string GridColumnStartDateCaption { get; set; }
        public string GridColumnEndDateCaption { get; set; }
        public string GridColumnStartDateNullText { get; set; }
        public string GridColumnEndDateNullText { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: the popup menu is wrapped in BeginInit and EndInit and layout is
        /// suspended while properties change.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScheduleListView));
            ((ISupportInitialize)(popupMenu)).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            // 
            // ScheduleListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "ScheduleListView";
            ((ISupportInitialize)(popupMenu)).EndInit();
            ResumeLayout(false);

        }
    }
}
