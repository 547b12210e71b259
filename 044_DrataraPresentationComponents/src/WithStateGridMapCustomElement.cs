/*
 * Splits the base element's 48-unit content area into a 32-unit icon row and a 16-unit row holding
 * a state control supplied by the subclass. StateGrid is read when Init calls CreateChildGrid, and
 * SetIcon later swaps the icon by replacing the grid's first child.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Map;
using Dratara.Presentation.Components.Helpers;
using Image = System.Windows.Controls.Image;

namespace Dratara.Presentation.Components
{
    public abstract class WithStateGridMapCustomElement : ObjectMapCustomElement
    {
        /// <summary>
        /// Assigned only in CreateChildGrid, so it stays null until Init runs and SetIcon does
        /// nothing before then.
        /// </summary>
        private Grid _grid;

        protected WithStateGridMapCustomElement(MapElement2D mapElement2D)
            : base(mapElement2D)
        {
        }

        protected override Grid CreateChildGrid()
        {
            _grid = new Grid();
            var firstRow = new RowDefinition();
            firstRow.Height = new GridLength(32);
            _grid.RowDefinitions.Add(firstRow);
            var secondRow = new RowDefinition();
            secondRow.Height = new GridLength(16);
            _grid.RowDefinitions.Add(secondRow);

            Image mapElementIcon = CreateIcon();
            Grid.SetRow(mapElementIcon, 0);
            _grid.Children.Add(mapElementIcon);

            // Added after the icon, so the icon stays at child index 0, which SetIcon relies on.
            UserControl stateGrid = StateGrid;
            Grid.SetRow(stateGrid, 1);
            _grid.Children.Add(stateGrid);

            return _grid;
        }

        private Image CreateIcon()
        {
            // Unlike the base class icon, this one has no 8-unit margin.
            var mapElementIcon = new System.Windows.Controls.Image();
            mapElementIcon.Stretch = Stretch.Uniform;
            mapElementIcon.Source = ImageHelper.GetImageFromByteArray(MapElement2D.Icon);
            return mapElementIcon;
        }

        protected void SetIcon(ImageSource source)
        {
            var mapElementIcon = new System.Windows.Controls.Image();
            mapElementIcon.Stretch = Stretch.Uniform;
            mapElementIcon.Source = source;

            if (_grid != null && _grid.Children.Count >= 1)
            {
                Grid.SetRow(mapElementIcon, 0);
                // Removing and reinserting at index 0 leaves the state control at index 1 in its
                // row.
                _grid.Children.RemoveAt(0);
                _grid.Children.Insert(0, mapElementIcon);
            }
        }

        protected abstract UserControl StateGrid { get; }
    }
}
