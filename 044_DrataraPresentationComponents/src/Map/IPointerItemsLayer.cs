namespace Dratara.Presentation.Components.Map;

/// <summary>
/// Internal contract for layers whose items are resized to match a given map zoom level.
/// </summary>
internal interface IPointerItemsLayer
{
    void ResizeLayerItemsAccordingToZoom(double zoomLevel);
}
