/*
 * Callbacks for the output add screen. They cover changes to triggering mode, time, time unit,
 * signal type, modulation parameter, output and function, plus test and navigation.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOutputAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnTriggeringModeChanged();
        void OnTriggeringTimeChanged();
        void OnTriggeringTimeUnitChanged();
        void OnSignalTypeChanged();
        void OnModulationParameterChanged();
        void OnOutputChanged();
        void OnFunctionChanged();
        void OnShowOutputAddView();
        void OnShowOutputEditView();
    }
}
