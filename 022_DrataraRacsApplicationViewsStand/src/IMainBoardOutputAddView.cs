/*
 * Contract for the main board output add screen. Callers fill lookup lists (time units, switching
 * frequencies, outputs, functions, triggering modes, signal types, cycle counts and parameter
 * values), apply defaults or single values through the Set methods, and switch groups of controls
 * on or off. The user's entries are then read from get-only properties. Parameter input comes in
 * two forms, a combo box and a text editor, and each form has its own label and enable method.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOutputAddView : IAddView, IMainBoardOutputAssignViewLocalizableElements
    {
        #region Properties

        IMainBoardOutputAddViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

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
        void SetDefaultValues(OutputLinkDefault outputLinkDefault);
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
        /// These readbacks are marked new, which hides any same-named members inherited from the
        /// base interfaces, so callers using this interface see these declarations.
        /// </summary>
        new int OutputID { get; }

        new int FunctionCode { get; }

        new byte OutputTimmerTimeUnit { get; }

        new int OutputTimmer { get; }

        new string Pattern { get; }

        new byte Priority { get; }

        new int SwitchingFrequency { get; }

        new byte TriggeringMode { get; }

        new int NumberOfCycles { get; }

        new int SignalType { get; }

        /// <summary>
        /// Both parameter readbacks are nullable, one for the combo box and one for the text
        /// editor, so either can return null.
        /// </summary>
        new int? ParameterValue { get; }

        new int? ParameterTextEditValue { get; }

        void FillParameterValues(IEnumerable<ParameterValue> values);

        void ClearAndDisableAllParameterSettings();

        void EnableComboParameterSettings();

        void EnableTxtParameterSettings();

        void SetComboParameterLabel(string labelText);

        void SetTxtParameterLabel(string labelText);

        void SetTxtParameterDefaultValue(int defaultValue);

        /// <summary>
        /// Redeclared write-only with new, so through this interface callers can set these texts
        /// but not read them.
        /// </summary>
        new string ComboBoxParameterNullText { set; }

        new string ComboBoxParameterClearButtonText { set; }

        #endregion
    }
}
