// The plainest working form of the edit dialog of one of a main board's outputs, which no file holds
// (see MainBoardOutputPlainEditView).
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output of a main board as it is assigned: the output, its function and settings.</summary>
    public class MainBoardOutputEditView : MainBoardOutputPlainEditView, IMainBoardOutputEditView
    {
        public new IMainBoardOutputEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IMainBoardOutputEditViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
        protected override void OnFunctionChanged() => EventsHandler?.OnFunctionChanged();

        public void FillControls(MainBoardOutput mainBoardOutput, IList<ListItem> timeUnits)
        {
            ShowAssignment(mainBoardOutput.OutputID, mainBoardOutput.FunctionCode, timeUnits);
            ShowSettings(mainBoardOutput.Priority, mainBoardOutput.TriggeringMode, mainBoardOutput.OutputTimer, mainBoardOutput.OutputTimerTimeUnit, mainBoardOutput.SignalType, mainBoardOutput.SwitchingFrequency,
                mainBoardOutput.Pattern, mainBoardOutput.NumberOfCycles);
            FillComboParameterValue(mainBoardOutput.ParameterValue);
        }
    }
}
