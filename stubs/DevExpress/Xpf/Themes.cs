// Plain stand-in for the WPF theme manager of the suite (DevExpress.Xpf.Core, 22.2) as the code view
// (014) uses it: a theme name attached to elements (inherited down the tree), a ThemeChanged routed
// event raised when an element's theme name changes, and the walk up to an element's root parent.
// WPF does not run here; the members keep the code view compiling.
using System;
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Core
{
    public class ThemeChangedRoutedEventArgs : RoutedEventArgs
    {
        public ThemeChangedRoutedEventArgs(RoutedEvent routedEvent, string themeName) : base(routedEvent) { ThemeName = themeName; }
        public string ThemeName { get; }
    }
    public delegate void ThemeChangedRoutedEventHandler(DependencyObject sender, ThemeChangedRoutedEventArgs e);

    /// <summary>The theme an element's tree is shown in.</summary>
    public class ThemeTreeWalker
    {
        public ThemeTreeWalker(string themeName) { ThemeName = themeName; }
        public string ThemeName { get; }
    }

    public static class ThemeManager
    {
        public static readonly RoutedEvent ThemeChangedEvent = EventManager.RegisterRoutedEvent("ThemeChanged", RoutingStrategy.Direct, typeof(ThemeChangedRoutedEventHandler), typeof(ThemeManager));
        public static readonly DependencyProperty ThemeNameProperty = DependencyProperty.RegisterAttached("ThemeName", typeof(string), typeof(ThemeManager),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, (d, e) => (d as UIElement)?.RaiseEvent(new ThemeChangedRoutedEventArgs(ThemeChangedEvent, (string)e.NewValue))));

        public static string GetThemeName(DependencyObject d) => d == null ? null : (string)d.GetValue(ThemeNameProperty);
        /// <summary>The theme of the element's tree, or null where no theme is set.</summary>
        public static ThemeTreeWalker GetTreeWalker(DependencyObject d)
        {
            var name = GetThemeName(d);
            return name == null ? null : new ThemeTreeWalker(name);
        }
        public static void AddThemeChangedHandler(DependencyObject d, ThemeChangedRoutedEventHandler handler) => (d as UIElement)?.AddHandler(ThemeChangedEvent, handler);
        public static void RemoveThemeChangedHandler(DependencyObject d, ThemeChangedRoutedEventHandler handler) => (d as UIElement)?.RemoveHandler(ThemeChangedEvent, handler);
    }

    public static class LayoutHelper
    {
        /// <summary>The topmost ancestor of the element in the visual (else logical) tree.</summary>
        public static DependencyObject GetRootParent(this DependencyObject element)
        {
            var current = element;
            while (true)
            {
                var parent = (current is Visual ? VisualTreeHelper.GetParent(current) : null) ?? LogicalTreeHelper.GetParent(current);
                if (parent == null) return current;
                current = parent;
            }
        }
    }
}
