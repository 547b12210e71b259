/*
 * Declares the contract for the access point output edit screen. The presenter pushes lists and
 * values into the view through the Fill, Set and Enable members and reads the user's choices back
 * through the read-only properties. The view reports user actions to the object held in
 * EventsHandler. Several values go in as enums but come back as primitives: SetTriggeringMode
 * takes an OutputTriggeringMode and SetSignalType a SignalTypes value, while TriggeringMode reads
 * back a byte and SignalType an int.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessPointOutputEditView

  public interface IAccessPointOutputEditView : IEditView, IAccessPointOutputAssignViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessPointOutputEditViewEvents EventsHandler { get; set; }

    /// <summary>
    /// Takes the output being edited together with the time unit choices; outputs, functions,
    /// triggering modes and the other lists each arrive through their own Fill call.
    /// </summary>
    void FillControls(AccessPointOutput accessPointOutput, IList<ListItem> timeUnits);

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
    /// The id is nullable, so null is a valid argument and stands for no function.
    /// </summary>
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
    /// Its only input is the flag; UnblockSettingsAndRestoreControlValues below is the matching
    /// call with no arguments.
    /// </summary>
    void BlockSettingsAndSetTextToControls(bool withSavingControlsValues);

    void UnblockSettingsAndRestoreControlValues();
    void SetDefaultValuesForLedBuzzer(OutputLinkDefault outputLinkTemplate);

    /// <summary>
    /// The events interface declares a matching OnViewFilled callback.
    /// </summary>
    void NotifyViewFilled();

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

    /// <summary>
    /// Nullable, unlike the other read-back values, so a reader must handle null.
    /// </summary>
    int? ParameterValue { get; }

    /// <summary>
    /// Together with the three members below, these handle the parameter settings: filling values,
    /// clearing and disabling, enabling again, and setting the label text.
    /// </summary>
    void FillParameterValues(IEnumerable<ParameterValue> values);

    void ClearAndDisableParameterSettings();

    void EnableParameterSettings();

    void SetParameterLabel(string labelText);
  }

  #endregion
}
