/*
 * Shows the video links assigned to an event log entry in an assigned-list grid, and lets the user
 * open a video preview for them. FillControls wraps the links in a VideoLinkCollection and binds
 * it as the grid's data source. FillDevices supplies the device lookup used by the DeviceID
 * column. Row updates, additions and removals all edit that one collection, so FillControls must
 * run before any of them. The preview can be asked for from the toolbar, the popup menu or a
 * double-click, and each one forwards it to EventsHandler.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Infrastructure.Cctv.Persistance;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Behaviors;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class EventLogEntryVideoLinkAssignedListView : AssignedListView, IEventLogEntryVideoLinkAssignedListView, IEventLogEntryVideoLinkAssignedListViewEvents
    {
        /// <summary>
        /// Created by FillControls and bound as DataSource; every row operation below reads or
        /// edits this instance.
        /// </summary>
        private VideoLinkCollection _videoLinkCollection;
        private readonly BarItem _showVideoPreviewToolbarItem;
        private readonly BarItem _showVideoPreviewPopupMenuItem;
        /// <summary>
        /// Lookup editor for the DeviceID column: it displays a device Name and stores its ID, and
        /// its rows come from FillDevices.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _deviceRepository;
        /// <summary>
        /// Rows captured by the latest GetSelectedRowsIds call; RemoveSelectedRow removes exactly
        /// these objects.
        /// </summary>
        private List<VideoLink> _videolinksToRemove;
        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="EventLogEntryVideoLinkAssignedListView"/> class.
        /// </summary>
        public EventLogEntryVideoLinkAssignedListView()
        {
            InitializeComponent();

            // The caption text is still null while the constructor runs, so the Load handler
            // applies it again later.
            _showVideoPreviewToolbarItem = AssignedListControlToolbar.AddBarItem("bshowVideoPreviewToolbarItem", ButtonShowPreviewText, 1, null, false);
            _showVideoPreviewToolbarItem.SetSvgImage("camera");
            _showVideoPreviewToolbarItem.ItemClick += ShowVideoPreviewItemClick;

            _showVideoPreviewPopupMenuItem = AddItemToPopUpMenu("bshowVideoPreviewPopupMenuItem", ButtonShowPreviewText, 1, null, true);
            _showVideoPreviewPopupMenuItem.SetSvgImage("camera");
            _showVideoPreviewPopupMenuItem.ItemClick += ShowVideoPreviewItemClick;

            _deviceRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
        }

        /// <summary>
        /// Reapplies the preview captions once ButtonShowPreviewText has been set from outside,
        /// after construction.
        /// </summary>
        private void EventLogEntryVideoLinkAssignedListViewLoad(object sender, EventArgs e)
        {
            _showVideoPreviewToolbarItem.Caption = ButtonShowPreviewText;
            _showVideoPreviewPopupMenuItem.Caption = ButtonShowPreviewText;
        }

        private void ShowVideoPreviewItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowVideoPreviewCommand();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Caption(GridColumnVideoLinkIdCaption)
                .Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnVideoLinkNameCaption)
                .Width(300));

            // The device dropdown shows ID and Name side by side, with widths 20 and 80.
            _deviceRepository.AddColumn("ID", "ID", 20);
            _deviceRepository.AddColumn("Name", GridColumnDeviceRepositoryColumnNameCaption, 80);

            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceID", 3)
                .Caption(GridColumnDeviceCaption)
                .Width(300)
                .RepositoryItem(_deviceRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceChannelDescription", 4)
                .Caption(GridColumnDeviceChannelCaption)
                .Width(600));

            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5)
                .Width(450)
                .ShowCaption(false));
        }

        /// <summary>
        /// Besides returning the IDs, this records the selected VideoLink objects so that a
        /// following RemoveSelectedRow can remove the same rows.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var selectedRows = gridView.GetSelectedRows();
            var ids = new List<int>();

            _videolinksToRemove = new List<VideoLink>();
            foreach (var selectedRow in selectedRows)
            {
                var videoLink = gridView.GetRow(selectedRow) as VideoLink;

                _videolinksToRemove.Add(videoLink);
                ids.Add(videoLink.ID);
            }

            return ids.ToArray();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // ShowVideoPreview sets both preview items, Assign and RemoveAssign hide their buttons
            // whatever the state is, Add is ignored and never reaches the base, and every other
            // command goes to the base class.
            switch (command.CommandCode)
            {
                case (int)CommandCodes.ShowVideoPreview:
                    _showVideoPreviewToolbarItem.Enabled = IsEnabled(commandState);
                    _showVideoPreviewToolbarItem.Visibility = IsVisible(commandState);
                    // The popup item only gets a flag in Tag: true for any state except Disabled.
                    _showVideoPreviewPopupMenuItem.Tag = commandState != CommandState.Disabled;
                    break;

                case (int)CommandCodes.Assign:
                    AssignButtonVisibility = BarItemVisibility.Never;
                    break;

                case (int)CommandCodes.RemoveAssign:
                    RemoveAssignButtonVisibility = BarItemVisibility.Never;
                    break;

                case (int)CommandCodes.Add:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region Overrides of AssignedListView

        public override object GetSelectedRowId()
        {
            var currentLink = FocusedRow as VideoLink;
            // Gives the focused link's ID, or -7000 when the focused row is not a VideoLink.
            return currentLink != null ? currentLink.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is silently ignored, while any type other than VideoLink throws.
            if(data == null)
                return;
         
            if (!(data is VideoLink))
                throw new ArgumentException("Invalid param type", nameof(data));

            var videoLink = data as VideoLink;

            // Replaces the existing link that has the same ID at its index; Single throws if no
            // link, or more than one, has that ID.
            _videoLinkCollection[_videoLinkCollection.IndexOf(_videoLinkCollection.Single(link => link.ID == videoLink.ID))] = videoLink;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<VideoLink> is accepted; an array or any other sequence throws even if it
            // holds VideoLinks.
            if (!(data is List<VideoLink>))
                throw new ArgumentException("Invalid param type", nameof(data));

            foreach (var videoLink in data as List<VideoLink>)
            {
                _videoLinkCollection.Add(videoLink);
            }
            // Focuses the last row, which is the last link just appended.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Works from the list captured by GetSelectedRowsIds, not from the current selection,
            // so that method must have been called first.
            foreach (var videolinkToRemove in _videolinksToRemove)
            {
                _videoLinkCollection.Remove(videolinkToRemove);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as VideoLink).State = 4;
            // The focused link's State is changed in place, so the bindings are reset to make the
            // grid show it.
            _videoLinkCollection.ResetBindings();
        }

        protected override void OnGridControlMouseDoubleClick()
        {
            // A double-click behaves the same as the preview button.
            OnShowVideoPreviewCommand();
        }

        #endregion

        #region Implementation of IEventLogEntryVideoLinkAssignedListView

        public new IEventLogEntryVideoLinkAssignedListViewEvents EventsHandler
        {
            // Hides the base property with the more specific handler type; the cast throws if a
            // handler of another type was assigned.
            get { return (IEventLogEntryVideoLinkAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(VideoLink[] videoLinks)
        {
            // Each call builds a new collection, which drops earlier rows and edits, and rebinds
            // the grid to it.
            _videoLinkCollection = new VideoLinkCollection(videoLinks.ToList());
            DataSource = _videoLinkCollection;
        }

        public void FillDevices(IList<CctvDevice> devices)
        {
            _deviceRepository.DataSource = devices;
        }

        public string GridColumnVideoLinkIdCaption { get; set; }

        public string GridColumnVideoLinkNameCaption { get; set; }

        public string GridColumnDeviceCaption { get; set; }

        public string GridColumnDeviceChannelCaption { get; set; }

        public string ButtonShowPreviewText { get; set; }

        public string GridColumnDeviceRepositoryColumnNameCaption { get; set; }

        #endregion

        #region IEventLogEntryVideoLinkAssignedListViewEvents Members

        public void OnShowVideoPreviewCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnShowVideoPreviewCommand();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, then lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: styles the error label, sets font autoscaling and attaches the Load
        /// handler that refreshes the captions.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EventLogEntryVideoLinkAssignedListView));
            ((ISupportInitialize)popupMenu).BeginInit();
            SuspendLayout();
            controlIdExtender.SetControlId(AssignedListControlToolbar, null);
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "EventLogEntryVideoLinkAssignedListView";
            Load += EventLogEntryVideoLinkAssignedListViewLoad;
            ((ISupportInitialize)popupMenu).EndInit();
            ResumeLayout(false);
        }
    }
}
