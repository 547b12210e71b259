namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Set-only captions and combo box prompts for the video link edit screen. These members mirror
    /// the ones on the add screen.
    /// </summary>
    public interface IVideoLinkEditViewLocalizableElements
    {
        /// <summary>
        /// Sets localized title edit label
        /// </summary>
        string LabelName { set; }

        /// <summary>
        /// Sets localized access device label
        /// </summary>
        string LabelDevice { set; }

        /// <summary>
        /// Sets localized object type label
        /// </summary>
        string LabelObjectType { set; }

        /// <summary>
        /// Sets localized object instance label
        /// </summary>
        string LabelObjectInstance { set; }

        /// <summary>
        /// Sets localized device channel label
        /// </summary>
        string LabelDeviceChannel { set; }

        /// <summary>
        /// Sets localized forward offset label
        /// </summary>
        string LabelForwardOffset { set; }

        /// <summary>
        /// Sets localized back offset label
        /// </summary>
        string LabelBackOffset { set; }

        /// <summary>
        /// Sets localized preset id label
        /// </summary>
        string LabelPresetID { set; }

        /// <summary>
        /// Sets group general text
        /// </summary>
        string GroupGeneralText { set; }

        /// <summary>
        /// Sets group object text
        /// </summary>
        string GroupObjectText { set; }

        /// <summary>
        /// Sets group device text
        /// </summary>
        string GroupDeviceText { set; }

        /// <summary>
        /// Sets group configuration text
        /// </summary>
        string GroupConfigurationText { set; }

        /// <summary>
        /// Sets group preview text
        /// </summary>
        string GroupPreviewText { set; }

        /// <summary>
        /// Sets content of empty object instance nullValue prompt for comboBox editor
        /// </summary>
        string ComboBoxObjectInstanceNullText { set; }

        /// <summary>
        /// Sets content of empty device nullValue prompt for comboBox editor
        /// </summary>
        string ComboBoxDeviceNullText { set; }

        /// <summary>
        /// Sets content of empty device channel nullValue prompt for comboBox editor
        /// </summary>
        string ComboBoxDeviceChannelNullText { set; }

        /// <summary>
        /// Sets content of empty device preset nullValue prompt for comboBox editor
        /// </summary>
        string ComboBoxDevicePresetNullText { set; }

        /// <summary>
        /// Sets displayed property name of entity encapsulated in column of comboBox editor
        /// </summary>
        string ComboBoxObjectInstanceColumnNameCaption { set; }

        /// <summary>
        /// Sets displayed property name of entity encapsulated in column of comboBox editor
        /// </summary>
        string ComboBoxDeviceColumnNameCaption { set; }
    }
}
