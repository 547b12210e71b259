namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines entry monitor view's localizable elements.
    /// </summary>
    public interface IEntryMonitorViewLocalizableElements
    {
        /// <summary>
        /// Gets and sets caption of the corresponding group panel.
        /// </summary>
        string GroupAttendanceZoneCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding group panel.
        /// </summary>
        string GroupOptionsCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding group panel.
        /// </summary>
        string GroupPointsCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding group panel.
        /// </summary>
        string GroupEventDetailsCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding group panel.
        /// </summary>
        string GroupPreviewCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelAttendanceZoneText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding check box.
        /// </summary>
        string LabelMonitorEntryPointsText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding check box.
        /// </summary>
        string LabelMonitorExitPointsText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding check box.
        /// </summary>
        string LabelDisplayTimeText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelEntryPointsText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelExitPointsText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridAccessPointColumnNameCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding grid column.
        /// </summary>
        string GridAccessPointColumnDescriptionCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelEventSourcePointText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelEventTypeText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelEventUserTypeText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelEventUserNameText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelEventUserGroupText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding group.
        /// </summary>
        string GroupCustomFieldsCaption { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelPreviewItemsText { set; }
        /// <summary>
        /// Gets and sets caption of the corresponding label.
        /// </summary>
        string LabelCctvDeviceChannelsText { set; }
        /// <summary>
        /// Gets and sets text for 'Image' preview item.
        /// </summary>
        string ImageItemText { set; }
        /// <summary>
        /// Gets and sets text for 'CctvDeviceChannel' preview item.
        /// </summary>
        string CctvDeviceChannelText { set; }
        /// <summary>
        /// Gets and sets caption of main video steam button.
        /// </summary>
        string ButtonMainStreamCaption { set; }
        /// <summary>
        /// Gets and sets caption of extra stream button.
        /// </summary>
        string ButtonExtraStreamCaption { set; }
        /// <summary>
        /// Gets and sets text for no attendance zone.
        /// </summary>
        string AttendanceZoneNullText { set; }
        /// <summary>
        /// Gets and sets text for display time null.
        /// </summary>
        string DisplayTimeNullText { get; set; }
        /// <summary>
        /// Gets and sets text for 'no preview item' case
        /// </summary>
        string PreviewItemNullText { set; }
        /// <summary>
        /// Gets and sets text for no device chanel view info.
        /// </summary>
        string CctvDeviceChannelNullText { set; }
        /// <summary>
        /// Gets and sets text for none image.
        /// </summary>
        string NoneImageText { set; }
        /// <summary>
        /// Gets and sets text for user info null.
        /// </summary>
        string UserInfoNullText { set; }
        /// <summary>
        /// Gets and sets text for "Grant access" button.
        /// </summary>
        string ButtonRemoteAuthorizationGrantText { set; }
        /// <summary>
        /// Gets and sets text for "Deny access" button.
        /// </summary>
        string ButtonRemoteAuthorizationDenyText { set; }
        /// <summary>
        /// Gets and sets text for clear custom fields.
        /// </summary>
        string CustomFieldsComboBoxButtonClearText { set; }
        /// <summary>
        /// Gets and sets text for custom fields not defined.
        /// </summary>
        string CustomFieldsNotDefinedText { set; }
    }
}
