using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Application.Views.StandardView.Common;
using IEditView = Dratara.Application.Views.StandardView.Core.IEditView;
using IEditViewLocalizableElements = Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Dialog that edits an existing alarm zone output link; it mirrors the add dialog but starts
    /// from the stored link.
    /// </summary>
    public interface IAlarmZoneOutputEditView : IEditView, IEditViewLocalizableElements, IOutputAssignViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the dialog is used, so the view can raise its events.
        /// </summary>
        IAlarmZoneOutputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillControls(AlarmZoneOutput alarmZoneOutput, IList<ListItem> timeUnits);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillOutputs(IList<Output> outputs);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillFunctions(IList<Function> functions);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillTriggeringMode(IList<ListItem> triggeringModes);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void SelectFirstTriggeringMode();

        /// <summary>
        /// Updates user interface
        /// </summary>
        void EnableOutputTimmerFileds(bool enable);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void FillSignalTypes(IList<SignalType> signalTypes);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void EnableModulationSettings(bool enable);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void EnableNumberOfCycles(bool enable);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void EnableModulationType(bool enable);

        /// <summary>
        /// Updates current entity
        /// </summary>
        void SetFunction(int? functionId);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void SetNumberOfCycles(int numberOfCycles);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void SetOutputTimer(int outputTimerValue);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void SetTriggeringMode(OutputTriggeringMode triggeringMode);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void SetSignalType(SignalTypes signalType);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void SetOutputName(int outputId, string outputName);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void AddOutputAndSelectIt(Output output); 

        /// <summary>
        /// Updates user interface
        /// </summary>
        void PrepareModulationTypeControlForDisableTriggeringMode();

        /// <summary>
        /// Id of the selected output.
        /// </summary>
        int OutputID { get; }
        int FunctionCode { get; }

        /// <summary>
        /// Time unit
        /// </summary>
        byte OutputTimmerTimeUnit { get; }

        /// <summary>
        /// Time in time unit
        /// </summary>
        int OutputTimmer { get; }

        string Pattern { get; }

        byte Priority { get; }

        int SwitchingFrequency { get; }

        /// <summary>
        /// Triggering mode as a byte code of OutputTriggeringMode.
        /// </summary>
        byte TriggeringMode { get; }

        int NumberOfCycles { get; }

        /// <summary>
        /// Signal type as an int code of SignalTypes.
        /// </summary>
        int SignalType { get; }
    }
}
