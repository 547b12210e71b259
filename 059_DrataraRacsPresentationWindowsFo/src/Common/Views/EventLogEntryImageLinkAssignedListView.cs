/*
 * Shows image links in a grid bound to an ImageLinkCollection, with a device lookup column and a
 * preview command on the toolbar and popup menu. The presenter supplies data through FillControls
 * and FillDevices, and toggles commands through SetCommandState. The row methods edit the bound
 * collection, so FillControls must run before them. Preview requests from the toolbar, popup menu
 * or a grid double-click all go through OnShowImagePreviewCommand to the events handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Command = Dratara.Application.Commands.CommandCodes;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class EventLogEntryImageLinkAssignedListView : AssignedListView, IEventLogEntryImageLinkAssignedListView
    {
        #region Fields

        /// <summary>
        /// Created and bound as DataSource by FillControls; it is null until then, so the row
        /// methods that use it fail if called earlier.
        /// </summary>
        private ImageLinkCollection _imageLinkCollection;

        private readonly DevExpress.XtraBars.BarItem _showImagePreviewToolbarItem;
        private readonly DevExpress.XtraBars.BarItem _showImagePreviewPopupMenuItem;
        private readonly RepositoryItemLookUpEdit _deviceRepository;

        /// <summary>
        /// Rebuilt on each GetSelectedRowsIds call, holding the ImageLink objects whose IDs that
        /// call returned, in the same order.
        /// </summary>
        private List<ImageLink> _imagesLinkToRemove;

        #endregion

        #region Constructors

        public EventLogEntryImageLinkAssignedListView()
        {
            InitializeComponent();

            _showImagePreviewToolbarItem = AssignedListControlToolbar.AddBarItem("bshowImagePreviewToolbarItem", ButtonShowPreviewText, DevExpress.XtraBars.BarItemLinkCaptionAlignment.Right);
            _showImagePreviewToolbarItem.SetSvgImage("image");
            // The toolbar and popup items share one click handler, so both raise the same preview
            // command.
            _showImagePreviewToolbarItem.ItemClick += ShowImagePreviewItemClick;

            _showImagePreviewPopupMenuItem = AddItemToPopUpMenu("bshowImagePreviewPopupMenuItem", ButtonShowPreviewText, DevExpress.XtraBars.BarItemLinkCaptionAlignment.Right);
            _showImagePreviewPopupMenuItem.SetSvgImage("image");
            _showImagePreviewPopupMenuItem.ItemClick += ShowImagePreviewItemClick;

            // Gets its columns in InitGridColumns and its rows in FillDevices.
            _deviceRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        }

        #endregion

        #region Private Methods

        private void EventLogEntryImageLinkAssignedListViewLoad(object sender, EventArgs e)
        {
            // The caption is set again on Load because ButtonShowPreviewText is a settable
            // property and may only be assigned after the constructor has already used it.
            _showImagePreviewToolbarItem.Caption = ButtonShowPreviewText;
            _showImagePreviewPopupMenuItem.Caption = ButtonShowPreviewText;
        }

        private void ShowImagePreviewItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnShowImagePreviewCommand();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption(GridColumnImageLinkIdCaption).Width(75).SortOrder(DevExpress.Data.ColumnSortOrder.Ascending));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnImageLinkNameCaption).Width(300));
            _deviceRepository.AddColumn("ID", "ID", 20);
            _deviceRepository.AddColumn("Name", GridColumnDeviceRepositoryColumnNameCaption, 80);
            // Showing DeviceID through the lookup editor displays the matching device from the
            // FillDevices list instead of the raw ID.
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceID", 3).Caption(GridColumnDeviceCaption).Width(300).RepositoryItem(_deviceRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceChannelDescription", 4).Caption(GridColumnDeviceChannelCaption).Width(600));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5).Width(450).ShowCaption(false));
        }

        #endregion

        #region Overriden Methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case Command.ShowImagePreview:

                    // Only the toolbar item's Enabled and Visibility follow the state; the popup
                    // item just stores in Tag whether the state is anything other than Invisible.
                    _showImagePreviewToolbarItem.Enabled = base.IsEnabled(commandState);
                    _showImagePreviewToolbarItem.Visibility = IsVisible(commandState);
                    _showImagePreviewPopupMenuItem.Tag = commandState != CommandState.Invisible;

                    break;
                // Whatever the state, Add and Delete hide the assign and remove buttons, and Edit
                // is ignored; only other commands reach the base handling.
                case Command.Add:
                    AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case Command.Delete:
                    RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case Command.Edit:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var cctvDevice = FocusedRow as ImageLink;

            if (cctvDevice != null) return cctvDevice.ID;

            // Returned when the focused row is not an ImageLink, for example when no row is
            // focused.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
                return;

            if (!(data is ImageLink))
                throw new ArgumentException("Invalid param type", "data");

            var cctvDevice = data as ImageLink;

            // Single throws unless exactly one link has this ID. Assigning at the found index
            // replaces the element in place, so the bound grid shows the new object at the same
            // row.
            _imageLinkCollection[_imageLinkCollection.IndexOf(_imageLinkCollection.Single(link => link.ID == cctvDevice.ID))] = cctvDevice;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Null also fails this test, so unlike UpdateSelectedRow a null argument throws here
            // instead of being ignored.
            if (!(data is List<ImageLink>))
                throw new ArgumentException("Invalid param type", "data");

            var cctvDevices = data as List<ImageLink>;

            foreach (var device in cctvDevices)
                _imageLinkCollection.Add(device);

            // Focus moves to the last row after the whole list is appended.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // Row handles come from the grid's current multi-selection; each row's ID is collected
            // in handle order.
            var selectedRowHandles = gridView.GetSelectedRows();

            List<int> selectedRowIds = new List<int>();
            _imagesLinkToRemove = new List<ImageLink>();

            foreach (int selectedRowHandle in selectedRowHandles)
            {
                var newImageLink = gridView.GetRow(selectedRowHandle) as ImageLink;
                _imagesLinkToRemove.Add(newImageLink);
                selectedRowIds.Add(newImageLink.ID);
            }

            return selectedRowIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused link from the bound collection, so the grid drops the row.
            _imageLinkCollection.Remove(this.FocusedRow as ImageLink);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as ImageLink).State = (byte)RecordState.Deleted2;
            // Resetting the bindings makes the grid reread every row, so the Deleted2 state set on
            // the line above is shown.
            _imageLinkCollection.ResetBindings();
        }

        /// <summary>
        /// A double-click on the grid acts like the preview button.
        /// </summary>
        protected override void OnGridControlMouseDoubleClick() =>
            OnShowImagePreviewCommand();
        #endregion

        #region IEventLogEntryImageLinkAssignedListView Members
        /// <summary>
        /// Hides the base property with the more specific interface; the getter's cast throws
        /// InvalidCastException if the base handler is another type.
        /// </summary>
        public new IEventLogEntryImageLinkAssignedListViewEvents EventsHandler
        {
            get { return (IEventLogEntryImageLinkAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(ImageLink[] imageLinks)
        {
            // Each call builds a new collection and rebinds the grid, so later row edits apply to
            // this collection and not to the previous one.
            _imageLinkCollection = new ImageLinkCollection(imageLinks.ToList());
            DataSource = _imageLinkCollection;
        }

        public void FillDevices(IList<CctvDevice> devices)
        {
            _deviceRepository.DataSource = devices;
        }

        public string GridColumnImageLinkIdCaption { get; set; }
        public string GridColumnImageLinkNameCaption { get; set; }
        public string GridColumnDeviceCaption { get; set; }
        public string GridColumnDeviceChannelCaption { get; set; }
        public string ButtonShowPreviewText { get; set; }
        public string GridColumnDeviceRepositoryColumnNameCaption { get; set; }

        public void OnShowImagePreviewCommand()
        {
            // With no events handler set, the request does nothing.
            EventsHandler?.OnShowImagePreviewCommand();
        }
        #endregion
    }
}
