/*
 * Texts for the terminal zones editor: the tooltip, combo column caption and null text can be read
 * back, while the two column captions are set-only.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemTerminalZonesEditViewLocalizableElements
    {
        string ToolTipSelectAlarmZoneText { get; set; }
        string ComboBoxAlarmZoneNameColumnCaption { get; set; }
        string ComboBoxAlarmZoneNullText { get; set; }
        string AlarmSystemZoneColumnCaption { set; }
        string AlarmZoneColumnCaption { set; }
    }
}
