/*
 * Vector items layer drawn at the Sites z-index; Initialize binds it to the given storage, then
 * adds it to the map's layers.
 */
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
    internal class AreaItemsLayer : VectorItemsLayer
    {
        internal AreaItemsLayer()
            : base()
        {
            ZIndex = (int)DrataraMapControl.ZIndexes.Sites;
        }

        internal void Initialize(DrataraMapControl mapControl, MapItemStorage storage)
        {
            Data = storage;
            mapControl.Layers.Add(this);
        }
    }
}
