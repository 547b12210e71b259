// Plain stand-in for the WPF controls of the suite (DevExpress.Xpf.*; version 22.2). WPF does not run
// here; these types keep the WPF map screens and the image gallery compiling and constructible: a map
// control holding vector layers of custom elements, a content control base and a flow layout panel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/map", "DevExpress.Xpf.Map")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/layoutcontrol", "DevExpress.Xpf.LayoutControl")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]

namespace DevExpress.Xpf.Core
{
    /// <summary>A content control with the suite's theming (plain: a ContentControl).</summary>
    public class ContentControlBase : ContentControl
    {
        public ContentControlBase()
        {
            Controller = new ControlControllerBase();
            SizeChanged += (s, e) => OnSizeChanged(e);
            MouseEnter += (s, e) => Controller.IsMouseEntered = true;
            MouseLeave += (s, e) => { Controller.IsMouseEntered = false; Controller.IsMouseLeftButtonDown = false; };
            PreviewMouseLeftButtonDown += (s, e) => Controller.IsMouseLeftButtonDown = true;
            // Instance handlers run after the class's OnMouseLeftButtonUp, which still sees the press.
            AddHandler(MouseLeftButtonUpEvent, new System.Windows.Input.MouseButtonEventHandler((s, e) => Controller.IsMouseLeftButtonDown = false), true);
        }
        /// <summary>The mouse state of the control.</summary>
        public ControlControllerBase Controller { get; }
        protected virtual void OnSizeChanged(SizeChangedEventArgs e) { }
    }
    /// <summary>Whether the mouse is over a control and its left button was pressed on it.</summary>
    public class ControlControllerBase { public bool IsMouseEntered { get; set; } public bool IsMouseLeftButtonDown { get; set; } }
}

namespace DevExpress.Xpf.Editors.Helpers
{
    public static class ObjectToDateTimeConverter
    {
        /// <summary>The value as a date: a date itself, a parsed text, otherwise the minimal date.</summary>
        public static DateTime TryConvertToDateTime(object value)
        {
            if (value is DateTime d) return d;
            return value is string s && DateTime.TryParse(s, out var parsed) ? parsed : DateTime.MinValue;
        }
    }
}

namespace DevExpress.Xpf.LayoutControl
{
    /// <summary>A panel that flows its children (plain: a WrapPanel with the control's events).</summary>
    public class FlowLayoutControl : WrapPanel
    {
        public event EventHandler<DevExpress.Xpf.Core.ValueChangedEventArgs<Size>> ItemsSizeChanged;
        public event EventHandler<DevExpress.Xpf.Core.ValueChangedEventArgs<FrameworkElement>> MaximizedElementChanged;
        /// <summary>The size the maximized element takes (a NaN side follows its content).</summary>
        public Size MaximizedElementOriginalSize { get; set; }
        public FrameworkElement MaximizedElement { get => maximized; set { var old = maximized; maximized = value; MaximizedElementChanged?.Invoke(this, new DevExpress.Xpf.Core.ValueChangedEventArgs<FrameworkElement>(old, value)); } }
        FrameworkElement maximized;
        Size itemsSize;
        public Size ItemsSize { get => itemsSize; set { var old = itemsSize; itemsSize = value; ItemsSizeChanged?.Invoke(this, new DevExpress.Xpf.Core.ValueChangedEventArgs<Size>(old, value)); } }
        public bool AllowItemMoving { get; set; }
        public bool AllowLayerSizing { get; set; }
        public bool IsLayerSeparatorVisible { get; set; }
    }
}

namespace DevExpress.Xpf.Map
{
    public class GeoPoint : DevExpress.Map.CoordPoint
    {
        public GeoPoint() { }
        public GeoPoint(double latitude, double longitude) : base(longitude, latitude) { }
        public double Latitude { get => YCoord; set => YCoord = value; }
        public double Longitude { get => XCoord; set => XCoord = value; }
        public override DevExpress.Map.CoordPoint Offset(double offsetX, double offsetY) => new GeoPoint(Latitude + offsetY, Longitude + offsetX);
    }

    public class MapItem : ContentControl
    {
        public static readonly DependencyProperty LocationProperty = DependencyProperty.Register("Location", typeof(DevExpress.Map.CoordPoint), typeof(MapItem));
        public DevExpress.Map.CoordPoint Location { get => (DevExpress.Map.CoordPoint)GetValue(LocationProperty); set => SetValue(LocationProperty, value); }
        public object Attributes { get; set; }
    }

    /// <summary>A map element that shows WPF content at a location.</summary>
    public class MapCustomElement : MapItem
    {
        public bool UseSprite { get; set; }
        public VerticalAlignment ContentVerticalAlignment { get; set; }
        public HorizontalAlignment ContentHorizontalAlignment { get; set; }
    }

    public class MapItemCollection : ObservableCollection<MapItem> { }
    public class MapDataAdapterBase : DependencyObject { }
    public class MapItemStorage : MapDataAdapterBase { public MapItemCollection Items { get; } = new MapItemCollection(); }

    /// <summary>A layer of map items.</summary>
    public class VectorLayer : FrameworkElement
    {
        public MapDataAdapterBase Data { get; set; }
        public MapControl Map { get; internal set; }
        public bool EnableSelection { get; set; }
        public bool EnableHighlighting { get; set; }
        public DevExpress.Map.CoordPoint ScreenToGeoPoint(Point point) => new GeoPoint(point.Y, point.X);
        public Point GeoToScreenPoint(DevExpress.Map.CoordPoint point) => new Point(point?.XCoord ?? 0, point?.YCoord ?? 0);
    }
    public class LayerCollection : ObservableCollection<VectorLayer> { }

    public class MapHitInfo { public object[] HitObjects { get; set; } = new object[0]; public bool InMapItem => HitObjects.Length > 0; public MapCustomElement CustomElement => HitObjects.OfType<MapCustomElement>().FirstOrDefault(); public bool InCustomElement => CustomElement != null; }

    /// <summary>The WPF map control: holds its layers; draws nothing but its background.</summary>
    [ContentProperty("Layers")]
    public class MapControl : Control
    {
        public MapControl() { Layers = new LayerCollection(); Layers.CollectionChanged += (s, e) => { foreach (var l in Layers) l.Map = this; }; }
        public LayerCollection Layers { get; }
        public Size InitialMapSize { get; set; }
        public double ZoomLevel { get; set; } = 1;
        public DevExpress.Map.CoordPoint CenterPoint { get; set; }
        public bool EnableScrolling { get; set; }
        public bool EnableZooming { get; set; }
        public MapHitInfo CalcHitInfo(Point point) => new MapHitInfo();
    }
}
