/*
 * Edit-screen counterpart of the output add contract, with the same lookup fills, enable switches,
 * Set methods and get-only readbacks. Here FillControls takes the existing MainBoardOutput along
 * with the time units. Two extra methods, FillComboParameterValue and FillTxtParameterValue, load
 * a stored nullable parameter into the combo box form or the text editor form. EventsHandler is
 * redeclared with new, so its type is the output edit callback interface.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOutputEditView : IEditView, IMainBoardOutputAssignViewLocalizableElements
    {
        #region Properties

        new IMainBoardOutputEditViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void FillControls(MainBoardOutput mainBoardOutput, IList<ListItem> timeUnits);

        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);

        void FillOutputs(IList<Output> outputs);

        void FillFunctions(IList<Function> functions);

        void FillTriggeringMode(IList<ListItem> triggeringModes);

        void FillParameterValues(IEnumerable<ParameterValue> values);

        void ClearAndDisableAllParameterSettings();

        void EnableComboParameterSettings();

        void EnableTxtParameterSettings();

        void SetComboParameterLabel(string labelText);

        void SetTxtParameterLabel(string labelText);

        void SetTxtParameterDefaultValue(int defaultValue);

        /// <summary>
        /// Accepts null because the parameter is int?. The caller chooses whether to call this or
        /// FillTxtParameterValue for a given form.
        /// </summary>
        void FillComboParameterValue(int? parameter);

        void FillTxtParameterValue(int? parameter);

        void SelectFirstTriggeringMode();

        void EnableOutputTimmerFileds(bool enable);

        void FillSignalTypes(IList<SignalType> signalTypes);

        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);

        void EnableModulationSettings(bool enable);

        void EnableNumberOfCycles(bool enable);

        void EnableModulationType(bool enable);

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
        /// Marked new, which hides any same-named inherited members, so these are the readbacks
        /// seen through this interface.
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
        /// Nullable readbacks, one for each parameter form, so either can return null.
        /// </summary>
        new int? ParameterValue { get; }

        new int? ParameterTextEditValue { get; }

        #endregion
    }
}
