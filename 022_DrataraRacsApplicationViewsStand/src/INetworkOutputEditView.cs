using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network Output edit view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkOutputEditView : IEditView<INetworkOutputEditViewEvents>, IOutputAssignViewLocalizableElements
    {
        /// <summary>
        /// Loads the stored output together with the time units its timer value is expressed in.
        /// </summary>
        void FillControls(NetworkOutput networkOutput, IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
        void FillTriggeringMode(IList<ListItem> triggeringModes);
        /// <summary>
        /// The Enable methods take a flag, so one call both enables and disables; the presenter
        /// calls them from the change events below.
        /// </summary>
        void EnableOutputTimmerFileds(bool enable);
        void FillSignalTypes(IList<SignalType> signalTypes);
        void EnableModulationSettings(bool enable);
        void EnableNumberOfCycles(bool enable);
        void EnableModulationType(bool enable);

        /// <summary>
        /// A null functionId is allowed by the nullable type and leaves no function selected.
        /// </summary>
        void SetFunction(int? functionId);
        void SetNumberOfCycles(int numberOfCycles);
        void SetTriggeringMode(OutputTriggeringMode triggeringMode);
        /// <summary>
        /// Called when the triggering mode disables modulation, so the modulation type control is
        /// reset accordingly.
        /// </summary>
        void PrepareModulationTypeControlForDisableTriggeringMode();

        int OutputID { get; }
        int FunctionCode { get; }

        /// <summary>
        /// Byte-typed values are read back as raw codes; the time unit applies to OutputTimmer.
        /// </summary>
        byte OutputTimmerTimeUnit { get; }
        int OutputTimmer { get; }
        string Pattern { get; }
        byte Priority { get; }
        int SwitchingFrequency { get; }
        byte TriggeringMode { get; }
        int NumberOfCycles { get; }
        int SignalType { get; }
    }

    /// <summary>
    /// Defines signals (events) that Network Output edit view can raise.
    /// </summary>
    public interface INetworkOutputEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Signals (Requests) action for testing executiing of specifed Network Output.
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Triggering mode, time and unit changes let the presenter re-run the enabling rules for
        /// the timer and modulation fields.
        /// </summary>
        void OnTriggeringModeChanged();
        void OnTriggeringTimeChanged();
        void OnTriggeringTimeUnitChanged();
        /// <summary>
        /// Raised when the signal type changes so the presenter can enable or disable the
        /// modulation settings and cycle count.
        /// </summary>
        void OnSignalTypeChanged();
        void OnOutputChanged();
        void OnFunctionChanged();
    }
}
