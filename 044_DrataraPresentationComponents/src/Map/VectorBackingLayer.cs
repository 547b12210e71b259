/*
 * Turns a serialized SVG plan into a background layer of a DrataraMapControl that the user cannot
 * select, highlight or edit. Initialize builds a file adapter over a temporary file, adds the
 * vector layer to the owner and only then assigns the data. The layer's first DataLoaded unhooks
 * itself, starts forwarding viewport changes, zooms the owner to fit the layer's items and raises
 * Loaded. Dispose stops the forwarding, disposes the adapter and deletes the temporary file.
 */
using System;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Shows an SVG plan as vector items in a Cartesian coordinate system; the source is the
    /// serialized SVG image, written to the map's temporary file for the file adapter to read.
    /// </summary>
    public class VectorBackingLayer : BackingLayer
    {
        protected VectorItemsLayer VectorLayer;

        public VectorBackingLayer(byte[] source, DrataraMapControl owner)
            : base(source, owner) { }

        public override void Initialize()
        {
            CreateLayer();
        }

        protected virtual void CreateLayer()
        {
            // The source coordinates are Cartesian, matching the CoordinateSystem this layer
            // reports, so the SVG's units are used directly as map coordinates.
            var adapter = new SvgFileDataAdapter
            {
                SourceCoordinateSystem = new CartesianSourceCoordinateSystem(),
                FileUri = new Uri(SvgTempFileHelper.CreateTemporaryMapFile(Source))
            };

            // The background z-index, together with selection, highlighting and editing turned
            // off, keeps the plan behind the map's other items and out of the user's reach.
            VectorLayer = new DisabledDrawEventVectorItemsLayer
            {
                ZIndex = (int)DrataraMapControl.ZIndexes.Background,
                EnableSelection = false,
                EnableHighlighting = false,
                AllowEditItems = false
            };

            Owner.Layers.Add(VectorLayer);

            // Subscribed before Data is assigned so the first load is not missed.
            VectorLayer.DataLoaded += VectorLayerDataLoaded;

            VectorLayer.Data = adapter;
        }

        protected void VectorLayerDataLoaded(object sender, DataLoadedEventArgs e)
        {
            // Unsubscribing here makes the handler run on the first load only, so a later reload
            // neither zooms again nor adds a second ViewportChanged handler.
            VectorLayer.DataLoaded -= VectorLayerDataLoaded;

            VectorLayer.ViewportChanged += VectorLayerViewportChanged;

            // The zoom happens after the items exist, so the whole plan fits the view before
            // Loaded is raised.
            Owner.ZoomToFitLayerItems();

            Loaded?.Invoke(this, EventArgs.Empty);
        }

        private void VectorLayerViewportChanged(object sender, ViewportChangedEventArgs e)
        {
            ViewportChanged?.Invoke(sender, e);
        }

        public override event EventHandler Loaded;

        public override event EventHandler<ViewportChangedEventArgs> ViewportChanged;

        /// <summary>
        /// Each read returns a new Cartesian system object.
        /// </summary>
        public override MapCoordinateSystem CoordinateSystem => new CartesianMapCoordinateSystem();

        public override LayerBase Layer => VectorLayer;

        public override void Dispose()
        {
            // The null check covers disposal before CreateLayer has run.
            if (VectorLayer != null)
                VectorLayer.ViewportChanged -= VectorLayerViewportChanged;
            (VectorLayer?.Data as IDisposable)?.Dispose();
            // The adapter that reads the temporary file is disposed first, and the file is deleted
            // after it.
            SvgTempFileHelper.DeleteTemporaryMapFile();
            base.Dispose();
        }
    }
}
