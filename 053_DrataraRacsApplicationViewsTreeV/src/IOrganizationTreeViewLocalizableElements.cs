namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Rozhraní pro lokalizovatelné prvky stromu IOrganizationTreeView
    /// </summary>
    public interface IOrganizationTreeViewLocalizableElements
    {
        /// <summary>
        ///   Text celí v místní ponabídce
        /// </summary>
        string PopupMenuItemOpenText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemEditText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemDeleteText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAddOrganizationText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemRemoveAssignText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationCredentialText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationCredentialAuthenticationFactorText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationRightsGroupText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationRightsText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationControllerText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationNetworkText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationCommunicationServerText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationCalendarText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationScheduleText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationObjectMapText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationAttendanceZoneText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationCctvDeviceText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationFingerprintDeviceText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationUserPersonText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationUserAssetText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationUserVisitorText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationUserGroupText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationKeyDepositorText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationAlarmSystemText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationFireProtectionSystemText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAssignOrganizationVisitZoneText { set; }
    }
}
