using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Dialog that links an output to an alarm zone; the presenter fills its lists and reads the
    /// chosen values back through the getters.
    /// </summary>
    public interface IAlarmZoneOutputAddView : IAddView, IAddViewLocalizableElements, IOutputAssignViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the dialog is used, so the view can raise its events.
        /// </summary>
        IAlarmZoneOutputAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillControls(IList<ListItem> timeUnits);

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
        /// Updates user interface
        /// </summary>
        void FillSignalTypes(IList<SignalType> signalTypes);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void EnableModulationSettings(bool enable);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void EnableNumberOfCycles(bool enable);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void EnableModulationType(bool enable);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void SetDefaultValues(OutputLinkDefault outputLinkDefault);

        /// <summary>
        /// Updates current entity
        /// </summary>
        void SetFunction(int? functionId);

        /// <summary>
        /// Updates user interface of current entity
        /// </summary>
        void SetNumberOfCycles(int numberOfCycles);

        /// <summary>
        /// Updates user interface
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
        /// Updates user interface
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
        /// Time unit for OutputTimmer, as the byte code of the selected unit.
        /// </summary>
        byte OutputTimmerTimeUnit { get; }

        /// <summary>
        /// Timer value counted in OutputTimmerTimeUnit.
        /// </summary>
        int OutputTimmer { get; }

        string Pattern { get; }

        byte Priority { get; }

        int SwitchingFrequency { get; }

        /// <summary>
        /// Triggering mode as a byte code, the same value SetTriggeringMode sets through the enum.
        /// </summary>
        byte TriggeringMode { get; }

        int NumberOfCycles { get; }

        /// <summary>
        /// Signal type as an int, the same value SetSignalType sets through the enum.
        /// </summary>
        int SignalType { get; }
    }
}
