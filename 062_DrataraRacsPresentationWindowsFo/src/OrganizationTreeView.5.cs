/*
 * Disposes the designer-created components when the control is disposed, and exposes set-only
 * string properties that write captions onto the popup menu items of the organization tree view.
 * All remove-assignment items share one caption, and each assign item and the root add item gets
 * its own caption. Because the properties have no getters, outside code can push localized texts
 * in but cannot read them back. Captions can be set in any order and repeatedly, and the last
 * value written wins.
 */
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Organization hierarchy model source view component.
    /// </summary>
    public partial class OrganizationTreeView :
            TreeView, IOrganizationTreeView
    {
        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not on the
            // finalizer path. The null check covers a form whose designer created no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not components existed, so the base tree view still
            // performs its own cleanup.
            base.Dispose(disposing);
        }
        #endregion  //  Dispose

        #region Popup menu items texts
     
        /// <summary>
        /// One caption is shared by all 21 remove-assignment menu items. For example, setting
        /// "Remove" makes every one of those items read "Remove".
        /// </summary>
        public string PopupMenuItemRemoveAssignText
        {
            set
            {
                // The chained assignment passes the same value to each Caption setter, starting
                // with the visit zone item and moving upward. A new removable item type must be
                // added to this chain, or it keeps its designer caption.
                this.bRemoveAssignedOrganizationCredential.Caption =
                this.bRemoveAssignedOrganizationCredentialAuthenticationFactor.Caption =
                this.bRemoveAssignedOrganizationUserGroup.Caption =
                this.bRemoveAssignedOrganizationUserAsset.Caption =
                this.bRemoveAssignedOrganizationUserVisitor.Caption =
                this.bRemoveAssignedOrganizationUserPerson.Caption =
                this.bRemoveAssignedOrganizationRightsGroup.Caption =
                this.bRemoveAssignedOrganizationRights.Caption =
                this.bRemoveAssignedOrganizationCalendar.Caption =
                this.bRemoveAssignedOrganizationSchedule.Caption =
                this.bRemoveAssignedOrganizationAttendanceZone.Caption =
                this.bRemoveAssignedOrganizationCctvDevice.Caption =
                this.bRemoveAssignedOrganizationFingerprintDevice.Caption =
                
                this.bRemoveAssignedOrganizationNetworks.Caption =
                this.bRemoveAssignedOrganizationObjectMap.Caption =
                this.bRemoveAssignedOrganizationAccessControllers.Caption =
                this.bRemoveAssignedOrganizationCommunicationServers.Caption =
                this.bRemoveAssignedOrganizationKeyDepositorVirtualTerminal.Caption =
                this.bRemoveAssignedOrganizationAlarmSystemVirtualTerminal.Caption =
                this.bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal.Caption =
                this.bRemoveAssignedOrganizationVisitZone.Caption = value;
            }
        }

        /// <summary>
        /// Each assign property below sets the caption of exactly one menu item and ignores every
        /// other item.
        /// </summary>
        public string PopupMenuItemAssignOrganizationUserPersonText
        {
            set { this.bAssignOrganizationUserPerson.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationUserAssetText
        {
            set { this.bAssignOrganizationUserAsset.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationUserVisitorText
        {
            set { this.bAssignOrganizationUserVisitor.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationUserGroupText
        {
            set { this.bAssignOrganizationUserGroup.Caption = value; }
        }

        /// <summary>
        /// Targets the credential assign item only; the authentication factor item below has its
        /// own separate caption.
        /// </summary>
        public string PopupMenuItemAssignOrganizationCredentialText
        {
            set { this.bAssignOrganizationCredential.Caption = value; }

        }

        public string PopupMenuItemAssignOrganizationCredentialAuthenticationFactorText
        {
            set { this.bAssignOrganizationCredentialAuthenticationFactors.Caption = value; }
        }


        /// <summary>
        /// The singular property name maps onto the plural item bAssignOrganizationControllers, and
        /// the same pattern applies to networks, servers, calendars, schedules and the device
        /// items.
        /// </summary>
        public string PopupMenuItemAssignOrganizationControllerText
        {
            set { this.bAssignOrganizationControllers.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationNetworkText
        {
            set { this.bAssignOrganizationNetworks.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationCommunicationServerText
        {
            set { this.bAssignOrganizationCommunicationServers.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationRightsGroupText
        {
            set { this.bAssignOrganizationRightsGroup.Caption = value; }
        }
        
        public string PopupMenuItemAssignOrganizationRightsText
        {
            set { this.bAssignOrganizationRights.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationCalendarText
        {
            set { this.bAssignOrganizationCalendars.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationScheduleText
        {
            set { this.bAssignOrganizationSchedules.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationObjectMapText
        {
            set { this.bAssignOrganizationObjectMap.Caption = value; }
        }

        /// <summary>
        /// This property targets the root menu's add-organization item rather than an item that
        /// assigns something to an existing organization.
        /// </summary>
        public string PopupMenuItemAddOrganizationText
        {
            set { this.bRootAddOrganization.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationAttendanceZoneText
        {
            set { this.bAssignOrganizationAttendanceZones.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationCctvDeviceText
        {
            set { this.bAssignOrganizationCctvDevices.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationFingerprintDeviceText
        {
            set { this.bAssignOrganizationFingerprintDevices.Caption = value; }
        }

        /// <summary>
        /// The key depositor, alarm system and fire protection properties each set the caption of
        /// their virtual terminal assign item.
        /// </summary>
        public string PopupMenuItemAssignOrganizationKeyDepositorText
        {
            set { this.bAssignOrganizationKeyDepositorVirtualTerminals.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationAlarmSystemText
        {
            set { this.bAssignOrganizationAlarmSystemVirtualTerminals.Caption = value; }
        }

        public string PopupMenuItemAssignOrganizationFireProtectionSystemText
        {
            set { this.bAssignOrganizationFireProtectionSystemVirtualTerminals.Caption = value; }
        }

        /// <summary>
        /// The visit zone assign item gets its own text here, while its remove counterpart takes
        /// the shared remove caption set above.
        /// </summary>
        public string PopupMenuItemAssignOrganizationVisitZoneText
        {
            set { this.bAssignOrganizationVisitZones.Caption = value; }
        }
        #endregion //  Popup menu items texts

        #region Private components
        #endregion //  Private components
    }
}
