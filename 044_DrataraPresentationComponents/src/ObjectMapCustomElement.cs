/*
 * Renders one map object from its MapElement2D as a fixed 60×60 grey Border around the object's
 * icon, and layers three frame looks on it: a blue hover frame, a black event-arrival frame and a
 * red alarm frame. The event-arrival and alarm methods act on MainBorder, which only Init fills,
 * so Init must run before them. Two flags track the event-arrival and alarm states. The alarm
 * frame wins while both are set, and clearing one falls back to the other's look. Hovering an
 * element that is in the event-arrival state raises AppearanceForEventArrivalShouldBeCleared.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Map;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Helpers;
using Dratara.Racs.Domain.MainModule.Localization;
using Image = System.Windows.Controls.Image;

namespace Dratara.Presentation.Components
{
    public class ObjectMapCustomElement : MapCustomElement
    {
        #region Properties

        /// <summary>
        /// Raised from OnMouseEnter while the event-arrival look is set; the element never clears
        /// that look on its own, only ClearAppearanceWhichWasSetForEventArrival does.
        /// </summary>
        public event EventHandler<EventArgs> AppearanceForEventArrivalShouldBeCleared;

        protected readonly MapElement2D MapElement2D;

		protected Border MainBorder;

		private bool _isAppearanceForEventArrival;

		private bool _isAppearanceForAlarm;

		#endregion

        public ObjectMapCustomElement(MapElement2D mapElement2D)
        {
            MapElement2D = mapElement2D;
        }

        internal void Init()
        {
            // Content and MainBorder get the same Border, so after this call BorderContent and
            // MainBorder refer to one object; the virtual CreateMainBorder override of a subclass
            // runs here, not in the constructor.
            Content = MainBorder = CreateMainBorder();
        }

        #region CreateMainBorder

        protected virtual Border CreateMainBorder()
        {
            var border = new Border();
            border.MouseEnter += BorderMouseEnter;
            border.MouseLeave += BorderMouseLeave;
            border.Background = new SolidColorBrush(Color.FromRgb(130, 129, 127));
            border.Height = 60;
            border.Width = 60;
            // The total inset stays at 5 across looks: default padding 5 + border 0, event arrival
            // 4 + 1, alarm 3 + 2, so the icon does not shift when the frame changes.
            border.Padding = MainBorderDefaultPadding;
            border.Child = CreateChildGrid();
            return border;
        }

        protected virtual Thickness MainBorderDefaultPadding => new Thickness(5);

        protected virtual Grid CreateChildGrid()
        {
            var grid = new Grid();
            var firstRow = new RowDefinition();
            // 48 is the 60-unit border height minus 5 padding on top and bottom.
            firstRow.Height = new GridLength(48);
            grid.RowDefinitions.Add(firstRow);

            Image mapElementImage = CreateIcon();
            Grid.SetRow(mapElementImage, 0);
            grid.Children.Add(mapElementImage);

            return grid;
        }

        private Image CreateIcon()
        {
            System.Windows.Controls.Image mapElementImage = new System.Windows.Controls.Image();
            mapElementImage.Stretch = Stretch.Uniform;
            mapElementImage.Source = ImageHelper.GetImageFromByteArray(MapElement2D.Icon);
            mapElementImage.Margin = new Thickness(8);
            return mapElementImage;
        }

        #endregion

        public void SetAppearanceForEventArrival()
        {
            // Invoke runs the change synchronously on the border's UI thread, so callers may be on
            // other threads; the flag is set only after that update has run.
            MainBorder.Dispatcher.Invoke(() =>
            {
                MainBorder.Background = new SolidColorBrush(Colors.LightGray);

                // While an alarm frame is shown only the background changes; the black frame is
                // applied later by ClearAppearanceWhichWasSetForAlarm if this flag is still set.
                if (!_isAppearanceForAlarm)
                    SetPaddingAndBorderForEventArrival();
            });
            _isAppearanceForEventArrival = true;
        }

        private void SetPaddingAndBorderForEventArrival()
        {
            MainBorder.Padding = CreateThicknessBySubstractingValue(MainBorderDefaultPadding, 1);
            MainBorder.BorderBrush = new SolidColorBrush(Colors.Black);
            MainBorder.BorderThickness = new Thickness(1);
        }

		public void SetAppearanceForAlarm()
		{
			// Repeat calls do nothing while the alarm look is already set.
			if (!_isAppearanceForAlarm)
			{
                MainBorder.Dispatcher.Invoke(() =>
                {
                    MainBorder.Padding = CreateThicknessBySubstractingValue(MainBorderDefaultPadding, 2);
                    MainBorder.BorderBrush = new SolidColorBrush(Colors.Red);
                    MainBorder.BorderThickness = new Thickness(2);
                });
				_isAppearanceForAlarm = true;
			}
		}

        /// <summary>
        /// Subtracts the same amount from all four sides, e.g. Thickness(5) with value 2 gives
        /// Thickness(3).
        /// </summary>
        private Thickness CreateThicknessBySubstractingValue(Thickness thickness, int value)
        {
            return new Thickness(thickness.Left - value,
                                thickness.Top - value,
                                thickness.Right - value,
                                thickness.Bottom - value);
        }

        public void ClearAppearanceWhichWasSetForAlarm()
        {
            MainBorder.Dispatcher.Invoke(
                () =>
                {
                    // Falls back to the black event-arrival frame if that state is still set,
                    // otherwise to no frame and padding 5.
                    if (_isAppearanceForEventArrival)
                        SetPaddingAndBorderForEventArrival();
                    else
                        RestoreToDefaultPaddingAndBorder();
                });
            _isAppearanceForAlarm = false;
        }

        private void RestoreToDefaultPaddingAndBorder()
        {
            MainBorder.Padding = MainBorderDefaultPadding;
            MainBorder.BorderBrush = null;
            MainBorder.BorderThickness = new Thickness(0);
        }

        public bool IsAlarmSet
        {
            get { return _isAppearanceForAlarm; }
        }

        public bool IsHotelRoom()
        {
            return MapElement2D.IsHotelRoom;
        }

        private void BorderMouseLeave(object sender, MouseEventArgs e)
        {
            OnMouseLeave(sender, e);
        }

        private void BorderMouseEnter(object sender, MouseEventArgs e)
        {
            OnMouseEnter(sender, e);
        }

        protected virtual void OnMouseLeave(object sender, MouseEventArgs e)
        {
            // The frame is kept while the left button is held and whenever an alarm is set, so the
            // red frame is never removed here; only the thickness is zeroed and the brush stays.
            if (e.LeftButton == MouseButtonState.Pressed || _isAppearanceForAlarm) return;
            var border = sender as Border;
            HideBorder(border);
        }

        protected virtual void OnMouseEnter(object sender, MouseEventArgs e)
        {
			// Raised before the alarm check, so it fires even when an alarm frame is shown.
			if (_isAppearanceForEventArrival)
				InvokeAppearanceForEventArrivalShouldBeCleared();

			if (!_isAppearanceForAlarm)
            {
                var border = sender as Border;
                // With an event-arrival frame already showing, this swaps its black brush for blue
                // at the same thickness.
                ShowSelectBorder(border);
            }
        }

        private void InvokeAppearanceForEventArrivalShouldBeCleared()
        {
            AppearanceForEventArrivalShouldBeCleared?.Invoke(this, new EventArgs());
        }

        public void ClearAppearanceWhichWasSetForEventArrival()
        {
            MainBorder.Dispatcher.Invoke(() =>
            {
                // Same grey that CreateMainBorder uses as the default background.
                MainBorder.Background = new SolidColorBrush(Color.FromRgb(130, 129, 127));
                if (!_isAppearanceForAlarm)
                {
                    MainBorder.Padding = MainBorderDefaultPadding;
                    MainBorder.BorderBrush = null;
                    MainBorder.BorderThickness = new Thickness(0);
                }
            });
            _isAppearanceForEventArrival = false;
        }

        private void ShowSelectBorder(Border border)
        {
            border.BorderThickness = new Thickness(1);
            // Padding is left unchanged, so on a default-looking element the inset grows from 5 to
            // 6.
            border.BorderBrush = new SolidColorBrush(Color.FromRgb(0, 148, 223));
        }

        public void ClearSelectBorder()
        {
            HideBorder(MainBorder);
        }

        private void HideBorder(Border border)
        {
            // Only the thickness is zeroed, so the last brush remains on the border.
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

        protected Border BorderContent
        {
            // Never returns null: before Init, or if Content is not a Border, a new detached
            // Border is returned, so setters on it change nothing visible and the size getters
            // report a fresh Border's values (Width NaN, ActualWidth 0).
            get { return Content == null ? new Border() : (Content as Border) ?? new Border(); }
        }

        public double ActualWidth
        {
            get { return BorderContent.ActualWidth; }
        }

        public double ActualHeight
        {
            get { return BorderContent.ActualHeight; }
        }

        public double Width
        {
            get { return BorderContent.Width; }
        }

        public double Height
        {
            get { return BorderContent.Height; }
        }

        public short ObjectType
        {
            get { return MapElement2D.ObjectType; }
        }

        public string ObjectTypeName
        {
            get { return MapElement2D.ObjectTypeName; }
        }

        public int ObjectId
        {
            get { return MapElement2D.ObjectId; }
        }

        public string ObjectName
        {
            get { return MapElement2D.ObjectName; }
        }

        public string DisplayName
        {
            // For a CCTV device the type name prefixes the object name; otherwise the id is
            // bracketed, e.g. ObjectId 12 and ObjectName "Door" give "[12]: Door".
            get { return ObjectType == (short)SystemObjectTypes.CctvDevice ? "{0}: {1}".FormatWith(SystemObjectNames.CctvDevice, ObjectName) : "[{0}]: {1}".FormatWith(ObjectId, ObjectName); }
        }

        public string Tag
        {
            get { return MapElement2D.Tag; }
        }
    }
}
