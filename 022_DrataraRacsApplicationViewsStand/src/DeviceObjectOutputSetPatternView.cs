/*
 * Defines the dialog that sets an output pattern on a device object, along with its handler
 * callbacks. Fill calls load the choice lists, and enable and set calls adjust individual
 * controls. Change callbacks report edits to the triggering mode, time, time unit, signal type and
 * modulation parameters. Getters return the chosen settings.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Core.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Enumerations;
    using System.Collections.Generic;

    public interface IDeviceObjectOutputSetPatternViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
        void OnTriggeringModeChanged();
        void OnTriggeringTimeChanged();
        void OnTriggeringTimeUnitChanged();
        void OnSignalTypeChanged();
        void OnModulationParameterChanged();
    }

    public interface IDeviceObjectOutputSetPatternView
        : Dratara.Application.Views.StandardView.Core.IEditView,
        Dratara.Application.Views.Core.IDialog,
        Dratara.Application.Views.Core.IBaseView,
        Dratara.Application.Commands.ICommandSource,
        Dratara.Application.Views.Core.IDialogLocalizableElements,
        Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements,
        IDeviceObjectOutputSetPatternViewLocalizableElements,
        Common.IOutputAssignViewLocalizableElements
    {
        IDeviceObjectOutputSetPatternViewEvents EventsHandler { get; set; }

        void FillControls(IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        void FillTriggeringMode(IList<ListItem> triggeringModes);
        void SelectFirstTriggeringMode();
        void EnableOutputTimmerFileds(bool enable);
        void FillSignalTypes(IList<SignalType> signalTypes);
        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);
        void EnableModulationSettings(bool enable);
        void EnableNumberOfCycles(bool enable);
        void EnableModulationType(bool enable);
        /// <summary>
        /// setPriority is optional and true when omitted, so a caller that must leave the priority
        /// alone has to pass false explicitly.
        /// </summary>
        void SetDefaultValues(OutputLinkDefault outputLinkDefault, bool setPriority = true);
        void SetNumberOfCycles(int numberOfCycles);
        void SetOutputTimer(int outputTimerValue);
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);
        void SetTriggeringMode(OutputTriggeringMode triggeringMode);
        void SetSignalType(SignalTypes signalType);
        void SetOutputName(int outputId, string outputName);
        void PrepareModulationTypeControlForDisableTriggeringMode();
        /// <summary>
        /// Counterpart of UnblockSettingsAndRestoreControlValues; the flag decides whether current
        /// control values are kept for that later restore.
        /// </summary>
        void BlockSettingsAndSetTextToControls(bool withSavingControlValues);
        void UnblockSettingsAndRestoreControlValues();

        /// <summary>
        /// Getter types do not all match the setters. The time unit is a byte in both, but the
        /// triggering mode is read as a byte rather than OutputTriggeringMode, and the signal type
        /// as an int rather than SignalTypes. Convert a read value before passing it back.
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
    /// Declares no members; the view still inherits Common.IOutputAssignViewLocalizableElements
    /// alongside it.
    /// </summary>
    public interface IDeviceObjectOutputSetPatternViewLocalizableElements
    {
    }
}
