/*
 * Map tile data provider that rebuilds its image source lazily. Assigning a different TileSource,
 * or a Changed event from a source that implements ISupportObjectChanged, calls Reset, which sets
 * ShouldUpdateTileSource and resets the base provider. While that flag is set, IsReady reports
 * false. A later PrepareData call runs UpdateImageSource when CanUpdateTileSource allows it, and
 * then clears the flag. Viewports are created as MultiScaleTileViewportExt with this provider as
 * the tile factory, and map parameters are accepted only for a geographic coordinate system whose
 * projection equals this provider's Projection.
 */
using DevExpress.Utils;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.Map;
using System.Drawing;
using LogLevel = NLog.LogLevel;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Resolves the following issue when trying to change background images due to image caching by DevExpress. 
    /// https://www.devexpress.com/Support/Center/Question/Details/T695151/how-to-refresh-or-remove-images-from-xtramap-image-cache-so-we-get-our-needed-img-update
    /// https://www.devexpress.com/Support/Center/Question/Details/T694810/welcome-new-devexpress-items-silverlight-only-nested-layers-enablemaprendering-padding-transparenttextureandimagehighquality/5#ticket-T694810-5
    /// </summary>
    internal partial class ImageTileDataProviderSingleImageUglyWorkaround : MapTileDataProviderBase
    {
        private IImageTileSource _tileSource;
        public Size InitialMapSize;

        // Initialization.
        protected override bool IsReady { get { return TileSource != null && !ShouldUpdateTileSource; } }

        /// <summary>
        /// Gets or sets a tile source for the image tile provider.
        /// </summary>
        /// <value>An object into which a tile provider data will be loaded.</value>
        [Category("Data")]
        [Description("Gets or sets a tile source for the image tile provider.")]
        [DefaultValue(null)]
        public IImageTileSource TileSource
        {
            get { return _tileSource; }
            set
            {
                // Reassigning the same source returns early, so subscriptions stay as they are and
                // no reset is triggered.
                if (_tileSource == value)
                    return;
                // Detach from the outgoing source first, so its later Changed events no longer
                // reset this provider.
                UnsubscribeTileSourceChanged();
                _tileSource = value;
                SubscribeTileSourceChanged();
                OnPropertyChanged();
            }
        }

        void UnsubscribeTileSourceChanged()
        {
            ISupportObjectChanged support = TileSource as ISupportObjectChanged;
            if (support != null)
                support.Changed -= OnTileSourceChanged;
        }

        void SubscribeTileSourceChanged()
        {
            ISupportObjectChanged support = TileSource as ISupportObjectChanged;
            if (support != null)
                support.Changed += OnTileSourceChanged;
        }

        void OnTileSourceChanged(object sender, EventArgs e)
        {
            OnPropertyChanged();
        }

        // Image logic.
        protected void OnPropertyChanged()
        {
            Reset();
        }

        protected override void Reset()
        {
            // The flag keeps IsReady false until PrepareData has rebuilt the image source.
            ShouldUpdateTileSource = true;
            base.Reset();
        }

        protected override void PrepareData()
        {
            if (CanUpdateTileSource())
            {
                UpdateImageSource();
                // The flag is cleared only when the update actually ran; otherwise the provider
                // stays not ready and the update is tried again on the next PrepareData.
                ShouldUpdateTileSource = false;
            }
        }

        protected override bool AreMapParametersSupported(MapCoordinateSystem coordinateSystem, Size initialMapSize)
        {
            GeoMapCoordinateSystem cs = coordinateSystem as GeoMapCoordinateSystem;
            // Any coordinate system that is not a GeoMapCoordinateSystem, such as a Cartesian one,
            // is rejected.
            return cs != null ? Projection == cs.Projection : false;
        }

        protected override MultiScaleViewportBase CreateMultiScaleViewport(ImageLayer layer)
        {
            // This provider acts as tile factory with an inflate count of 1, and the layer
            // supplies the render parameters, such as InitialMapSize and ViewAngle, that the
            // viewport reads.
            return new MultiScaleTileViewportExt(this, 1, layer);
        }

        public override string ToString()
        {
            return "(ImageTileDataProvider)";
        }
    }
}
