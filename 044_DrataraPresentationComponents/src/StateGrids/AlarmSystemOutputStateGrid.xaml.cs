/*
 * Paints one border with the colour RacsSystemColors gives for an alarm system output's active
 * state, running the update on the border's UI thread and blocking the caller until the new brush
 * is set.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Dratara.Domain.Core.Enumerations;
using Dratara.Racs.Domain.MainModule.Colors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components.StateGrids
{
    public partial class AlarmSystemOutputStateGrid
    {
        public AlarmSystemOutputStateGrid()
        {
            InitializeComponent();
        }

        public void UpdateAlarmSystemOutputActiveState(BooleanObjectState activeState)
        {
            StateBorder.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                var drawingColor = RacsSystemColors.GetFor(AlarmSystemOutputState.Active, activeState);

                StateBorder.Background = new SolidColorBrush(drawingColor.ToMediaColor());
            }));
        }
    }
}
