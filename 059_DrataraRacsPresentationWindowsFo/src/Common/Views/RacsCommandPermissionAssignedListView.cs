/*
 * Extends the shared command permission list for this application. It builds the grid columns with
 * image combo boxes, maps system object codes to SVG image indexes, and swaps in a single-image
 * editor for two specific pairs of system object and command codes. The SVG collection loaded in
 * the constructor is shared by the system object column editor and by the image index lookup, so
 * both resolve indexes against the same list.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class RacsCommandPermissionAssignedListView : CommandPermissionAssignedListView
    {
        /// <summary>
        /// Loaded once per view, so every index from GetSystemObjectImageIndex refers to this
        /// collection.
        /// </summary>
        private readonly SvgImageCollection _imageCollection;

        public RacsCommandPermissionAssignedListView()
        {
            _imageCollection = SystemImageService.GetSvgImageCollection();
        }

        protected override void InitGridColumns()
        {
            SystemObjectItem = RepositoryItemHelper.CreateItemImageComboBox(_imageCollection);

            // Rows are grouped by system object, and sorting on that column is turned off.
            AddColumnToGrid(GridControlHelper.CreateColumn("SystemObjectCode", 1, false).Caption(GridColumnSystemObjectCaption).GroupIndex(0).RepositoryItem(SystemObjectItem).AllowSort(false));

            CommandItem = RepositoryItemHelper.CreateItemImageComboBox(commandsImageCollection);

            AddColumnToGrid(GridControlHelper.CreateColumn("CommandCode", 2, false).Caption(GridColumnCommandCodeCaption).RepositoryItem(CommandItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false).Caption(GridColumnDescriptionCaption).Width(500));
            AddColumnToGrid(GridControlHelper.CreateColumn("HasPermission", 4, false).Caption(GridColumnHasPermission).Width(100));
        }

        /// <summary>
        /// Returns an index into the shared SVG collection, or the index of the "unknown" entry
        /// when nothing is returned earlier or the lookup throws.
        /// </summary>
        protected override int GetSystemObjectImageIndex(short code)
        {
            try
            {
                // A numeric string parses even when it is not a defined member of the enum, so the
                // 1024 threshold picks the enum. For example, 2000 goes to the
                // application-specific codes and 5 to the common codes.
                if (code >= 1024 && Enum.TryParse((code).ToString(), true, out RacsSystemObjectCodes racsCode))
                {
                    return _imageCollection.IndexOf(SystemImageService.GetSvgSystemObjectImage((short)racsCode));
                }
                else if (Enum.TryParse((code).ToString(), true, out CommonSystemObjectCodes commonCode))
                {
                    return _imageCollection.IndexOf(SystemImageService.GetSvgSystemObjectImage(commonCode));
                }
            }
            catch
            {
                return _imageCollection.IndexOf(_imageCollection["unknown"]);
            }

            return _imageCollection.IndexOf(_imageCollection["unknown"]);
        }

        public override void SetSystemObjectColumnImageList(Dratara.Application.Views.StandardView.Core.GridCellImage[] gridCellImages)
        {

        }

        /// <summary>
        /// For CommandCode cells, gives a row its own editor when its code pair calls for one.
        /// Cells in other columns and non-CommandPermission rows keep the column editor.
        /// </summary>
        void CustomRowEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "CommandCode")
            {
                var row = gridView.GetRow(e.RowHandle) as CommandPermission;

                if (row != null)
                {
                    ChangeRepositoryEditForRowIfNecessary(row, e);
                }
            }
        }

        public override void RefreshColumn()
        {
            // The count check keeps the index from going out of range before the columns exist.
            if (gridView.Columns.Count >= 2)
            {
                gridView.Columns[1].Caption = GridColumnSystemObjectCaption;
            }
        }

        /// <summary>
        /// The two checks are independent. Each one assigns a one-image editor only when both of
        /// its codes match, and any other row keeps the default editor.
        /// </summary>
        private void ChangeRepositoryEditForRowIfNecessary(CommandPermission row, CustomRowCellEditEventArgs e)
        {
            if (row.SystemObjectCode == 2128 && row.CommandCode == 1072)
            {
                e.RepositoryItem = CreateRepositoryItemForRow(row, Resources.key_kepositor_synchronize_16x16);
            }

            if (row.SystemObjectCode == 2100 && row.CommandCode == 1072)
            {
                e.RepositoryItem = CreateRepositoryItemForRow(row, Resources.virtual_controller_configuration_dump_16x16);
            }
        }

        /// <summary>
        /// Builds a one-image collection, so the combo item's image index 0 always points to the
        /// given bitmap. The item text is the name of the first matching view command, or null if
        /// no command matches.
        /// </summary>
        private RepositoryItem CreateRepositoryItemForRow(CommandPermission commandPermission, Bitmap bitmap)
        {
            ImageCollection imageCollection = new ImageCollection();

            imageCollection.AddImage(bitmap);

            RepositoryItemImageComboBox repositoryItemImageComboBox = RepositoryItemHelper.CreateItemImageComboBox(imageCollection);

            repositoryItemImageComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(ViewCommands.FirstOrDefault(com => com.Code == commandPermission.CommandCode)?.Name, commandPermission.CommandCode, 0));

            return repositoryItemImageComboBox;
        }
    }
}
