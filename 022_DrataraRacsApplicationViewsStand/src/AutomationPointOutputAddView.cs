/*
 * Declares the screen that assigns an output to an automation point. The handler is told of
 * changes to triggering mode, triggering time and its unit, signal type, modulation parameters,
 * output and function, and it can open add or edit screens for outputs. The view is filled with
 * time units, frequencies, outputs, functions, modes, signal types and cycle counts, and its
 * getters return the chosen settings.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;

    using Dratara.Domain.Core.Entities;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView.Common;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Enumerations;

    public interface IAutomationPointOutputAddViewEvents : IAddViewEvents
    {
        // Events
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

    public interface IAutomationPointOutputAddView : IAddView, IOutputAssignViewLocalizableElements
    {
        // Event handler
        new IAutomationPointOutputAddViewEvents EventsHandler { get; set; }

        // Controls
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
        /// Only the add view takes an OutputLinkDefault to preset its fields; the edit view is
        /// filled from an existing AutomationPointOutput instead.
        /// </summary>
        void SetDefaultValues(OutputLinkDefault outputLinkDefault);
        void SetFunction(int? functionId);
        void SetNumberOfCycles(int numberOfCycles);
        void SetOutputTimer(int outputTimerValue);
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);
        /// <summary>
        /// These setters take enum types, while the TriggeringMode and SignalType getters below
        /// return byte and int, so callers convert between the two forms.
        /// </summary>
        void SetTriggeringMode(OutputTriggeringMode triggeringMode);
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
        byte TriggeringMode { get; }
        int NumberOfCycles { get; }
        int SignalType { get; }
    }
}
