namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to edit an existing OutputLinkDefault. Includes all localized strings.
    /// </summary>
    public interface IOutputLinkDefaultEditViewLocalizableElements
    {
        /// <summary>
        /// Write-only label texts pushed in by the controller.
        /// </summary>
        string LabelPriority { set; }

        string LabelTriggeringMode { set; }

        string LabelOutputTimer { set; }

        string LabelOutputTimeUnit { set; }

        string LabelSwitchingFrequency { set; }

        string LabelPattern { set; }
    }
}
