/*
 * Shows image links in a grid, with editors that turn stored codes into readable text. The
 * constructor builds an image combo box for the object type and a lookup edit for the device, and
 * InitGridColumns puts them on the ObjectType and DeviceID columns; FillObjectTypes and
 * FillDevices give them their items. The ObjectInstance column is unbound, and its text is worked
 * out for each row from the list passed to FillObjects. FillControls binds an ImageLinkCollection,
 * which the row methods then change in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Helpers;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class ImageLinkListView : ListView, IImageLinkListView
    {
        /// <summary>
        /// The only column given an UnboundType, so the unbound-data handler does not check which
        /// column is asked for.
        /// </summary>
        private const string OBJECT_INSTANCE_COLUMN_NAME = "ObjectInstance";
        private ImageLinkCollection _imageLinkCollection;
        private readonly RepositoryItemImageComboBox _objectTypeRepository;
        private readonly RepositoryItemLookUpEdit _deviceRepository;
        /// <summary>
        /// Objects from FillObjects, matched by Type and ID. They must be set before the grid asks
        /// for ObjectInstance values, because GetObjectName reads the list without a null check.
        /// </summary>
        private IList<ObjectTypeAndIDWithTag> _supportedObjects;
        private System.ComponentModel.IContainer components = null;

        public ImageLinkListView()
        {
            InitializeComponent();
            _objectTypeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            // The lookup shows a device's Name and stores its ID, so the DeviceID column displays
            // the name of the device with that ID.
            _deviceRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectType").Caption(GridColumnObjectType)
                .Width(150)
                .RepositoryItem(_objectTypeRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn(OBJECT_INSTANCE_COLUMN_NAME).Caption(GridColumnObjectInstance)
                .UnboundType(UnboundColumnType.String)
                .Width(150));

            // Columns of the device drop-down: ID, then the name under its settable caption.
            _deviceRepository.AddColumn("ID", "ID", 20);
            _deviceRepository.AddColumn("Name", GridColumnDeviceRepositoryColumnNameCaption, 80);
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceID")
                .Caption(GridColumnDevice)
                .Width(150)
                .RepositoryItem(_deviceRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceChannelDescription").Caption(GridColumnDeviceChannel)
                .Width(200));

            // Extra column, 100 wide, with its caption hidden.
            AddColumnToGrid(GridControlHelper.CreateColumn("udnefined").
                Width(100).ShowCaption(false));
        }
        protected override void OnGridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only requests for data are answered, so values set on the unbound column are not
            // kept.
            if (e.IsGetData)
            {
                var imageLink = e.Row as ImageLink;
                if (imageLink is null) return;
                // Example: a link with ObjectType 3 and ObjectID 12 shows the Tag of the supported
                // object with Type 3 and ID 12, or an empty string when none matches.
                e.Value=GetObjectName(imageLink.ObjectType, imageLink.ObjectID);
            }
        }

        private string GetObjectName(short objectCode, int objectId)
        {
            // If several objects share the pair, the first one is used, and its Tag is shown
            // through ToString.
            ObjectTypeAndIDWithTag supportedObject =_supportedObjects.FirstOrDefault(obj =>obj.Type == objectCode && obj.ID == objectId);
            return supportedObject == null ? string.Empty : supportedObject.Tag.ToString();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Gives -7000 when the focused row is not an ImageLink.
            return FocusedRow is ImageLink item ? item.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is ImageLink)) throw new ArgumentException(@"Invalid param type", nameof(data));
            var imageLink = data as ImageLink;

            // Puts the new link at the index of the link with the same ID; Single throws when no
            // link or several links match.
            _imageLinkCollection[_imageLinkCollection.IndexOf(_imageLinkCollection.Single(ap => ap.ID == imageLink.ID))] = imageLink;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is ImageLink)) throw new ArgumentException(@"Invalid param type", nameof(data));
            // Appends the link and moves to the last row, where the new link now is.
            _imageLinkCollection.Add(data as ImageLink);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes whichever link has the focus.
            _imageLinkCollection.Remove(FocusedRow as ImageLink);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as ImageLink).State = 4;
            // After State is set to 4, the bindings are reset so the grid reads the row again.
            _imageLinkCollection.ResetBindings();
        }

        public new IImageLinkListViewEvents EventsHandler
        {
            get => (IImageLinkListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(ImageLink[] imageLinks)
        {
            _imageLinkCollection = new ImageLinkCollection(imageLinks.ToList());
            DataSource = _imageLinkCollection;
        }

        public void FillObjectTypes(IList<ListItem> types)
        {
            // Items are added with short values, the same type GetObjectName uses for ObjectType.
            _objectTypeRepository.AddItemsFromListItems(types, typeof(short), false);
        }

        public void FillObjects(IList<ObjectTypeAndIDWithTag> objects)
        {
            // Kept as given; the grid reads it the next time it asks for ObjectInstance values.
            _supportedObjects = objects;
        }

        public void FillDevices(IList<Dratara.Infrastructure.Cctv.Persistance.CctvDevice> devices)
        {
            // Becomes the lookup's list, from which DeviceID values are shown by Name.
            _deviceRepository.DataSource = devices;
        }

        public void OnTestCommand()
        {
            // Passes the call to the events handler and does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnObjectType { get; set; }
        public string GridColumnObjectInstance { get; set; }
        public string GridColumnDevice { get; set; }
        public string GridColumnDeviceChannel { get; set; }
        public string GridColumnName { get; set; }
        public string GridColumnObjectInstanceRepositoryColumnNameCaption { get; set; }
        public string GridColumnDeviceRepositoryColumnNameCaption { get; set; }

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
    }
}
