/*
 * A map callout that shows an element's note as HTML text, filled with the color the system color
 * service gives the note's importance. Create copies the type, id and tag (as a string) from a
 * PointerMapElement, places the callout at that element's note location and takes visibility from
 * the element's layer. The setters let callers change the position, text, fill, mark icon and
 * visibility of an existing callout in place.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraMap;
using Dratara.Domain.Core.Entities;
using ServicesCache = Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Drawing;
using DevExpress.Map;

namespace Dratara.Presentation.Components.Map
{
    public class NoteMapElement : MapCallout
    {
        public static NoteMapElement Create(PointerMapElement element)
        {
            var result = new NoteMapElement
            {
                ObjectType = element.ObjectType,
                ObjectId = element.ObjectId,
                ObjectTag = element.Tag?.ToString(),
                AllowHtmlText = true,
                Location = element.GetNoteLocation(),
                BackgroundDrawingMode = ElementState.All,
                Fill = ServicesCache.ViewServicesCache.SystemColorService.GetColorForEnum(typeof(ObjectMapNoteImportance), (int)element.Note.Importance),
                UseAnimation = false,
                Text = element.Note.HtmlFormattedNote,
                Visible = element.Layer.Visible
            };
            // The font keeps the family and size of the callout's default font but is forced to
            // Regular, so any style the default carried is dropped.
            result.Font = new Font(result.Font.FontFamily, result.Font.Size, FontStyle.Regular);

            return result;
        }


        internal int ObjectId { get; set; }
        internal short ObjectType { get; set; }
        internal string ObjectTag { get; set; }

        public void SetMarkIcon(bool iconVisible)
        {
            if (iconVisible)
            {
                // The mark icon is always 16x16. Passing false clears only the image and leaves
                // SvgImageSize as it was.
                SvgImage = ServicesCache.ViewServicesCache.SystemImageService["mark_circle_blue"];
                SvgImageSize = new Size(16, 16);
            }
            else
                SvgImage = null;
        }

        public void SetNewLocationIfRequired(CoordPoint location)
        {
            // The location is assigned only when it differs, so repeated calls with the same point
            // skip the setter.
            if (Location != location)
                Location = location;
        }

        public void SetText(string text)
        {
            Text = text;
        }

        public void SetFill(int mapNoteImportance)
        {
            // mapNoteImportance is the integer value of ObjectMapNoteImportance, the same mapping
            // Create uses.
            Fill = ServicesCache.ViewServicesCache.SystemColorService.GetColorForEnum(typeof(ObjectMapNoteImportance),
                mapNoteImportance);
            // OnStyleChanged follows the fill change so the new importance color is picked up by
            // the callout's style.
            OnStyleChanged();
        }

        internal void SetVisible(bool visible)
        {
            Visible = visible;
        }
    }
}
