// The plainest working form of the dialogs that give a door, an access point, a zone, an automation point, a main
// board or a power supply one of its controller's outputs, which no file holds: the fields their interfaces share.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An output assignment's fields, one row each: the output, its function, priority, triggering and modulation.</summary>
    public class PlainOutputEditView : PlainFieldsEditView
    {
        /// <summary>
        /// The output choices are built from this list, so AddOutputAndSelectIt and SetOutputName
        /// can rebuild them with added or renamed entries.
        /// </summary>
        private readonly List<Output> outputList = new List<Output>();
        protected readonly ComboBox output, function, triggeringMode, timeUnit, signalType, switchingFrequency, numberOfCycles;
        /// <summary>
        /// The maximum of byte.MaxValue keeps the byte cast in Priority in range.
        /// </summary>
        protected readonly NumericUpDown priority = new NumericUpDown { Maximum = byte.MaxValue };
        protected readonly NumericUpDown outputTimer = new NumericUpDown { Maximum = int.MaxValue };
        protected readonly TextBox pattern;
        protected readonly FlowLayoutPanel outputCommands = new FlowLayoutPanel { AutoSize = true };

        public PlainOutputEditView()
        {
            // The key must match the one LabelOutpuNumber passes to SetLabel; AddRow drops the
            // "Label" prefix, so the editor is named "OutpuNumber".
            output = ChoiceField("LabelOutpuNumber", "Output");
            var outputAdd = new Button { Name = "ButtonOutputAdd", Text = "New output", AutoSize = true };
            var outputEdit = new Button { Name = "ButtonOutputEdit", Text = "Edit output", AutoSize = true };
            outputAdd.Click += (s, e) => OnShowOutputAddView();
            outputEdit.Click += (s, e) => OnShowOutputEditView();
            outputCommands.Controls.AddRange(new Control[] { outputAdd, outputEdit });
            // A row with empty label text for the output buttons; the key has no "Label" prefix,
            // so the panel is named "OutputCommands".
            AddRow("OutputCommands", "", outputCommands);
            function = ChoiceField("LabelOutpuFunction", "Function");
            AddRow("LabelPriority", "Priority", priority);
            triggeringMode = ChoiceField("LabelTriggeringMode", "Triggering mode");
            AddRow("LabelOutputTimer", "Output timer", outputTimer);
            timeUnit = ChoiceField("LabelOutputTimeUnit", "Time unit");
            signalType = ChoiceField("LabelSignalType", "Signal type");
            switchingFrequency = ChoiceField("LabelSwitchingFrequency", "Switching frequency");
            pattern = TextField("LabelPattern", "Pattern");
            numberOfCycles = ChoiceField("LabelNumberOfCycles", "Number of cycles");
        }

        /// <summary>Opens the dialog of a new output of the controller (a view whose events have none hides the row).</summary>
        protected virtual void OnShowOutputAddView()
        {
        }

        /// <summary>Opens the dialog of the output chosen.</summary>
        protected virtual void OnShowOutputEditView()
        {
        }

        /// <summary>Shows an assignment being edited, with the time units to choose from.</summary>
        protected void ShowAssignment(int outputId, int functionCode, IList<ListItem> timeUnits)
        {
            // Select stores the id in the box's Tag, and Fill reselects from Tag. So output and
            // function can be selected before their lists are filled, and the choice appears once
            // they are.
            FillControls(timeUnits);
            Select(output, outputId);
            Select(function, functionCode);
        }

        /// <summary>Shows an assignment's stored settings (a choice its list does not hold stays unselected).</summary>
        protected void ShowSettings(byte priorityValue, byte triggering, int timer, byte unit, int signal, int frequency, string patternText, int cycles)
        {
            priority.Value = priorityValue;
            Select(triggeringMode, triggering);
            // A negative timer shows as 0, the control's minimum, because assigning a value below
            // the minimum would throw.
            outputTimer.Value = System.Math.Max(0, timer);
            Select(timeUnit, unit);
            Select(signalType, signal);
            Select(switchingFrequency, frequency);
            pattern.Text = patternText;
            Select(numberOfCycles, cycles);
        }

        /// <summary>
        /// ListItem.ID becomes the choice's id and Name its text.
        /// </summary>
        private static void Fill(ComboBox box, IEnumerable<ListItem> items) => Fill(box, items, i => i.ID, i => i.Name);

        public void FillControls(IList<ListItem> timeUnits) => Fill(timeUnit, timeUnits);
        public void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies) => Fill(switchingFrequency, switchingFrequencies);
        public void FillTriggeringMode(IList<ListItem> triggeringModes) => Fill(triggeringMode, triggeringModes);
        public void FillFunctions(IList<Function> functions) => Fill(function, functions, f => f.Code, f => f.DisplayName ?? f.CodeAndName);
        /// <summary>
        /// A signal type's id is its index in the given list, so SignalType returns that index; for
        /// example, the second entry gives 1. A null list leaves only the empty choice.
        /// </summary>
        public void FillSignalTypes(IList<SignalType> signalTypes) => Fill(signalType, signalTypes ?? new List<SignalType>(), s => signalTypes.IndexOf(s), s => s.ToString());

        public void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues)
        {
            Fill(numberOfCycles, numberOfCyclesValues, v => v.Value, v => v.Name);
        }

        public void FillOutputs(IList<Output> outputs)
        {
            // The outputs are copied into this form's own list, which later adds and renames
            // change.
            outputList.Clear();
            outputList.AddRange(outputs ?? new List<Output>());
            Fill(output, outputList);
        }

        public void AddOutputAndSelectIt(Output added)
        {
            // Fill keeps the old selection through Tag, and the Select after it replaces that with
            // the new output.
            outputList.Add(added);
            Fill(output, outputList);
            Select(output, added.ID);
        }

        public void SetOutputName(int outputId, string outputName)
        {
            // Outputs are renamed in place. Select writes the current id to Tag, so the Fill that
            // follows rebuilds the items with their new names and reselects that output.
            foreach (var item in outputList.Where(o => o.ID == outputId)) item.Name = outputName;
            Select(output, SelectedID(output));
            Fill(output, outputList);
        }

        /// <summary>
        /// Index 0 is the empty choice, so index 1 is the first real mode; with only the empty
        /// choice nothing is selected.
        /// </summary>
        public void SelectFirstTriggeringMode() => triggeringMode.SelectedIndex = triggeringMode.Items.Count > 1 ? 1 : -1;

        public void EnableOutputTimmerFileds(bool enable) => outputTimer.Enabled = timeUnit.Enabled = enable;
        public void EnableModulationSettings(bool enable) => switchingFrequency.Enabled = pattern.Enabled = enable;
        public void EnableNumberOfCycles(bool enable) => numberOfCycles.Enabled = enable;
        public void EnableModulationType(bool enable) => signalType.Enabled = enable;
        public void PrepareModulationTypeControlForDisableTriggeringMode() { }

        public void SetDefaultValues(OutputLinkDefault outputLinkDefault) { }
        public void SetFunction(int? functionId) => Select(function, functionId);
        public void SetNumberOfCycles(int cycles) => Select(numberOfCycles, cycles);
        public void SetOutputTimer(int outputTimerValue) => outputTimer.Value = System.Math.Max(0, outputTimerValue);
        public void SetOutputTimerTimeUnit(byte typeOfTimeUnit) => Select(timeUnit, typeOfTimeUnit);
        public void SetTriggeringMode(OutputTriggeringMode mode) { }
        public void SetSignalType(SignalTypes type) { }

        /// <summary>
        /// These getters return 0 when nothing is selected or the empty choice is, because its id
        /// is null.
        /// </summary>
        public int OutputID => SelectedID(output) ?? 0;
        public int FunctionCode => SelectedID(function) ?? 0;
        public byte OutputTimmerTimeUnit => (byte)(SelectedID(timeUnit) ?? 0);
        public int OutputTimmer => (int)outputTimer.Value;
        public string Pattern => pattern.Text;
        public byte Priority => (byte)priority.Value;
        public int SwitchingFrequency => SelectedID(switchingFrequency) ?? 0;
        public byte TriggeringMode => (byte)(SelectedID(triggeringMode) ?? 0);
        public int NumberOfCycles => SelectedID(numberOfCycles) ?? 0;
        public int SignalType => SelectedID(signalType) ?? 0;

        /// <summary>
        /// BlockSettings saves values and UnblockSettings restores them by position in this array.
        /// An override must therefore return the same controls in the same order on every access,
        /// since the array is built anew each time.
        /// </summary>
        protected virtual Control[] Settings => new Control[] { priority, triggeringMode, outputTimer, timeUnit, signalType, switchingFrequency, pattern, numberOfCycles };
        private object[] savedValues;

        /// <summary>Locks the settings, first keeping their values when asked, for UnblockSettings to put back.</summary>
        protected void BlockSettings(bool withSavingControlValues)
        {
            // A ComboBox is saved by SelectedIndex, not by id, so refilling its list before
            // UnblockSettings changes which choice that index restores.
            if (withSavingControlValues) savedValues = Settings.Select(ValueOf).ToArray();
            foreach (var control in Settings) control.Enabled = false;
        }

        protected void UnblockSettings()
        {
            var settings = Settings;
            for (var i = 0; i < settings.Length; i++)
            {
                settings[i].Enabled = true;
                // Without saved values the controls are only enabled; savedValues is cleared
                // afterwards, so a second call does not restore again.
                if (savedValues != null) Restore(settings[i], savedValues[i]);
            }
            savedValues = null;
        }

        private static object ValueOf(Control control)
        {
            // ValueOf saves an int, a decimal or a string, the exact types Restore casts back to.
            if (control is ComboBox box) return box.SelectedIndex;
            if (control is NumericUpDown number) return number.Value;
            return control.Text;
        }

        private static void Restore(Control control, object value)
        {
            if (control is ComboBox box) box.SelectedIndex = (int)value;
            else if (control is NumericUpDown number) number.Value = (decimal)value;
            else control.Text = (string)value;
        }

        /// <summary>
        /// Setters with empty bodies accept a text and do nothing with it.
        /// </summary>
        public string GroupGeneralText { set { } }
        public string GroupAdvancedSettingsText { set { } }
        public string GroupModulationSettingsText { set { } }
        /// <summary>
        /// SetLabel ignores null or empty text, so the label keeps its default caption.
        /// </summary>
        public string LabelOutpuNumber { set => SetLabel("LabelOutpuNumber", value); }
        public string LabelOutpuFunction { set => SetLabel("LabelOutpuFunction", value); }
        public string LabelPriority { set => SetLabel("LabelPriority", value); }
        public string LabelTriggeringMode { set => SetLabel("LabelTriggeringMode", value); }
        public string LabelOutputTimer { set => SetLabel("LabelOutputTimer", value); }
        public string LabelOutputTimeUnit { set => SetLabel("LabelOutputTimeUnit", value); }
        public string LabelSignalType { set => SetLabel("LabelSignalType", value); }
        public string LabelSwitchingFrequency { set => SetLabel("LabelSwitchingFrequency", value); }
        public string LabelPattern { set => SetLabel("LabelPattern", value); }
        public string LabelNumberOfCycles { set => SetLabel("LabelNumberOfCycles", value); }
        public string EmptyOutpuText { set { } }
        public string EmptyFunctionText { set { } }
        public string UnlimitedNumberOfCyclesText { get; set; }
        public string ComboBoxOutputColumnNameCaption { set { } }
        public string ComboBoxFunctionColumnNameCaption { set { } }
        public string ComboBoxFunctionColumnCodeCaption { set { } }
    }
}
