/*
 * Declares the add dialog for assigning an output to access doors. The Fill methods load time
 * units, switching frequencies, outputs, functions, triggering modes, signal types and cycle
 * counts. The Enable methods switch groups of controls on or off, and the Set methods preselect
 * values. The read-only properties return what the user chose, and change notifications go to the
 * IAccessDoorOutputAddViewEvents instance held in EventsHandler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление добавления назначения дверям контроллера выхода
    /// </summary>
    public interface IAccessDoorOutputAddView : IAddView, IDialog, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IOutputAssignViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessDoorOutputAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Here FillControls takes only the time units, unlike the edit view, which also takes the
        /// AccessDoorOutput being edited.
        /// </summary>
        void FillControls(IList<ListItem> timeUnits);

        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);

        void FillOutputs(IList<Output> outputs);

        void FillFunctions(IList<Function> functions);

        void FillTriggeringMode(IList<ListItem> triggeringModes);
        void SelectFirstTriggeringMode();

        void EnableOutputTimmerFileds(bool enable);

        void FillSignalTypes(IList<SignalType> signalTypes);
        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);

        void EnableModulationSettings(bool enable);
        void EnableNumberOfCycles(bool enable);
        void EnableModulationType(bool enable);

        /// <summary>
        /// Prefills the dialog from an OutputLinkDefault, a member that only the add view declares,
        /// not the edit view.
        /// </summary>
        void SetDefaultValues(OutputLinkDefault outputLinkDefault);
        void SetFunction(int? functionId);
        void SetNumberOfCycles(int numberOfCycles);
        void SetOutputTimer(int outputtimerValue);
        /// <summary>
        /// The time unit travels as a byte, both into this setter and out of OutputTimmerTimeUnit.
        /// </summary>
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);
        /// <summary>
        /// Takes the OutputTriggeringMode enumeration, yet TriggeringMode is read back as a plain
        /// byte.
        /// </summary>
        void SetTriggeringMode(OutputTriggeringMode triggeringMode);
        /// <summary>
        /// Takes the SignalTypes enumeration, while the SignalType property returns an int.
        /// </summary>
        void SetSignalType(SignalTypes signalType);
        void SetOutputName(int outputId, string outputName);

        void AddOutputAndSelectIt(Output output);

        void PrepareModulationTypeControlForDisableTriggeringMode();

        int OutputID { get; }
        int FunctionCode { get; }
        byte OutputTimmerTimeUnit { get; }
        int OutputTimmer { get; }
        string Pattern { get; }
        byte Priority { get; }
        int SwitchingFrequency { get; }
        /// <summary>
        /// Read as a byte, matching the raw value rather than the OutputTriggeringMode type used by
        /// SetTriggeringMode.
        /// </summary>
        byte TriggeringMode { get; }
        int NumberOfCycles { get; }
        int SignalType { get; }
    }
}
