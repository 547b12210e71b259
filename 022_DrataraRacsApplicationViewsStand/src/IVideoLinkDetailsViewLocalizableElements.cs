namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Set-only labels for the video link details screen, including the text shown when no preset
    /// is set.
    /// </summary>
    public interface IVideoLinkDetailsViewLocalizableElements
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
        /// Sets preset null text
        /// </summary>
        string PresetNullText { set; }
        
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
    }
}
