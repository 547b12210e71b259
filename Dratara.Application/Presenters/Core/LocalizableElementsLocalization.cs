using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// The texts a presenter sets through the localizable-elements interfaces of its view (each I...LocalizableElements the
    /// view implements, some spelled I...LoacalizableElements), read from the resources by the setter's name, whatever its
    /// case (the views spell some keys both ways, which the resources hold once).
    /// </summary>
    public static class LocalizableElementsLocalization
    {
        private static ResourceManager _resourceManager;

        private static readonly string[] TextProperties = { "Text", "Caption", "NullText" };

        private static readonly string[] PartNames = { "Properties", "Items", "TabPages", "Columns" };

        public static ResourceManager ResourceManager
        {
            get { return _resourceManager ?? (_resourceManager = new ResourceManager("Dratara.Application.Presenters.Core.LocalizableElementsLocalization", typeof(LocalizableElementsLocalization).Assembly) { IgnoreCase = true }); }
        }

        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Sets each text of the view's localizable-elements interfaces that the resources hold. A text the view already
        /// shows stays: one that a setter changed from neither a blank nor the name of a control or class is put back. A
        /// setter the view cannot take yet is passed over, and so is a text the view reads back itself (as a list builds its
        /// columns with the captions it was given, else names them by their fields), but for a button's or menu item's.
        /// </summary>
        public static void Localize(object view)
        {
            var shown = ShownTexts(view);
            var setters = view.GetType().GetInterfaces().Where(type => type.Name.EndsWith("LocalizableElements", StringComparison.Ordinal)
                || type.Name.EndsWith("LoacalizableElements", StringComparison.Ordinal))
                .SelectMany(type => type.GetProperties()).Where(property => property.CanWrite && property.PropertyType == typeof(string)
                    && (IsCommandCaption(property.Name) || !property.CanRead && !view.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Any(own => (own.Name == property.Name || own.Name.EndsWith("." + property.Name, StringComparison.Ordinal)) && own.GetGetMethod(true) != null)));
            foreach (var setter in setters)
            {
                var text = ResourceManager.GetString(setter.Name, Culture);
                try
                {
                    if (text != null)
                    {
                        setter.SetValue(view, text);
                    }
                }
                catch (TargetInvocationException)
                {
                    // A view whose element is not built yet (e.g. a bar the main window makes once filled) keeps what it shows.
                }
            }
            foreach (var text in shown)
            {
                text.Restore();
            }
        }

        /// <summary>
        /// A button's or menu item's caption, which a view that reads it back (to set it on its items as it loads) has from
        /// no one else.
        /// </summary>
        private static bool IsCommandCaption(string name)
        {
            return name.StartsWith("Button", StringComparison.Ordinal) || name.Contains("MenuItem") || name == "DiscoveryControllerText";
        }

        /// <summary>The texts the view's own fields and components show, but for blanks and names.</summary>
        private static List<ShownText> ShownTexts(object view)
        {
            var fields = new List<FieldInfo>();
            for (var type = view.GetType(); type != null && type.Namespace?.StartsWith("System", StringComparison.Ordinal) != true; type = type.BaseType)
            {
                fields.AddRange(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            }
            // The view, its components (those it holds in arrays and lists too), their editors' properties and the items, tab pages and columns they hold.
            var components = new List<object> { view };
            components.AddRange(fields.Select(field => field.GetValue(view)).SelectMany(value => new[] { value as IComponent }.Concat(value is IEnumerable values && !(value is string) ? values.OfType<IComponent>() : Enumerable.Empty<IComponent>()))
                .Where(component => component != null).Distinct());
            for (var i = 0; i < components.Count; i++)
            {
                var held = PartNames.Select(name => Property(components[i], name)?.GetValue(components[i]))
                    .SelectMany(part => part is IEnumerable parts ? parts.OfType<IComponent>() : new[] { part as IComponent });
                components.AddRange(held.Where(part => part != null && !components.Contains(part)).Distinct().ToList());
            }

            var names = new HashSet<string>(fields.Select(field => field.Name).Concat(components.Select(component => component.GetType().Name)), StringComparer.Ordinal);
            names.UnionWith(components.Select(component => Property(component, "Name")?.GetValue(component) as string).Where(name => name != null));

            var texts = new List<ShownText>();
            texts.AddRange(fields.Where(field => field.FieldType == typeof(string)).Select(field => new ShownText(view, field, null, (string)field.GetValue(view), null)));
            // A column without a caption shows one of its own (its field's name, in words), whatever the column's name.
            texts.AddRange(components.SelectMany(component => TextProperties.Select(name => Property(component, name)).Where(property => property != null && property.CanWrite)
                .Select(property => new ShownText(component, null, property, (string)property.GetValue(component),
                    property.Name == "Caption" ? component.GetType().GetMethod("GetCaption", Type.EmptyTypes)?.Invoke(component, null) as string : null))));
            texts = texts.Where(text => !string.IsNullOrWhiteSpace(text.Shown) && (text.Shown != text.Text || !names.Contains(text.Shown))).ToList();
            // What an editor holds is its value, not a caption (a list's search box filters by it): it stays, even blank.
            texts.AddRange(Inputs(view as System.Windows.Forms.Control).Select(input => new ShownText(input, null, Property(input, "Text"), input.Text, null)));
            return texts;
        }

        private static IEnumerable<System.Windows.Forms.Control> Inputs(System.Windows.Forms.Control control)
        {
            var children = control?.Controls.Cast<System.Windows.Forms.Control>() ?? Enumerable.Empty<System.Windows.Forms.Control>();
            return children.Where(child => child is System.Windows.Forms.TextBoxBase || child is DevExpress.XtraEditors.TextEdit).Concat(children.SelectMany(Inputs));
        }

        /// <summary>The public string property of that name (the most derived one where a class hides its base's).</summary>
        private static PropertyInfo Property(object component, string name)
        {
            return component.GetType().GetProperties().Where(property => property.Name == name && property.GetIndexParameters().Length == 0 && property.CanRead)
                .OrderByDescending(property => Depth(property.DeclaringType)).FirstOrDefault(property => PartNames.Contains(name) || property.PropertyType == typeof(string));
        }

        private static int Depth(Type type)
        {
            var depth = 0;
            for (; type != null; type = type.BaseType)
            {
                depth++;
            }
            return depth;
        }

        private class ShownText
        {
            private readonly object _owner;
            private readonly FieldInfo _field;
            private readonly PropertyInfo _property;

            public ShownText(object owner, FieldInfo field, PropertyInfo property, string text, string shown)
            {
                _owner = owner;
                _field = field;
                _property = property;
                Text = text;
                Shown = shown ?? text;
            }

            public string Text { get; }

            /// <summary>What the element shows of the text.</summary>
            public string Shown { get; }

            /// <summary>Puts the text back where a setter changed it.</summary>
            public void Restore()
            {
                if (_field != null && (string)_field.GetValue(_owner) != Text)
                {
                    _field.SetValue(_owner, Text);
                }
                else if (_property != null && (string)_property.GetValue(_owner) != Text)
                {
                    _property.SetValue(_owner, Text);
                }
            }
        }
    }
}
