/*
 * Displays seven hotel room flags, such as do not disturb, make up room and checked in, as
 * coloured borders. Every setter takes a HotelRoomFlagState, switches to the dispatcher that owns
 * its border, turns the state into a colour through the single GetColorForState helper and
 * replaces the border's background with a new brush. Because all flags go through the same helper,
 * equal states give equal colours on all seven borders; the setters share no fields and can be
 * called in any order once the constructor has run.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components.StateGrids
{
    public partial class HotelRoomStateGrid
    {
        public HotelRoomStateGrid()
        {
            // Creates the named borders the setters use; a setter called before this would find
            // its border field null.
            InitializeComponent();
        }

        public void SetDoNotDisturb(HotelRoomFlagState value)
        {
            // Invoke waits until the UI thread has run the callback, so when the setter returns
            // the border already shows the new colour.
            DoNotDisturbStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = GetColorForState(value);

                // The brush is built here on the UI thread, which then owns it, rather than on the
                // caller's thread.
                DoNotDisturbStateBorder.Background = new SolidColorBrush(drawingColor);
            }));
        }

        public void SetCallAssistance(HotelRoomFlagState value)
        {
            CallAssistanceStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = GetColorForState(value);

                CallAssistanceStateBorder.Background = new SolidColorBrush(drawingColor);
            }));
        }

        public void SetMakeUpRoom(HotelRoomFlagState value)
        {
            MakeUpRoomStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = GetColorForState(value);

                MakeUpRoomStateBorder.Background = new SolidColorBrush(drawingColor);
            }));
        }

        public void SetCallService(HotelRoomFlagState value)
        {
            CallServiceStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = GetColorForState(value);

                CallServiceStateBorder.Background = new SolidColorBrush(drawingColor);
            }));
        }

        public void SetCheckedIn(HotelRoomFlagState value)
        {
            CheckedInStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = GetColorForState(value);

                CheckedInStateBorder.Background = new SolidColorBrush(drawingColor);
            }));
        }

        public void SetCafeteria(HotelRoomFlagState value)
        {
            CafeteriaStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = GetColorForState(value);

                CafeteriaStateBorder.Background = new SolidColorBrush(drawingColor);
            }));
        }

        public void SetLuggage(HotelRoomFlagState value)
        {
            LuggageStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = GetColorForState(value);

                LuggageStateBorder.Background = new SolidColorBrush(drawingColor);
            }));
        }

        #region Metody pomocnicze

        /// <summary>
        /// Converts the domain colour to a WPF media colour, the type that SolidColorBrush takes.
        /// </summary>
        private System.Windows.Media.Color GetColorForState(HotelRoomFlagState hotelRoomFlagState)
        {
            return RacsSystemColors.GetFor(hotelRoomFlagState).ToMediaColor();
        }

        #endregion
    }
}
