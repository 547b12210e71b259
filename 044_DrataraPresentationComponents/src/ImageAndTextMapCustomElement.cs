/*
 * Renders a map element as a WPF map overlay: its icon in a 32-pixel row above its name, wrapped
 * in a Border that shows a blue one-pixel outline while the mouse is over it. The constructor
 * builds the text style first because CreateContent assigns it to the TextBlock.
 * ShowSelectedBorder, HideBorder, ActualWidth and ActualHeight all reach the visual through
 * BorderContent, and the identity properties read straight through to the wrapped MapElement2D.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Map;
using Dratara.Presentation.Components.Helpers;

namespace Dratara.Presentation.Components
{
    public class ImageAndTextMapCustomElement : MapCustomElement
    {
        private Style _textBlockStyle;
        private readonly MapElement2D _mapElement2D;

        public ImageAndTextMapCustomElement(MapElement2D mapElement2D)
        {
            _mapElement2D = mapElement2D;
            InitTextBlockStyle();
            Content = CreateContent();
        }

        /// <summary>
        /// The base style keeps the label at font size 10 and normal weight, centered and wrapping
        /// at the bottom of its row; the IsMouseOver trigger raises it to size 12 bold while
        /// hovered.
        /// </summary>
        private void InitTextBlockStyle()
        {
            _textBlockStyle = new Style(typeof(TextBlock));
            _textBlockStyle.Setters.Add(new Setter(TextBlock.BackgroundProperty, (Brush)(new BrushConverter().ConvertFromString("Transparent"))));
            _textBlockStyle.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Normal));
            _textBlockStyle.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center));
            _textBlockStyle.Setters.Add(new Setter(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Bottom));
            _textBlockStyle.Setters.Add(new Setter(TextBlock.TextAlignmentProperty, TextAlignment.Center));
            _textBlockStyle.Setters.Add(new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap));
            _textBlockStyle.Setters.Add(new Setter(TextBlock.FontSizeProperty, 10d));

            var trigger = new Trigger { Property = UIElement.IsMouseOverProperty, Value = true };
            trigger.Setters.Add(new Setter(TextBlock.BackgroundProperty, (Brush)(new BrushConverter().ConvertFromString("Transparent"))));
            trigger.Setters.Add(new Setter(TextBlock.FontSizeProperty, 12d));
            trigger.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
            _textBlockStyle.Triggers.Add(trigger);
        }

        private Border CreateContent()
        {
            var border = new Border();
            border.MouseEnter += BorderMouseEnter;
            border.MouseLeave += BorderMouseLeave;
            border.Background = new SolidColorBrush(Colors.Transparent);

            // ImageHelper turns the icon bytes into an image source, and Uniform stretch keeps the
            // aspect ratio inside the 32-pixel row.
            var image = new Image { Stretch = Stretch.Uniform, Source = ImageHelper.GetImageFromByteArray(_mapElement2D.Icon) };
            // A zero-depth black shadow with blur radius 10 draws a glow evenly around the text
            // rather than offsetting it.
            var textBlock = new TextBlock
            {
                Text = GetMapElementDescription(),
                Style = _textBlockStyle,
                Effect = new System.Windows.Media.Effects.DropShadowEffect
                {
                    ShadowDepth = 0,
                    Color = Colors.Black,
                    BlurRadius = 10
                }
            };

            TextOptions.SetTextFormattingMode(textBlock, TextFormattingMode.Ideal);
            TextOptions.SetTextRenderingMode(textBlock, TextRenderingMode.Auto);

            var grid = new Grid();
            // Row 0 is fixed at 32 pixels for the icon; row 1 sizes to the label, so wrapped names
            // add height.
            var row1 = new RowDefinition { Height = new GridLength(32) };
            var row2 = new RowDefinition { Height = GridLength.Auto };
            grid.RowDefinitions.Add(row1);
            grid.RowDefinitions.Add(row2);

            Grid.SetRow(image, 0);
            Grid.SetRow(textBlock, 1);

            grid.Children.Add(image);
            grid.Children.Add(textBlock);
            border.Child = grid;
            return border;
        }

        /// <summary>
        /// Returns ObjectName through interpolation, so a null name gives an empty label.
        /// </summary>
        private string GetMapElementDescription()
        {
            return $"{_mapElement2D.ObjectName}";
        }

        private void BorderMouseLeave(object sender, MouseEventArgs e)
        {
            OnMouseLeave(sender, e);
        }

        /// <summary>
        /// Leaving while the left button is held keeps the outline shown.
        /// </summary>
        protected virtual void OnMouseLeave(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                return;
            Border senderBorder = sender as Border;
            HideBorder(senderBorder);
        }

        private void BorderMouseEnter(object sender, MouseEventArgs e)
        {
            OnMouseEnter(sender, e);
        }

        protected virtual void OnMouseEnter(object sender, MouseEventArgs e)
        {
            Border senderBorder = sender as Border;
            ShowSelectBorder(senderBorder);
        }

        /// <summary>
        /// Sets a 1-pixel border in RGB 0,148,223; HideBorder only zeroes the thickness, so the
        /// brush stays set for the next show.
        /// </summary>
        protected static void ShowSelectBorder(Border border)
        {
            border.BorderThickness = new Thickness(1);
            border.BorderBrush = new SolidColorBrush(Color.FromRgb(0, 148, 223));
        }

        protected static void HideBorder(Border border)
        {
            border.BorderThickness = new Thickness(0);
        }

        public void ShowSelectedBorder()
        {
            ShowSelectBorder(BorderContent);
        }

        public void HideBorder()
        {
            HideBorder(BorderContent);
        }

        /// <summary>
        /// Returns the content Border, or a new detached Border when Content is null or another
        /// type; changes then go to that throwaway object and the sizes read 0.
        /// </summary>
        protected Border BorderContent
        {
            get
            {
                if (Content == null)
                    return new Border();
                if (Content is Border)
                    return Content as Border;
                return new Border();
            }
        }

        /// <summary>
        /// Reads the rendered size of the content, which is 0 until WPF has laid it out.
        /// </summary>
        public double ActualWidth
        {
            get { return BorderContent.ActualWidth; }
        }

        public double ActualHeight
        {
            get { return BorderContent.ActualHeight; }
        }

        /// <summary>
        /// These properties pass values straight through from the wrapped element; none are cached.
        /// </summary>
        public short ObjectType
        {
            get { return _mapElement2D.ObjectType; }
        }

        public string ObjectTypeName
        {
            get { return _mapElement2D.ObjectTypeName; }
        }

        public int ObjectId
        {
            get { return _mapElement2D.ObjectId; }
        }

        public string ObjectName
        {
            get { return _mapElement2D.ObjectName; }
        }

        public string Tag
        {
            get { return _mapElement2D.Tag; }
        }
    }
}
