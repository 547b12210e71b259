/*
 * Builds an IBackingLayer from stored layer data for a given owning map control.
 */
namespace Dratara.Presentation.Components.Map;

using Dratara.Infrastructure.GraphicsMap.Persistance;

public interface IBackingLayerFactory
{
    IBackingLayer Create(MapBackingLayerData data, DrataraMapControl owner);
}
