/*
 * Backing layer that deserializes Source into a DrataraReducedSvg. From it, it builds one storage
 * for a background vector layer, which is added to the owner with selection, highlighting and
 * editing off. A second storage feeds a minimap layer, and the minimap is fixed at zoom 0.13
 * around a centre taken from the background layer's item bounds. Dispose clears the reduced SVG
 * before base disposal.
 */
using DevExpress.XtraMap.Native;
using DevExpress.XtraMap;
using System.Collections.Generic;

namespace Dratara.Presentation.Components.Map
{
    public class ReducedVectorBackingLayer : VectorBackingLayer
    {
        private MapItemStorage _storage;
        private DrataraReducedSvg _reducedSvg;

        public ReducedVectorBackingLayer(byte[] source, DrataraMapControl owner)
            : base(source, owner)
        { }

        protected override void CreateLayer()
        {
            _reducedSvg = DrataraReducedSvgSerializer.Deserialize(Source);
            _storage = _reducedSvg.CreateMapItemStorage();
            
            VectorLayer = new DisabledDrawEventVectorItemsLayer()
            {
                ZIndex = (int)DrataraMapControl.ZIndexes.Background,
                EnableSelection = false,
                EnableHighlighting = false,
                AllowEditItems = false
            };
            
            // The layer is added to the owner and DataLoaded is subscribed before Data is
            // assigned, so the load event is not missed.
            Owner.Layers.Add(VectorLayer);

            VectorLayer.DataLoaded += VectorLayerDataLoaded;
            
            VectorLayer.Data = _storage;

            // Must follow the Data assignment, because the minimap centre is computed from
            // VectorLayer's items.
            UpdateMiniMapLayerStorage();
        }

        public override void Dispose()
        {
            // Null-conditional because Dispose can run when CreateLayer never did.
            _reducedSvg?.Clear();
            _reducedSvg = null;
            base.Dispose();
        }

        internal MapItemStorage Storage
        {
            get { return _storage; }
        }

        private void UpdateMiniMapLayerStorage()
        {
            var miniMapLayer = new MiniMapVectorItemsLayer()
            {
                Data = _reducedSvg.CreateMapItemStorage()
            };
            Owner.MiniMap.Layers.Add(miniMapLayer);

            var mapBounds = CoordPointHelper.SelectLayersItemsBounds(new List<LayerBase>() { VectorLayer });
            // The centre is half the width and height measured from the origin, so it is the
            // midpoint of the bounds only when they start at 0,0.
            var center = new CartesianPoint(mapBounds.Width / 2, mapBounds.Height / 2);
            Owner.MiniMap.Behavior = new FixedMiniMapBehavior
            {
                CenterPoint = center,
                ZoomLevel = 0.13
            };
        }
    }
}
