/*
 * Holds the localized texts of the entry monitor view: group and label captions, grid headers,
 * button captions, placeholder texts for empty selections, and the texts of the factor status
 * selection form. Most members are set-only. DisplayTimeNullText and the five
 * FactorStatusSelectForm members can also be read back after they are set.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEntryMonitorViewLocalizableElements
    {
        /// <summary>
        /// Captions of the five group boxes for attendance zone, options, points, event details and
        /// preview.
        /// </summary>
        string GroupAttendanceZoneCaption
        {
            set;
        }

        string GroupOptionsCaption
        {
            set;
        }

        string GroupPointsCaption
        {
            set;
        }

        string GroupEventDetailsCaption
        {
            set;
        }

        string GroupPreviewCaption
        {
            set;
        }

        string LabelAttendanceZoneText
        {
            set;
        }

        string LabelMonitorEntryPointsText
        {
            set;
        }

        string LabelMonitorExitPointsText
        {
            set;
        }

        string LabelDisplayTimeText
        {
            set;
        }

        string LabelEntryPointsText
        {
            set;
        }

        string LabelExitPointsText
        {
            set;
        }

        /// <summary>
        /// Header texts for the name and description columns of the access point grids.
        /// </summary>
        string GridAccessPointColumnNameCaption
        {
            set;
        }

        string GridAccessPointColumnDescriptionCaption
        {
            set;
        }

        /// <summary>
        /// Labels of the event detail fields: source point, event type, and the user's type, name
        /// and group.
        /// </summary>
        string LabelEventSourcePointText
        {
            set;
        }

        string LabelEventTypeText
        {
            set;
        }

        string LabelEventUserTypeText
        {
            set;
        }

        string LabelEventUserNameText
        {
            set;
        }

        string LabelEventUserGroupText
        {
            set;
        }

        string GroupCustomFieldsCaption
        {
            set;
        }

        string LabelPreviewItemsText
        {
            set;
        }

        string LabelCctvDeviceChannelsText
        {
            set;
        }

        string LabelCctvDeviceChannelPresetText
        {
            set;
        }

        /// <summary>
        /// Captions for the picture source choices, user image or CCTV channel, followed by the
        /// main and extra stream buttons.
        /// </summary>
        string ImageItemText
        {
            set;
        }

        string CctvDeviceChannelText
        {
            set;
        }

        string ButtonMainStreamCaption
        {
            set;
        }

        string ButtonExtraStreamCaption
        {
            set;
        }

        string ButtonFactorChangeStatusText
        {
            set;
        }

        string ButtonPausePlayText
        {
            set;
        }

        string LabelPauseMessageText
        {
            set;
        }

        /// <summary>
        /// The null texts from here to UserInfoNullText are placeholders for controls with no zone,
        /// display time, preview item, channel, preset, image or user info set.
        /// </summary>
        string AttendanceZoneNullText
        {
            set;
        }

        /// <summary>
        /// Unlike its neighbours, this placeholder can be read as well as set.
        /// </summary>
        string DisplayTimeNullText
        {
            get;
            set;
        }

        string PreviewItemNullText
        {
            set;
        }

        string CctvDeviceChannelNullText
        {
            set;
        }

        string CctvDeviceChannelPresetNullText
        {
            set;
        }

        string NoneImageText
        {
            set;
        }

        string UserInfoNullText
        {
            set;
        }

        string ButtonRemoteAuthorizationGrantText
        {
            set;
        }

        string ButtonRemoteAuthorizationDenyText
        {
            set;
        }

        string CustomFieldsComboBoxButtonClearText
        {
            set;
        }

        string CustomFieldsNotDefinedText
        {
            set;
        }

        /// <summary>
        /// All five texts of the modal factor status selection form can be read back as well as
        /// set.
        /// </summary>
        string FactorStatusSelectFormCaption
        {
            get;
            set;
        }

        string FactorStatusSelectFormLabelDisplayText
        {
            get;
            set;
        }

        string FactorStatusSelectFormLabelFactorDisableType
        {
            get;
            set;
        }

        string FactorStatusSelectFormButtonOkText
        {
            get;
            set;
        }

        string FactorStatusSelectFormButtonCancelText
        {
            get;
            set;
        }
    }
}
