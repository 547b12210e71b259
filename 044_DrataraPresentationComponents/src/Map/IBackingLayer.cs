/*
 * Contract for a disposable backing map layer. It exposes Initialize, the Loaded and
 * ViewportChanged events, its coordinate system, its zoom limits and step, and the underlying
 * DevExpress LayerBase.
 */
namespace Dratara.Presentation.Components.Map;

using System;
using DevExpress.XtraMap;

public interface IBackingLayer : IDisposable
{
    void Initialize();

    event EventHandler Loaded;
    event EventHandler<ViewportChangedEventArgs> ViewportChanged;
    MapCoordinateSystem CoordinateSystem { get; }

    double MinZoomLevel { get; }
    double MaxZoomLevel { get; }

    double ZoomingStep { get; }

    LayerBase Layer { get; }
}
