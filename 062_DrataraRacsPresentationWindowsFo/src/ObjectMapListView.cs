/*
 * Shows a grid of object maps and adds an "Edit Map" button to both the toolbar and the popup
 * menu. FillControls wraps the incoming array in an ObjectMapCollection and binds it as the data
 * source. The row methods then edit that same collection, so FillControls must run before any of
 * them, and DisposeView sets it back to null. Both buttons forward clicks to the events handler,
 * and SetCommandState enables or shows them together.
 */
using System;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Collections;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class ObjectMapListView : ListView, IObjectMapListView
    {
        #region Private Data Members

        private BarItem _toolbarItemRunMapEditor;
        /// <summary>
        /// Null until FillControls runs, and null again after DisposeView.
        /// </summary>
        private ObjectMapCollection _objectMapCollection;
        private BarItem _popupItemRunMapEditor;
        /// <summary>
        /// Read-only image combo editor used by the MapBackgroundType column to show names for the
        /// stored byte values; FillMapBackgroundTypeList fills its items.
        /// </summary>
        private readonly RepositoryItemImageComboBox _backgroundGraphicTypeRepository;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Construction and Finalization

        public ObjectMapListView()
        {
            InitializeComponent();
            _backgroundGraphicTypeRepository = new RepositoryItemImageComboBox();
            CreateEditMapButtonItems();
        }

        /// <summary>
        /// Both items get the same caption, the same group number 2 and the same SVG image, and are
        /// wired to one shared click handler.
        /// </summary>
        private void CreateEditMapButtonItems()
        {
            _toolbarItemRunMapEditor = ListControlToolbar.AddBarButtonWithSvgImage(
                "toolbarItemEditMap", "Edit Map", 2, SystemImageService["map_designer"], false);

            _popupItemRunMapEditor = AddBarItemToPopUpMenu("popupItemEditMap", "Edit Map", 2, null, false);
            _popupItemRunMapEditor.ImageOptions.SvgImage = SystemImageService["map_designer"];
            _toolbarItemRunMapEditor.ItemClick += ToolbarItemRunRunMapEditorItemClick;
            _popupItemRunMapEditor.ItemClick += ToolbarItemRunRunMapEditorItemClick;

        }

        #endregion

        #region Event Handler Methods
        private void ToolbarItemRunRunMapEditorItemClick(object sender, ItemClickEventArgs e)
        {            
                OnRunMapEditorCommand();
        }
        #endregion
        #region Public Methods

        public void OnRunMapEditorCommand()
        {
            EventsHandler?.OnRunMapEditorCommand();
        }


        #endregion

        #region IListView Implementations

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper
                            .CreateColumn("ID", 1, false, 0, "", -1).Width(50));
            AddColumnToGrid(GridControlHelper
                            .CreateColumn("Name", 2, false, 0, "", -1).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper
                            .CreateColumn("MapBackgroundType", 2, false, 0, "", -1).Caption(GridColumnMapBackgroundType).Width(150).RepositoryItem(_backgroundGraphicTypeRepository));
            AddColumnToGrid(GridControlHelper
                            .CreateColumn("Description", 3, false, 0, "", -1).Caption(GridColumnDescriptionCaption).Width(1200));
        }

        #endregion

        /// <summary>
        /// Command code 1 is ignored here and not passed to the base. Code 2194 sets the enabled
        /// and visible state of both Edit Map items alike, and every other code falls through to
        /// the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2194:
                    _toolbarItemRunMapEditor.Enabled = IsEnabled(commandState);
                    _toolbarItemRunMapEditor.Visibility = IsVisible(commandState);
                    _popupItemRunMapEditor.Enabled = IsEnabled(commandState);
                    _popupItemRunMapEditor.Visibility = IsVisible(commandState);
                    break;
                default :
                    base.SetCommandState(command,commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused map's ID, or -7000 when no row is focused or the focused row is not
        /// an ObjectMap.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var activeObjectMap = FocusedRow as ObjectMap;
            if (activeObjectMap != null)
                return activeObjectMap.ID;
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is ObjectMap))
                throw new ArgumentException("Invalid param type", "data");

            // Update the object
            var objectMap = data as ObjectMap;
            // Single throws unless exactly one item has the same ID, so the incoming map must
            // already be in the list. The item at that index is then replaced with the new object.
            _objectMapCollection[_objectMapCollection.IndexOf(_objectMapCollection.Single(ap => ap.ID == objectMap.ID))] = objectMap;

        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is ObjectMap))
                throw new ArgumentException("Invalid param type", "data");

            _objectMapCollection.Add(data as ObjectMap);

            // Adding appends the map to the end of the collection, so moving to the last row
            // selects it.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _objectMapCollection.Remove(FocusedRow as ObjectMap);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as ObjectMap).State = Dratara.Racs.Domain.MainModule.Entities.EntityState.DeletedByAnotherUser;
            // The State change is made on the item in place, so resetting the bindings is what
            // makes the grid show the new state.
            _objectMapCollection.ResetBindings();
        }

        #region IObjectMapListView Implementation
        /// <summary>
        /// Hides the base property. The getter casts the base handler, so a handler that doesn't
        /// implement IObjectMapListViewEvents throws InvalidCastException, while null passes
        /// through.
        /// </summary>
        public new IObjectMapListViewEvents EventsHandler
        {
            get { return (IObjectMapListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(ObjectMap[] objectMaps)
        {
            // Builds a new list from the array, so later edits change the collection and not the
            // caller's array.
            _objectMapCollection = new ObjectMapCollection(objectMaps.ToList());
            DataSource = _objectMapCollection;
        }

        public void FillMapBackgroundTypeList(IList<ListItem> items)
        {
            foreach (var item in items)
            {
                // Each value must parse as a byte (0 to 255), or byte.Parse throws. Items are only
                // appended, so calling this twice adds duplicate entries.
                _backgroundGraphicTypeRepository.Items.Add(new ImageComboBoxItem(item.Name, byte.Parse(item.Value), -1));
            }
        }


        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion IObjectMapListView Implementation

        public override void DisposeView()
        {
            // Clears the items first, then drops the reference; any row method called after this
            // will hit a null collection.
            _objectMapCollection.Clear();
            _objectMapCollection = null;
            base.DisposeView();
        }
        public string ButtonEditMapText
        {
            set
            {
                // One caption is set on both the toolbar and popup items, keeping them in sync.
                _toolbarItemRunMapEditor.Caption = _popupItemRunMapEditor.Caption = value;
            }
        }
        public string GridColumnMapBackgroundType { get; set; }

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
