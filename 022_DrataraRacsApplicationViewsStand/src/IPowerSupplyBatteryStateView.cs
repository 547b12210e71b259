/*
 * Shows a power supply name and a voltage, both passed in as ready-made strings, on an
 * assign-style view whose events add a single close callback to the inherited assign-view events.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPowerSupplyBatteryStateView : IAssignView, IPowerSupplyBatteryStateViewLocalizableElements
    {
        IPowerSupplyBatteryStateViewEvents EventsHandler { get; set; }

        void FillControlPowerSupplyName(string powerSupplyName);
        /// <summary>
        /// Takes a string rather than a number, so the caller must apply any formatting or units to
        /// the voltage before passing it.
        /// </summary>
        void FillControlVoltage(string voltage);
    }

    public interface IPowerSupplyBatteryStateViewEvents : IAssignViewEvents
    {
        void OnCloseCommand();
    }

    public interface IPowerSupplyBatteryStateViewLocalizableElements
    {
        string GroupGeneralText { set; }
        string LabelPowerSupplyName { set; }
        string LabelVoltageCaption { set; }
        string ButtonCloseText { set; }
    }
}
