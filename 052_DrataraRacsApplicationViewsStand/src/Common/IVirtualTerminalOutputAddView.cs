/*
 * Describes the dialog that adds a virtual terminal output. The caller loads time units, switching
 * frequencies, outputs, functions, triggering modes, signal types and cycle counts through the
 * Fill methods, then reads the chosen values back through the get-only properties. The Enable, Set
 * and Block methods let the caller switch groups of fields on or off and write single values as
 * other choices change. Its labels come from IVirtualTerminalOutputAssignViewLocalizableElements,
 * which the edit view shares.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputAddView : IAddView, IDialog, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IVirtualTerminalOutputAssignViewLocalizableElements
    {
        IVirtualTerminalOutputAddViewEvents EventsHandler { get; set; }

        void FillControls(IList<ListItem> timeUnits);

        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);

        void FillOutputs(IList<DeviceObject> outputs);

        void FillFunctions(IList<Function> functions);

        void FillTriggeringMode(IList<ListItem> triggeringModes);

        void FillTriggeringModeWithoutSelectingFirst(IList<ListItem> triggeringModes);

        void EnableOutputTimmerFileds(bool enable);

        void FillSignalTypes(IList<SignalType> signalTypes);

        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);

        void EnableModulationSettings(bool enable);

        void EnableNumberOfCycles(bool enable);

        void EnableModulationType(bool enable);

        void SetNumberOfCycles(int numberOfCycles);

        void SetOutputTimer(int outputtimerValue);
        
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);

        void SetTriggeringMode(OutputTriggeringMode triggeringMode);

        /// <summary>
        /// setPriority is optional and defaults to true, so a call that passes only the
        /// OutputLinkDefault behaves as if true were given.
        /// </summary>
        void SetDefaultValues(OutputLinkDefault outputLinkDefault, bool setPriority=true);

        void PrepareModulationTypeControlForDisableTriggeringMode();

        void BlockSettingsAndSetTextToControls(bool withSavingControlValues);
        
        void UnblockSettingsAndRestoreControlValues();

        int OutputID { get; }

        int FunctionCode { get; }

        byte OutputTimmerTimeUnit { get; }
        
        int OutputTimmer { get; }
        
        string Pattern { get; }

        byte Priority { get; }

        int SwitchingFrequency { get; }

        byte TriggeringMode { get; }

        int NumberOfCycles { get; }

        string Description { get; }

        int SignalType { get; }
    }
}
