/*
 * A vector items layer whose item enumeration can be switched off. While CanEnumerateItems is
 * false, data items are not enumerated, and rendering reuses the render items already held by the
 * layer's MultiPath.
 */
using DevExpress.Map.Native;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Drawing;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Collections.Generic;

namespace Dratara.Presentation.Components
{
    public class DisabledDrawEventVectorItemsLayer : VectorItemsLayer
    {
        /// <summary>
        /// True by default, so the layer behaves like a plain VectorItemsLayer until a caller
        /// clears it.
        /// </summary>
        public bool CanEnumerateItems { get; set; } = true;
        protected override void EnumerateDataItems(Action<MapItem> action, bool suspendUpdate)
        {
            if(CanEnumerateItems)
                base.EnumerateDataItems(action, suspendUpdate);
        }

        protected override IEnumerable<IRenderItem> GetRenderItems()
        {
            // When enumeration is off, it reads the MultiPath property through ReflectionHelper
            // and returns that object's existing RenderItems.
            if(CanEnumerateItems)
                return base.GetRenderItems();
            else return ((MultiPath)ReflectionHelper.GetPropertyValue(this, "MultiPath")).RenderItems;
        }
    }
}
