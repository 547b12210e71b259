/*
 * Shows a door's lock mode and open state as the background colours of two independent borders.
 * Each setter runs on its border's dispatcher, where the GetColorForState overload picked by the
 * argument type looks the colour up in RacsSystemColors and converts it to a WPF colour.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Presentation.Components.StateGrids
{
    public partial class DoorStateGrid
    {
        public DoorStateGrid()
        {
            InitializeComponent();
        }

        public void SetDoorLockMode(DoorLockMode doorLockMode)
        {
            // The colour lookup and brush creation both run inside the callback, so the brush
            // belongs to the UI thread and the caller waits until the border is repainted.
            DoorLockModeBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var color = GetColorForState(doorLockMode);

                DoorLockModeBorder.Background = new SolidColorBrush(color);
            }));
        }

        public void SetDoorOpenState(DoorOpenState doorOpenState)
        {
            DoorOpenStateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var color = GetColorForState(doorOpenState);

                DoorOpenStateBorder.Background = new SolidColorBrush(color);
            }));
        }

        #region Metody pomocnicze

        private System.Windows.Media.Color GetColorForState(DoorLockMode doorLockMode)
        {
            return RacsSystemColors.GetFor(doorLockMode).ToMediaColor();
        }

        private System.Windows.Media.Color GetColorForState(DoorOpenState doorOpenState)
        {
            return RacsSystemColors.GetFor(doorOpenState).ToMediaColor();
        }

        #endregion
    }
}
