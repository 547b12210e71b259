/*
 * Declares the edit dialog for an output assignment on access doors, with members mirroring the
 * add dialog. FillControls receives the AccessDoorOutput being edited together with the time
 * units. The Enable methods switch groups of controls, the Set methods preselect values, and the
 * read-only properties return the user's choices. Change notifications go to the
 * IAccessDoorOutputEditViewEvents instance in EventsHandler.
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
    /// Представление редактирования назначения дверям контроллера выхода
    /// </summary>
    public interface IAccessDoorOutputEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IOutputAssignViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessDoorOutputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes the existing AccessDoorOutput along with the time unit list, and the edit view has
        /// no SetDefaultValues.
        /// </summary>
        void FillControls(AccessDoorOutput accessDoorOutput, IList<ListItem> timeUnits);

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

        void SetFunction(int? functionId);
        void SetNumberOfCycles(int numberOfCycles);
        /// <summary>
        /// Sets the timer as an int, while its unit is set on its own through
        /// SetOutputTimerTimeUnit.
        /// </summary>
        void SetOutputTimer(int outputtimerValue);
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);
        /// <summary>
        /// Takes OutputTriggeringMode, although TriggeringMode is read back as a byte.
        /// </summary>
        void SetTriggeringMode(OutputTriggeringMode triggeringMode);
        void SetOutputName(int outputId, string outputName);
        /// <summary>
        /// Takes the SignalTypes enumeration, while the SignalType property returns an int.
        /// </summary>
        void SetSignalType(SignalTypes signalType);

        void AddOutputAndSelectIt(Output output);

        void PrepareModulationTypeControlForDisableTriggeringMode();

        /// <summary>
        /// These getters match the add view one for one, so the same code can read either dialog's
        /// values.
        /// </summary>
        int OutputID { get; }
        int FunctionCode { get; }
        byte OutputTimmerTimeUnit { get; }
        int OutputTimmer { get; }
        string Pattern { get; }
        byte Priority { get; }
        int SwitchingFrequency { get; }
        byte TriggeringMode { get; }
        int NumberOfCycles { get; }
        int SignalType { get; }
    }
}
