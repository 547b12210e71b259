/*
 * Animated zoom onto a pointer element. All other pointer and note elements in every pointer layer
 * are hidden. The map is centred on the element, which can also be selected, and after a 200 ms
 * pause ZoomLevel is raised in steps of 0.2 every 100 ms until it reaches the target. Cancelling
 * the token, and any other exception, ends the animation without rethrowing. Only when the token
 * was not cancelled does the finally block restore visibility, under suspended rendering, and
 * resize layer items to the final zoom, so a cancelled run leaves the other elements hidden.
 */
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Dratara.Presentation.Components.Map
{
    public static class MapControlExtension
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        public static async Task ZoomAsync(this MapControl mapControl, PointerMapElement element, double targetZoomLevel, bool selectElement, IList<VectorItemsLayer> animationLayers, CancellationToken cancellationToken)
        {
            List<IPointerItemsLayer> itemsLayers = null;
            try
            {
                // The list is a snapshot taken at the start, and the same layers are restored in
                // finally. Each layer is cast to PointerItemsLayer, so any other
                // IPointerItemsLayer type throws, and that exception is swallowed by the general
                // catch.
                itemsLayers = mapControl.Layers.OfType<IPointerItemsLayer>().ToList();

                itemsLayers?.ForEach(layer =>
                {
                    ((PointerItemsLayer)layer).Data.Items.Where(item => item != element && item is PointerMapElement).ForEach(item => (item as PointerMapElement)?.SetVisible(false));
                    ((PointerItemsLayer)layer).Data.Items.Where(item => item != element && item is NoteMapElement).ForEach(item => (item as NoteMapElement)?.SetVisible(false));
                });

                _logger.Trace($"ZoomAsync.Start");

                _logger.Trace($"ZoomAsync.SetCenterPoint.Before");
                _logger.Trace($"SetCenterPoint(element.Location={element.Location})");
                mapControl.SetCenterPoint(element.Location, false);
                _logger.Trace($"SetCenterPoint(element.Location={element.Location}).After");

                // Selection goes through the element's own layer, not through the list of layers
                // collected above.
                if (selectElement)
                    element.Layer.SelectedItem = element;

                // Short delay that allows the map to recentre
                _logger.Trace($"TaskDealy 200.Before");
                // A cancelled token makes the delay throw OperationCanceledException, which ends
                // the zoom loop.
                await Task.Delay(200, cancellationToken);
                _logger.Trace($"TaskDealy 200.After");

                _logger.Trace($"ZoomAsync.CurrentZoomLevel: {mapControl.ZoomLevel}");

                // Zoom Loop
                while (mapControl.ZoomLevel < targetZoomLevel)
                {
                    // From 3.0 to a target of 3.5, the levels set are 3.2, 3.4 and then 3.6. The
                    // loop stops at the first level at or above the target, so the final level can
                    // exceed it by up to 0.2.
                    var nextZoomLevel = mapControl.ZoomLevel + 0.2;
                    _logger.Trace($"ZoomAsync.SetZoomLevel: {nextZoomLevel}.Before");

                    mapControl.ZoomLevel = nextZoomLevel;

                    await Task.Delay(100, cancellationToken);
                }

                _logger.Trace($"ZoomAsync.End");
            }
            catch (OperationCanceledException)
            {
                // A new map zoom has started before this ended!
                // This achieves the desired behaviour.
            }
            catch (Exception)
            {
            }
            finally
            {
                // Only if this wasn't cancelled, set the layers back to visible
                if (!cancellationToken.IsCancellationRequested)
                {
                    _logger.Trace($"ZoomAsync.Finally");

                    try
                    {
                        // Suspending rendering lets the many visibility changes redraw once, when
                        // ResumeRender is called.
                        mapControl.SuspendRender();
                        // Pointer elements are all shown again, but notes whose ObjectType is 0
                        // stay hidden.
                        itemsLayers?.ForEach(layer =>
                        {
                            ((PointerItemsLayer)layer).Data.Items.Where(item => item != element && item is PointerMapElement).ForEach(item => (item as PointerMapElement)?.SetVisible(true));
                            ((PointerItemsLayer)layer).Data.Items.Where(item => item != element && item is NoteMapElement note && note.ObjectType != 0).ForEach(item => (item as NoteMapElement)?.SetVisible(true));
                        });
                        // Runs after visibility is restored and uses the zoom level the loop
                        // actually reached, not the target.
                        itemsLayers?.ForEach(layer => layer.ResizeLayerItemsAccordingToZoom(mapControl.ZoomLevel));
                    }
                    catch
                    {
                        // Exception here can occur if the user closes the site view in a race condition with this code.
                        // It is safe to ignore exceptions on this event as the user intented to close out this incident.
                    }
                    finally
                    {
                        // In finally, so rendering resumes even if restoring the items threw.
                        mapControl.ResumeRender();
                    }
                }
            }
        }
    }
}
