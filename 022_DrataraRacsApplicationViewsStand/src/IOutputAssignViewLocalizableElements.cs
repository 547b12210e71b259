/*
 * Declares the strings a view for assigning an output must accept when it is localized: group
 * captions, field labels, placeholder texts for an empty output or function, and combo box column
 * captions. Callers can only push these values in.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOutputAssignViewLocalizableElements
    {
        string GroupGeneralText { set; }
        string GroupAdvancedSettingsText { set; }
        string GroupModulationSettingsText { set; }
        string LabelOutpuNumber { set; }
        string LabelOutpuFunction { set; }
        string LabelPriority { set; }
        string LabelTriggeringMode { set; }
        string LabelOutputTimer { set; }
        string LabelOutputTimeUnit { set; }
        string LabelSignalType { set; }
        string LabelSwitchingFrequency { set; }
        string LabelPattern { set; }
        string LabelNumberOfCycles { set; }

        string EmptyOutpuText { set; }
        string EmptyFunctionText { set; }
        /// <summary>
        /// Unlike every other member here, this one has a getter, so the assigned text can be read
        /// back after it is set.
        /// </summary>
        string UnlimitedNumberOfCyclesText { get; set; }

        string ComboBoxOutputColumnNameCaption { set; }
        string ComboBoxFunctionColumnNameCaption { set; }
        string ComboBoxFunctionColumnCodeCaption { set; }
    }
}
