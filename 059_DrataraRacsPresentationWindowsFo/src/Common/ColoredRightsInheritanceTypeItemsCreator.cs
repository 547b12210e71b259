/*
 * Builds DevExpress image combo box items for a list of system object types. Each item shows the
 * type's name in bold white on a background color taken from the color service, and its value is
 * the type code. The image index comes from a fixed code table in GetImageIndex. That table
 * follows the order in which GetImageCollection adds its SVG images, so the indices only match a
 * collection built by that method.
 */
#region

using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Helpers;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Common
{
    public static class ColoredRightsInheritanceTypeItemsCreator
    {
        public static ImageComboBoxItem[] CreateColoredItems(ISystemColorService colorService,
                                                             IList<SystemObject> objectTypes,
                                                             short ownRightSystemObjectCode = -1)
        {
            List<ImageComboBoxItem> items = new List<ImageComboBoxItem>();
            // A null list yields an empty array rather than an exception, just as an empty list
            // does.
            if (objectTypes == null)
            {
                return items.ToArray();
            }

            foreach (SystemObject objectType in objectTypes)
            {
                // Code -1 marks the own-right entry, and its icon is looked up by
                // ownRightSystemObjectCode instead. For example, with 1026 passed it gets index 1.
                // Its value and color still use -1, and with the default argument it gets index
                // -1.
                int imgIndex =
                    GetImageIndex(objectType.Code == -1 ? ownRightSystemObjectCode : (short)objectType.Code);
                items.Add(CreateImageComboBoxItem(colorService, objectType.Name, (short)objectType.Code, imgIndex));
            }

            return items.ToArray();
        }

        private static int GetImageIndex(short objectCode)
        {
            // These positions must match the order in GetImageCollection, or items will show
            // another type's icon; codes outside the table return -1.
            switch (objectCode)
            {
                case 1025:
                    return 0;
                case 1026:
                    return 1;
                case 1027:
                    return 2;
                case 1086:
                    return 3;
                case 1029:
                    return 4;
                case 1028:
                    return 5;
                case 2133:
                    return 6;
                case 2144:
                    return 7;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Builds a new collection on each call; the position of each image is the index
        /// GetImageIndex returns for its code.
        /// </summary>
        public static SvgImageCollection GetImageCollection(ISystemImageService systemImageService)
        {
            SvgImageCollection imageCollection = new SvgImageCollection
            {
                systemImageService.GetSvgSystemObjectImage((short)1025),
                systemImageService.GetSvgSystemObjectImage((short)1026),
                systemImageService.GetSvgSystemObjectImage((short)1027),
                systemImageService.GetSvgSystemObjectImage((short)1086),
                systemImageService.GetSvgSystemObjectImage((short)1029),
                systemImageService.GetSvgSystemObjectImage((short)1028),
                systemImageService.GetSvgSystemObjectImage((short)2133),
                systemImageService.GetSvgSystemObjectImage((short)2144),
            };

            return imageCollection;
        }

        private static ImageComboBoxItem CreateImageComboBoxItem(ISystemColorService colorService,
                                                                 string objectTypeName, short objectTypeCode,
                                                                 int imgIndex)
        {
            Color backColor = colorService.GetColorForObject(objectTypeCode);

            // The caption is HTML-style markup: backColor.ToHtml() supplies the background tag,
            // and the spaces pad the name inside the colored band.
            return new ImageComboBoxItem("<backcolor=" + backColor.ToHtml() + "><b><color=255, 255, 255>  " +
                                         objectTypeName + "  </b>", objectTypeCode, imgIndex);
        }
    }
}
