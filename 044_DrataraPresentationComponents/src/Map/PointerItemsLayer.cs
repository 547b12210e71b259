/*
 * Holds pointer elements on a map layer. It is bound to a storage and added to the map control. It
 * passes zoom changes on to its visible pointers, and it shows or hides the notes in another
 * storage whose object type matches one of its pointers.
 */
#region using

using DevExpress.Utils.Extensions;
using DevExpress.XtraMap;
using System.Linq;

#endregion

namespace Dratara.Presentation.Components.Map
{
    internal class PointerItemsLayer : VectorItemsLayer, IPointerItemsLayer
    {
        internal PointerItemsLayer()
        {
            ZIndex = 1;
        }

        internal void Initialize(DrataraMapControl mapControl, MapItemStorage storage)
        {
            // The storage is assigned before the layer is added to the control.
            Data = storage;
            mapControl.Layers.Add(this);
        }

        public void ResizeLayerItemsAccordingToZoom(double zoomLevel)
        {
            var pointers = Data.Items.OfType<PointerMapElement>().Where(item => item.Visible).ToArray();
            pointers.ForEach(item => item.CurrentZoomLevel = zoomLevel);
        }

        public void SetNotesVisible(MapItemStorage notesMapItemStorage, bool isVisible)
        {
            // Object types are taken from all pointers, visible or hidden, so notes for hidden
            // pointer types are toggled too.
            var itemsObjectTypes = Data.Items.OfType<PointerMapElement>().Select(item => item.ObjectType).Distinct().ToArray();
            var notes = notesMapItemStorage.Items.OfType<NoteMapElement>().Where(item => itemsObjectTypes.Contains(item.ObjectType)).ToList();
            foreach (var note in notes)
            {
                note.SetVisible(isVisible);
            }
        }
    }
}
