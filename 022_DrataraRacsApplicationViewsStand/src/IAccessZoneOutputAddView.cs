/*
 * Defines the form for adding an output link to an access zone. The presenter fills the lookup
 * lists: time units, switching frequencies, outputs, functions, triggering modes, signal types and
 * cycle counts. It reacts to change events by enabling or disabling the timer and modulation
 * fields, and pushes chosen values through the Set methods. On save it reads the entered values
 * back through the get-only properties, and SetDefaultValues preloads a new link from an
 * OutputLinkDefault.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOutputAddView : IAddView, ICommandSource, IOutputAssignViewLocalizableElements
    {
        new IAccessZoneOutputAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// FillControls takes only the time units here; every other list arrives through its own
        /// Fill method.
        /// </summary>
        void FillControls(IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
        void FillTriggeringMode(IList<ListItem> triggeringModes);
        /// <summary>
        /// Selecting the first triggering mode only has an effect once FillTriggeringMode has
        /// supplied entries.
        /// </summary>
        void SelectFirstTriggeringMode();
        void EnableOutputTimmerFileds(bool enable);
        void FillSignalTypes(IList<SignalType> signalTypes);
        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);
        void EnableModulationSettings(bool enable);
        void EnableNumberOfCycles(bool enable);
        void EnableModulationType(bool enable);
        void SetDefaultValues(OutputLinkDefault outputLinkDefault);

        /// <summary>
        /// SetFunction takes a nullable id, so a link can be shown with no function selected.
        /// </summary>
        void SetFunction(int? functionId);
        void SetNumberOfCycles(int numberOfCycles);
        void SetOutputTimer(int outputTimerValue);
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);
        void SetTriggeringMode(OutputTriggeringMode triggeringMode);
        void SetSignalType(SignalTypes signalType);
        void SetOutputName(int outputId, string outputName);
        /// <summary>
        /// AddOutputAndSelectIt and SetOutputName update the outputs lookup in place, adding a new
        /// output or renaming one by id, without refilling the whole list.
        /// </summary>
        void AddOutputAndSelectIt(Output output);
        void PrepareModulationTypeControlForDisableTriggeringMode();

        /// <summary>
        /// The properties return the current inputs. TriggeringMode and OutputTimmerTimeUnit come
        /// back as bytes, while the matching setters take an OutputTriggeringMode and a byte, so
        /// callers convert the triggering mode themselves.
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
    }
}
