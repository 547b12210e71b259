/*
 * Declares the view contracts for the power supply screens: a list view, a master–details view,
 * add and edit views for power supply output links, and optimistic-concurrency views for outputs
 * and for power supplies. Each view interface extends a shared base view plus one or more
 * localizable-element interfaces, whose string properties receive caption text. Each also exposes
 * an EventsHandler property; the object assigned there receives the view's notifications. The add
 * and edit output views are loaded through Fill* methods with lookup lists and adjusted through
 * Set*, Enable* and Clear* calls, and the entered values are read back through get-only
 * properties. Those two views declare the same members except in how they are first loaded: the
 * add view takes an OutputLinkDefault through SetDefaultValues, while the edit view receives the
 * existing PowerSupplyOutput in FillControls.
 */
#region Using directives

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using EventHandler = System.EventHandler;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    #region PowerSuplyListView

    /// <summary>
    /// Caption texts for the power supply list view. The two grid column captions have getters, so
    /// they can be read back; the two button texts are set-only and can only be pushed into the
    /// view.
    /// </summary>
    public interface IPowerSupplyListViewLocalizableElements
    {
        #region Properties

        string GridColumnAccessControllerCaption { get; set; }
        string GridColumnDeviceObjectCaption { get; set; }
        string ButtonExecuteRemoteCommandText { set; }
        string ButtonShowBatteryVoltageText { set; }

        #endregion

    }

    /// <summary>
    /// Notifications from the power supply list view on top of the shared list events: one for each
    /// of the two buttons captioned in the interface above, plus OnTestCommand.
    /// </summary>
    public interface IPowerSupplyListViewEvents : IListViewEvents
    {
        #region Methods

        void OnTestCommand();
        void OnExecuteRemoteCommand();
        void OnShowBatteryVoltage();

        #endregion
    }

    #endregion

    #region PowerSuplyMasterDetailsView

    /// <summary>
    /// Set-only texts for the master–details layout: two group headers and four tab captions
    /// (details, inputs, outputs, control commands).
    /// </summary>
    public interface IPowerSupplyMasterDetailsViewLocalizableElements
    {
        #region Properties

        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabInputsText { set; }
        string TabOutputsText { set; }
        string TabControlCommandsText { set; }

        #endregion

    }

    public interface IPowerSupplyMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        #region Methods

        void OnTestCommand();

        #endregion
    }

    /// <summary>
    /// Because this view inherits its own localizable-elements interface, a single object receives
    /// both the caption texts and the EventsHandler.
    /// </summary>
    public interface IPowerSupplyMasterDetailsView : IMasterDetailsView, IPowerSupplyMasterDetailsViewLocalizableElements
    {
        #region Properties

        IPowerSupplyMasterDetailsViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Each method hides one tab. This contract declares no matching method to show a tab
        /// again.
        /// </summary>
        void HideInputsTab();
        void HideOutputsTab();
        void HideFunctionKeysTab();

        #endregion
    }

    #endregion

    #region PowerSuplyOutputAssignView

    /// <summary>
    /// Adds parameter-related captions to the general output-assign captions. Both the add and the
    /// edit output views inherit this interface, so a member added here must be implemented by
    /// both.
    /// </summary>
    public interface IPowerSupplyOutputAssignViewLocalizableElements :
        IOutputAssignViewLocalizableElements
    {
        string GroupParameterSettingsText { set; }
        string LabelParameterOutputNumber { get; set; }
        string LabelParameterDisabledText { get; set; }
    }

    #endregion

    #region PowerSuplyOutputListView

    /// <summary>
    /// Notifications from the output list view; beyond the shared list events it adds only
    /// OnTestCommand.
    /// </summary>
    public interface IPowerSupplyOutputListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// List view of the output links that belong to a power supply. The links arrive as an array
    /// through FillControls, while the output and function lookup lists are supplied separately
    /// through FillOutputs and FillFunctions.
    /// </summary>
    public interface IPowerSupplyOutputListView : IListView, IListViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        #region Properties

        IPowerSupplyOutputListViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        void FillControls(PowerSupplyOutput[] powerSupplyOutputs);
        void FillOutputs(System.Collections.Generic.IList<Output> outputs);
        void FillFunctions(System.Collections.Generic.IList<Function> functions);

        #endregion
    }

    #endregion

    #region PowerSuplyOutputAddView

    /// <summary>
    /// Notifications the add view sends to its handler: one for each input named in the method
    /// (triggering mode, triggering time, time unit, signal type, modulation parameter, output,
    /// function), plus requests to show the output add or output edit view.
    /// </summary>
    public interface IPowerSupplyOutputAddViewEvents : IAddViewEvents
    {
        #region Methods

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
        #endregion
    }

    /// <summary>
    /// Add view for a power supply output link. It combines the generic add captions with the
    /// output-assign and parameter captions from IPowerSupplyOutputAssignViewLocalizableElements.
    /// </summary>
    public interface IPowerSupplyOutputAddView : IAddView, IAddViewLocalizableElements, IPowerSupplyOutputAssignViewLocalizableElements
    {
        #region Properties

        IPowerSupplyOutputAddViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Here FillControls takes only the time-unit list; the edit view's FillControls also takes
        /// the PowerSupplyOutput being edited.
        /// </summary>
        void FillControls(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> timeUnits);

        void FillSwitchingFrequencies(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> switchingFrequencies);

        void FillOutputs(System.Collections.Generic.IList<Output> outputs);

        void FillFunctions(System.Collections.Generic.IList<Function> functions);

        void FillTriggeringMode(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> triggeringModes);

        /// <summary>
        /// Selects the first entry in the list loaded by FillTriggeringMode.
        /// </summary>
        void SelectFirstTriggeringMode();

        void EnableOutputTimmerFileds(bool enable);

        void FillSignalTypes(System.Collections.Generic.IList<SignalType> signalTypes);

        void FillNumberOfCyclesValues(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ParameterValue> numberOfCyclesValues);

        void EnableModulationSettings(bool enable);

        void EnableNumberOfCycles(bool enable);

        void EnableModulationType(bool enable);

        /// <summary>
        /// Loads the initial control values from an OutputLinkDefault; the edit view has no
        /// counterpart to this method.
        /// </summary>
        void SetDefaultValues(OutputLinkDefault outputLinkDefault);

        /// <summary>
        /// The function id is nullable, so callers may pass null here.
        /// </summary>
        void SetFunction(int? functionId);

        void SetNumberOfCycles(int numberOfCycles);

        void SetOutputTimer(int outputTimerValue);

        /// <summary>
        /// The time unit is written as a byte and read back as a byte through OutputTimmerTimeUnit,
        /// so the two use the same representation.
        /// </summary>
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);

        /// <summary>
        /// Triggering mode is written as an OutputTriggeringMode enum but read back through
        /// TriggeringMode as a byte, so callers moving a value between the two must cast.
        /// </summary>
        void SetTriggeringMode(Dratara.Racs.Domain.MainModule.Enumerations.OutputTriggeringMode triggeringMode);

        /// <summary>
        /// Signal type is likewise written as a SignalTypes enum but read back through SignalType
        /// as an int.
        /// </summary>
        void SetSignalType(SignalTypes signalType);

        /// <summary>
        /// Sets a display name for the output identified by outputId.
        /// </summary>
        void SetOutputName(int outputId, string outputName);

        /// <summary>
        /// Adds one Output to the view's output choices and selects it, so a caller does not need
        /// to reload the whole list through FillOutputs.
        /// </summary>
        void AddOutputAndSelectIt(Output output);

        void PrepareModulationTypeControlForDisableTriggeringMode();

        /// <summary>
        /// Get-only properties that return the values currently entered in the view.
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

        /// <summary>
        /// ParameterValue is the only nullable getter, so a view can report that no parameter value
        /// is chosen.
        /// </summary>
        int? ParameterValue { get; }

        /// <summary>
        /// Unlike the other Fill* methods, this one takes an IEnumerable instead of an IList, so
        /// the view can only enumerate the values.
        /// </summary>
        void FillParameterValues(System.Collections.Generic.IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values);

        /// <summary>
        /// ClearAndDisableParameterSettings and EnableParameterSettings form a pair;
        /// SetParameterLabel supplies the caption text for the parameter input.
        /// </summary>
        void ClearAndDisableParameterSettings();

        void EnableParameterSettings();

        void SetParameterLabel(string labelText);

        #endregion
    }

    #endregion

    #region PowerSuplyOutputEditView

    /// <summary>
    /// Has the same notifications as the add view's events, but builds on IEditViewEvents.
    /// </summary>
    public interface IPowerSupplyOutputEditViewEvents : IEditViewEvents
    {
        #region Methods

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
        #endregion
    }

    /// <summary>
    /// Edit counterpart of the output add view, with the same getters, Fill*, Set* and Enable*
    /// members.
    /// </summary>
    public interface IPowerSupplyOutputEditView : IEditView, IEditViewLocalizableElements, IPowerSupplyOutputAssignViewLocalizableElements
    {
        #region Properties

        IPowerSupplyOutputEditViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the output link being edited together with the time-unit list in a single call.
        /// </summary>
        void FillControls(PowerSupplyOutput powerSupplyOutput, System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> timeUnits);

        void FillSwitchingFrequencies(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> switchingFrequencies);

        void FillOutputs(System.Collections.Generic.IList<Output> outputs);

        void FillFunctions(System.Collections.Generic.IList<Function> functions);

        void FillTriggeringMode(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> triggeringModes);

        void SelectFirstTriggeringMode();

        void EnableOutputTimmerFileds(bool enable);

        void FillSignalTypes(System.Collections.Generic.IList<SignalType> signalTypes);

        void FillNumberOfCyclesValues(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ParameterValue> numberOfCyclesValues);

        void EnableModulationSettings(bool enable);

        void EnableNumberOfCycles(bool enable);

        void EnableModulationType(bool enable);

        void SetFunction(int? functionId);

        void SetNumberOfCycles(int numberOfCycles);

        void SetOutputTimer(int outputTimerValue);

        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);

        void SetTriggeringMode(Dratara.Racs.Domain.MainModule.Enumerations.OutputTriggeringMode triggeringMode);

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

        int? ParameterValue { get; }

        void FillParameterValues(System.Collections.Generic.IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values);

        void ClearAndDisableParameterSettings();

        void EnableParameterSettings();

        void SetParameterLabel(string labelText);

        #endregion
    }

    #endregion

    #region  PowerSupplyOutputOptimisticConcurrencyView

    /// <summary>
    /// Concurrency-view notifications for output links; beyond the shared events it adds only
    /// OnTestCommand.
    /// </summary>
    public interface IPowerSupplyOutputOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        #region Methods

        void OnTestCommand();

        #endregion
    }

    /// <summary>
    /// Shows a conflicting output link side by side. It inherits output-assigned captions as well
    /// as concurrency captions, so the same column texts can be applied here.
    /// </summary>
    public interface IPowerSupplyOutputOptimisticConcurrencyView : IOptimisticConcurrencyView, IOptimisticConcurrencyViewLocalizableElements,
        IPowerSupplyOutputOptimisticConcurrencyViewLocalizableElements, IOutputAssignedOptimisticConcurrencyViewLocalizableElements,
        IOutputAssignedListViewLocalizableElements
    {
        #region Properties

        IPowerSupplyOutputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Takes three PowerSupplyOutput instances, named by the parameters as the original, the
        /// current and the stored state.
        /// </summary>
        void FillControls(PowerSupplyOutput orginal, PowerSupplyOutput current, PowerSupplyOutput stored);
        void FillOutputs(System.Collections.Generic.IList<Output> outputs);
        void FillFunctions(System.Collections.Generic.IList<Function> functions);
        void FillTriggeringModes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> triggeringModes);
        void FillTimeUnits(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> timeUnits);
        void FillSwitchingFrequencies(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> switchingFrequencies);
        /// <summary>
        /// Here signal types arrive as ListItem entries, while the add and edit views take
        /// SignalType objects.
        /// </summary>
        void FillSignalTypes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> signalTypes);
        #endregion
    }

    #endregion

    #region PowerSuplyOptimisticConcurrencyView

    /// <summary>
    /// Concurrency-view notifications for a power supply; beyond the shared events it adds only
    /// OnTestCommand.
    /// </summary>
    public interface IPowerSupplyOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        #region Methods

        void OnTestCommand();

        #endregion
    }

    /// <summary>
    /// Column captions for the occupancy, passback and neighbourhood settings compared in the power
    /// supply concurrency grid. Each caption can be both set and read.
    /// </summary>
    public interface IPowerSupplyOptimisticConcurrencyViewLocalizableElements
    {
        #region Properties

        string GridColumnOccupancyCountEnableCaption { get; set; }
        string GridColumnOccupancyUpperLimitCaption { get; set; }
        string GridColumnOccupancyLowerLimitCaption { get; set; }
        string GridColumnOccupancyResetScheduleCaption { get; set; }
        string GridColumnPassbackModeCaption { get; set; }
        string GridColumnPassbackTimetoutCaption { get; set; }
        string GridColumnNeighbourhoodEntryCheckCaption { get; set; }
        string GridColumnNeighbourhoodExitCheckCaption { get; set; }


        #endregion
    }

    /// <summary>
    /// Concurrency view for a whole PowerSupply, combining the shared concurrency captions with the
    /// power-supply-specific column captions above.
    /// </summary>
    public interface IPowerSupplyOptimisticConcurrencyView : IOptimisticConcurrencyView, IOptimisticConcurrencyViewLocalizableElements,
        IPowerSupplyOptimisticConcurrencyViewLocalizableElements
    {
        #region Properties

        IPowerSupplyOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Passes the three PowerSupply states together with the passback-mode lookup list in a
        /// single call.
        /// </summary>
        void FillControls(PowerSupply orginal, PowerSupply current, PowerSupply stored, System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> passbackModes);

        #endregion
    }

    #endregion
}
