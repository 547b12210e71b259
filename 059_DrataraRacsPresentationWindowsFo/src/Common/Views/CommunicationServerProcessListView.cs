/*
 * Shows communication server processes in a grid with three columns: an active-state icon, an
 * enable column and a name. It also adds Start and Stop commands to both the toolbar and the row
 * popup menu. Data arrives through FillControls, which wraps the array in a
 * CommunicationServerProcessCollection and binds it. The row-editing overrides then change that
 * same collection, so FillControls must run before any of them. Button clicks are forwarded to the
 * events handler, and SetCommandState enables or disables each toolbar and popup pair together by
 * command code.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Services.Images;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;


namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class CommunicationServerProcessListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ICommunicationServerProcessListView
    {
        #region Fields

        /// <summary>
        /// This is the bound grid data source. It is null until FillControls runs, and each fill
        /// replaces it rather than updating it.
        /// </summary>
        private CommunicationServerProcessCollection _communicationServerProcessCollection;

        /// <summary>
        /// Images are looked up by position: Active is added first (index 0) and NotActive second
        /// (index 1), which matches the IsActive combo items built in InitGridColumns.
        /// </summary>
        protected readonly DevExpress.Utils.SvgImageCollection ProcessStateImageCollection = new DevExpress.Utils.SvgImageCollection();

        /// <summary>
        /// Each command has a toolbar button and a popup menu item that share one click handler,
        /// and OnViewLoaded and SetCommandState always change both members of a pair together.
        /// </summary>
        private BarItem _startCommandToolbarItem;
        private BarItem _startCommandPopupMenuItem;

        private BarItem _stopCommandToolbarItem;
        private BarItem _stopCommandPopupMenuItem;

        private System.ComponentModel.IContainer components;

        #endregion

        #region .Ctor

        public CommunicationServerProcessListView()
        {
            InitializeComponent();
            // Hooked so the base popup's Select All, Add and Delete items are hidden each time the
            // row menu opens.
            gridView.PopupMenuShowing += PopupShowing;

            InitProcessStateImageCollection();

            InitStartProcessItems();
            InitStopProcessItems();
        }

        private void PopupShowing(object sender, PopupMenuShowingEventArgs e)
        {
            HidePopupMenuItems();
        }

        private void InitProcessStateImageCollection()
        {
            ProcessStateImageCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Active));
            ProcessStateImageCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.NotActive));
        }

        #endregion

        #region Private methods

        private void InitStartProcessItems()
        {
            // The caption is whatever ButtonStartProcessText holds during construction, which is
            // still null because no setter can have run yet; OnViewLoaded applies the real text
            // later.
            _startCommandToolbarItem = ListControlToolbar.AddBarButton("startCommandToolbarItem",
                ButtonStartProcessText,
                4,
                Resources.start_16x16,
                true);
            _startCommandToolbarItem.ItemClick += StartCommandItemClick;

            _startCommandPopupMenuItem = AddBarItemToPopUpMenu("startCommandPopupMenuItem",
                ButtonStartProcessText,
                4,
                Resources.start_16x16,
                true);
            _startCommandPopupMenuItem.ItemClick += StartCommandItemClick;
        }

        private void InitStopProcessItems()
        {
            _stopCommandToolbarItem = ListControlToolbar.AddBarButton("stopCommandToolbarItem",
                ButtonStopProcessText,
                5,
                Resources.stop_16x16,
                true);
            _stopCommandToolbarItem.ItemClick += StopCommandItemClick;

            _stopCommandPopupMenuItem = AddBarItemToPopUpMenu("stopCommandPopupMenuItem",
                ButtonStopProcessText,
                5,
                Resources.stop_16x16,
                true);
            _stopCommandPopupMenuItem.ItemClick += StopCommandItemClick;
        }

        /// <summary>
        /// Re-applies the four captions now that the text properties may have been assigned after
        /// construction.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            _startCommandToolbarItem.Caption = ButtonStartProcessText;
            _startCommandPopupMenuItem.Caption = ButtonStartProcessText;
            _stopCommandToolbarItem.Caption = ButtonStopProcessText;
            _stopCommandPopupMenuItem.Caption = ButtonStopProcessText;
        }

        private void StartCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnStartProcessCommand();
        }

        private void StopCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnStopProcessCommand();
        }

        protected override void InitGridColumns()
        {
            // The value true maps to image 0 (Active) and false to image 1 (NotActive), so a row
            // whose IsActive is true shows the Active icon; the empty strings leave the cell
            // without text.
            var isActiveRepository = RepositoryItemHelper.CreateItemImageComboBox(ProcessStateImageCollection);
            isActiveRepository.AddItem(string.Empty, true, 0);
            isActiveRepository.AddItem(string.Empty, false, 1);

            // A fixed 22-pixel column with no caption, holding only the state icon.
            AddColumnToGrid(GridControlHelper.CreateColumn("IsActive", 1)
                .Width(22).FixedWidth().ShowCaption(false)
                .RepositoryItem(isActiveRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 2)
                .Caption(GridColumnEnableCaption)
                .Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 3)
                .Caption(GridColumnNameCaption)
                .Width(200));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Every enabling case sets both the toolbar and popup item so they cannot disagree.
            // Code 1 drives the Stop pair just like 2102, and code 5 hides the Delete button
            // whatever the state is. Any other code falls back to the base view.
            switch (command.CommandCode)
            {
                case 2101:
                    _startCommandToolbarItem.Enabled = IsEnabled(commandState);
                    _startCommandPopupMenuItem.Enabled = IsEnabled(commandState);
                    return;
                case 2102:
                    _stopCommandToolbarItem.Enabled = IsEnabled(commandState);
                    _stopCommandPopupMenuItem.Enabled = IsEnabled(commandState);
                    return;
                case 1:
                    _stopCommandToolbarItem.Enabled = IsEnabled(commandState);
                    _stopCommandPopupMenuItem.Enabled = IsEnabled(commandState);
                    return;
                case 5:
                    DeleteButtonVisibility = BarItemVisibility.Never;
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    return;
            }
        }

        public override object GetSelectedRowId()
        {
            var selectedProcess = FocusedRow as CommunicationServerProcess;
            // When no process row is focused, the fixed value -7000 is returned instead of a
            // process code.
            return selectedProcess != null ? selectedProcess.ProcessCode : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this type test and throws.
            if (!(data is CommunicationServerProcess))
                throw new System.ArgumentException("Invalid param type", "data");

            var communicationServerProcess = data as CommunicationServerProcess;
            // Rows are matched by ProcessCode, not by reference, and Single throws if no row or
            // more than one row has that code. Replacing the item at the found index keeps the row
            // in the same grid position.
            var indexOfItemToUpdate = _communicationServerProcessCollection.IndexOf(_communicationServerProcessCollection.Single(process => process.ProcessCode == communicationServerProcess.ProcessCode));
            _communicationServerProcessCollection[indexOfItemToUpdate] = communicationServerProcess;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CommunicationServerProcess))
                throw new System.ArgumentException("Invalid param type", "data");

            // MoveLast then focuses the appended row, which is now last in the collection.
            _communicationServerProcessCollection.Add(data as CommunicationServerProcess);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused object from the bound collection by reference.
            _communicationServerProcessCollection.Remove(FocusedRow as CommunicationServerProcess);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CommunicationServerProcess).State = 4;
            // The focused row is marked with state 4 in place, and the collection's bindings are
            // then reset so the grid picks up the changed row.
            _communicationServerProcessCollection.ResetBindings();
        }

        protected override void HidePopupMenuItems()
        {
            // Runs on every popup opening via PopupShowing.
            barSelectAll.Visibility = BarItemVisibility.Never;
            barAdd.Visibility = BarItemVisibility.Never;
            barDelete.Visibility = BarItemVisibility.Never;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the base property with a typed version. The getter casts, so a handler that is not
        /// an ICommunicationServerProcessListViewEvents throws InvalidCastException, while null
        /// passes through.
        /// </summary>
        public new ICommunicationServerProcessListViewEvents EventsHandler
        {
            get { return (ICommunicationServerProcessListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string GridColumnHostAddressCaption { get; set; }

        public string GridColumnEnableCaption { get; set; }
        /// <summary>
        /// These button texts are applied again in OnViewLoaded, so setting them after construction
        /// but before load still takes effect.
        /// </summary>
        public string ButtonStartProcessText { get; set; }
        public string ButtonStopProcessText { get; set; }

        #endregion

        #region Public methods

        public void FillControls(CommunicationServerProcess[] communicationServerProcesses)
        {
            // Grid binding must happen on the UI thread. When called from another thread, Invoke
            // marshals the fill there and blocks until it completes.
            if (InvokeRequired)
                Invoke(new System.Action(() => FillDatasource(communicationServerProcesses)));
            else
                FillDatasource(communicationServerProcesses);
        }

        public CommunicationServerProcess GetSelectedProcess()
        {
            // Unlike GetSelectedRowId, this returns null when the focused row is not a process.
            return gridView.GetFocusedRow() as CommunicationServerProcess;
        }

        #endregion

        #region Private methods

        private void FillDatasource(CommunicationServerProcess[] communicationServerProcesses)
        {
            // ToList copies the array into a new list, so later edits to the caller's array do not
            // reach the grid; a null array makes ToList throw.
            _communicationServerProcessCollection = new CommunicationServerProcessCollection(communicationServerProcesses.ToList());
            DataSource = _communicationServerProcessCollection;
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes these forwarders do nothing when no events handler
            // is set.
            EventsHandler?.OnTestCommand();
        }

        public void OnStartProcessCommand()
        {
            EventsHandler?.OnStartProcessCommand();
        }

        public void OnStopProcessCommand()
        {
            EventsHandler?.OnStopProcessCommand();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer components before the base class cleanup runs.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
