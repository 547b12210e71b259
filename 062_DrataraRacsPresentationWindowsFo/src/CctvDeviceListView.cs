/*
 * Shows CCTV devices in a grid list view and adds an Initialize command to both the list toolbar
 * and the popup menu, passing its clicks on to the events handler. FillControls wraps the given
 * devices in a collection that becomes the grid's data source. The update, add, remove and
 * deleted-by-another-user methods then edit that same collection, so FillControls must run before
 * them. SetCommandState handles the Initialize command itself and passes other commands to the
 * base list. Test, synchronize and initialize commands are forwarded only when an events handler
 * is set.
 */
using System;
using System.Linq;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Collections;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class CctvDeviceListView : ListView, ICctvDeviceListView
    {
        public string GridColumnProviderCaption { get; set; }
        
        public string GridColumnAddressCaption { get; set; }

        public string GridColumnPortCaption { get; set; }

        public string GridColumnUserCaption { get; set; }

        public string GridColumnPasswordCaption { get; set; }

        public string ButtonInitializeText
        {
            // One value sets both captions, so the toolbar button and the popup item always show
            // the same text.
            set { _toolbarItemInitialize.Caption = _popupMenuItemInitialize.Caption = value; }
        }

        private CctvDeviceCollection _cctvDeviceCollection;
        private BarButtonItem _toolbarItemInitialize;
        private BarItem _popupMenuItemInitialize;

        public CctvDeviceListView()
        {
            InitializeComponent();
            // Both items are built in the constructor, so SetCommandState and ButtonInitializeText
            // can use them before the view loads.
            CreateInitializeItem();
        }

        private void CreateInitializeItem()
        {
            _toolbarItemInitialize = ListControlToolbar.AddBarButton("toolbarItemInitialize", "Initialize", (int)(ListToolbarOrder.Edit), null, true);
            _toolbarItemInitialize.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(1065);

            _popupMenuItemInitialize = AddBarItemToPopUpMenu("popupMenuItemInitialize", "Initialize", (int)(ListToolbarOrder.Edit), null, true);
            _popupMenuItemInitialize.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(1065);
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // Click handlers are attached only once the view has loaded. Both items share one
            // handler, so a click on either one raises the same initialize command.
            _toolbarItemInitialize.ItemClick += ToolbarItemInitializeItemClick;
            _popupMenuItemInitialize.ItemClick += ToolbarItemInitializeItemClick;
        }

        protected override void InitGridColumns()
        {
            // Each column's index comes from the grid column enum. Only the ID caption is fixed;
            // the others come from caption properties that must be set before the columns are
            // built.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", (int)CctvDeviceListGridColumnsIndex.ID).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", (int)CctvDeviceListGridColumnsIndex.NAME).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Provider", (int)CctvDeviceListGridColumnsIndex.PROVIDER).Caption(GridColumnProviderCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Address", (int)CctvDeviceListGridColumnsIndex.ADDRESS).Caption(GridColumnAddressCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Port", (int)CctvDeviceListGridColumnsIndex.PORT).Caption(GridColumnPortCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", (int)CctvDeviceListGridColumnsIndex.DESCRIPTION).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch(command.CommandCode)
            {
                // The copy command's state is ignored: the base list is not called and no item
                // changes.
                case (short)MainMenuCommands.CopyCommand:
                    break;
                case (short)MainMenuCommands.InitializeCommand:
                    // One command state drives both items, so they are always enabled and shown
                    // together.
                    _toolbarItemInitialize.Enabled = IsEnabled(commandState);
                    _popupMenuItemInitialize.Enabled = IsEnabled(commandState);
                    _toolbarItemInitialize.Visibility = IsVisible(commandState);
                    _popupMenuItemInitialize.Visibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            if (FocusedRow is CctvDevice)
                return ((CctvDevice)FocusedRow).ID;
            // Returned in place of an ID when the focused row is not a CctvDevice, for example
            // when no row is focused.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CctvDevice))
                throw new ArgumentException("Invalid param type", "data");

            CctvDevice unit = data as CctvDevice;
            // Finds the row with the same ID and replaces it at that index, so the bound grid
            // shows the new object. Single throws InvalidOperationException if no row, or more
            // than one row, has that ID.
            _cctvDeviceCollection[_cctvDeviceCollection.IndexOf(_cctvDeviceCollection.Single(ap => ap.ID == unit.ID))] = unit;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CctvDevice))
                throw new ArgumentException("Invalid param type", "data");

            // The device is appended to the end of the collection, and MoveLast then focuses the
            // last row.
            _cctvDeviceCollection.Add(data as CctvDevice);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _cctvDeviceCollection.Remove(FocusedRow as CctvDevice);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CctvDevice).State = (Byte)RecordState.DELETED_BY_ANOTHER_USER;

            // Setting State on an item does not refresh the grid by itself. ResetBindings makes
            // the bound grid reread its rows, so the new state is shown.
            _cctvDeviceCollection.ResetBindings();
        }

        public new ICctvDeviceListViewEvents EventsHandler
        {
            // Casts the stored handler to the CCTV interface, so a handler of another type makes
            // this getter throw InvalidCastException.
            get { return (ICctvDeviceListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CctvDevice[] cctvDevices)
        {
            // Each call builds a new collection from a copy of the array and rebinds the grid,
            // replacing any previously loaded rows.
            _cctvDeviceCollection = new CctvDeviceCollection(cctvDevices.ToList());
            DataSource = _cctvDeviceCollection;
        }

        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public void OnSynchronizeCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnSynchronizeCommand();
        }

        private void ToolbarItemInitializeItemClick(object sender, ItemClickEventArgs e)
        {
            // The click does nothing but forward, so a click and a direct call to
            // OnInitializeCommand behave the same.
            OnInitializeCommand();
        }

        public void OnInitializeCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnInitializeCommand();
        }
    }
}
