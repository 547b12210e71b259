/*
 * Caption slots for the zone mapping editor: a tooltip, the zone combo box's column and empty
 * texts, and two grid column captions.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IFireProtectionSystemTerminalZonesEditViewLocalizableElements
	{
		string ToolTipSelectFireProtectionZoneText { get; set; }

		string ComboBoxFireProtectionZoneNameColumnCaption { get; set; }

		string ComboBoxFireProtectionZoneNullText { get; set; }

        /// <summary>
        /// The two column captions are setter-only, while the three slots above also have getters.
        /// </summary>
        string FireProtectionSystemZoneColumnCaption { set; }

        string FireProtectionZoneColumnCaption { set; }
    }
}
