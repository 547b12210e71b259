/*
 * Contract for the dialog that creates an access-point output assignment. Fill methods load time
 * units, switching frequencies, outputs, functions, triggering modes, signal types and cycle
 * counts. Set methods preset the function, timer, triggering mode, signal type and defaults, and
 * read-only properties return the chosen output, function code, timer, pattern, priority,
 * frequency, mode, cycle count, signal type and parameter value. Enable methods switch the timer,
 * modulation and parameter controls, and EventsHandler receives user actions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointOutputAddView : IAddView, IDialog, IAccessPointOutputAssignViewLocalizableElements
    {
        IAccessPointOutputAddViewEvents EventsHandler { get; set; }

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
        /// setPriority is optional and defaults to true when it is left out.
        /// </summary>
        void SetDefaultValues(OutputLinkDefault outputLinkDefault, bool setPriority = true);

        void SetFunction(int? functionId);

        void SetNumberOfCycles(int numberOfCycles);

        void SetOutputTimer(int outputTimerValue);

        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);

        void SetTriggeringMode(OutputTriggeringMode triggeringMode);

        void SetSignalType(SignalTypes signalType);

        void SetOutputName(int outputId, string outputName);

        void AddOutputAndSelectIt(Output output);

        void PrepareModulationTypeControlForDisableTriggeringMode();

        /// <summary>
        /// This takes a bool that decides whether control values are saved, while
        /// UnblockSettingsAndRestoreControlValues takes no argument.
        /// </summary>
        void BlockSettingsAndSetTextToControls(bool withSavingControlValues);

        void UnblockSettingsAndRestoreControlValues();

        int OutputID { get; }

        int FunctionCode { get; }

        /// <summary>
        /// The timer is read as a byte time unit plus an int amount, matching the separate
        /// SetOutputTimerTimeUnit and SetOutputTimer calls.
        /// </summary>
        byte OutputTimmerTimeUnit { get; }

        int OutputTimmer { get; }

        string Pattern { get; }

        byte Priority { get; }

        int SwitchingFrequency { get; }

        byte TriggeringMode { get; }

        int NumberOfCycles { get; }

        /// <summary>
        /// This is returned as an int, while SetSignalType takes a SignalTypes value.
        /// </summary>
        int SignalType { get; }

        int? ParameterValue { get; }

        void FillParameterValues(IEnumerable<ParameterValue> values);

        void ClearAndDisableParameterSettings();

        void EnableParameterSettings();

        void SetParameterLabel(string labelText);
    }
}
