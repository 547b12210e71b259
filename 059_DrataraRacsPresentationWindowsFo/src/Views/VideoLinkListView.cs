/*
 * Shows video links in a grid bound to a VideoLinkCollection. FillControls replaces that
 * collection, and the row overrides then change it in place. Until FillControls runs, the
 * collection those overrides change is not the grid's data source. The object type and device
 * columns show names through repository items filled by FillObjectTypes and FillDevices. The
 * object instance column is unbound: its text is looked up in the list that FillObjects stores.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The video links in their plainest form, as the image links' list shows theirs: name, object type and instance,
    /// device, channel and preset.
    /// </summary>
    public class VideoLinkListView : ListView, IVideoLinkListView
    {
        private const string OBJECT_INSTANCE_COLUMN_NAME = "ObjectInstance";
        private VideoLinkCollection _videoLinkCollection = new VideoLinkCollection();
        /// <summary>
        /// Starts with no items; FillObjectTypes adds them with short values matching the
        /// ObjectType field.
        /// </summary>
        private readonly RepositoryItemImageComboBox _objectTypeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
        /// <summary>
        /// Maps a link's DeviceID to the device's Name; its data comes from FillDevices.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _deviceRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        private IList<ObjectTypeAndIDWithTag> _supportedObjects = new List<ObjectTypeAndIDWithTag>();

        /// <summary>
        /// Captions are copied from the GridColumn properties when the columns are built, so those
        /// properties must be set before this runs; later changes do not reach the columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectType").Caption(GridColumnObjectType).Width(150).RepositoryItem(_objectTypeRepository));
            // No VideoLink field backs this column; its text comes from
            // OnGridViewCustomUnboundColumnData.
            AddColumnToGrid(GridControlHelper.CreateColumn(OBJECT_INSTANCE_COLUMN_NAME).Caption(GridColumnObjectInstance).UnboundType(UnboundColumnType.String).Width(150));
            _deviceRepository.AddColumn("Name", GridColumnDeviceRepositoryColumnNameCaption, 80);
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceID").Caption(GridColumnDevice).Width(150).RepositoryItem(_deviceRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceChannelDescription").Caption(GridColumnDeviceChannel).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("PresetID").Caption(GridColumnChannelPreset).Width(100));
        }

        protected override void OnGridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only get requests for VideoLink rows are answered; values the grid tries to set are
            // ignored.
            if (e.IsGetData && e.Row is VideoLink videoLink)
            {
                // The entry whose Type and ID match the row's ObjectType and ObjectID gives its
                // Tag as text. For example, a link of type 3 with ObjectID 12 shows the Tag of the
                // entry with Type 3 and ID 12. With no match, or no Tag, the cell is empty.
                e.Value = _supportedObjects.FirstOrDefault(o => o.Type == videoLink.ObjectType && o.ID == videoLink.ObjectID)?.Tag?.ToString() ?? string.Empty;
            }
        }

        public new IVideoLinkListViewEvents EventsHandler
        {
            get => base.EventsHandler as IVideoLinkListViewEvents;
            set => base.EventsHandler = value;
        }

        public override object GetSelectedRowId()
        {
            // Null when nothing is focused or the focused row is not a VideoLink.
            return (FocusedRow as VideoLink)?.ID;
        }

        public override void UpdateSelectedRow(object data)
        {
            var videoLink = (VideoLink)data;
            // Matching is by ID, not by reference, so a new object with the same ID replaces the
            // old one at the same index; an ID that is not found changes nothing.
            var index = _videoLinkCollection.ToList().FindIndex(v => v.ID == videoLink.ID);
            if (index >= 0)
            {
                _videoLinkCollection[index] = videoLink;
            }
        }

        public override void AddRowAndSelectIt(object data)
        {
            _videoLinkCollection.Add((VideoLink)data);
            // The new link was appended, so moving to the last row focuses it.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _videoLinkCollection.Remove(FocusedRow as VideoLink);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // A row deleted by someone else is simply taken out of the grid; no message is shown.
            RemoveSelectedRow();
        }

        public void FillControls(VideoLink[] videoLinks)
        {
            // The array is copied into a new collection and the grid is rebound; the old
            // collection and its edits are dropped.
            _videoLinkCollection = new VideoLinkCollection(videoLinks.ToList());
            DataSource = _videoLinkCollection;
        }

        public void FillObjectTypes(IList<ListItem> types)
        {
            _objectTypeRepository.AddItemsFromListItems(types, typeof(short), false);
        }

        public void FillObjects(IList<ObjectTypeAndIDWithTag> objects)
        {
            // Only the reference is kept; instance texts are looked up from it the next time the
            // grid asks for unbound data.
            _supportedObjects = objects;
        }

        public void FillDevices(IList<CctvDevice> devices)
        {
            _deviceRepository.DataSource = devices;
        }

        public void FillChannelPresets(IList<CctvDeviceChannelPreset> channelPresets)
        {
        }

        public string GridColumnObjectType { get; set; }
        public string GridColumnObjectInstance { get; set; }
        public string GridColumnDevice { get; set; }
        public string GridColumnDeviceChannel { get; set; }
        public string GridColumnChannelPreset { get; set; }
        public string GridColumnObjectInstanceRepositoryColumnNameCaption { get; set; }
        public string GridColumnDeviceRepositoryColumnNameCaption { get; set; }
        public string GridColumnChannelPresetRepositoryColumnNameCaption { get; set; }
        public string PresetRepositoryNullText { set { } }
    }
}
