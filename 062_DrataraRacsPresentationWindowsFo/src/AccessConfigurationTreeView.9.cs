/*
 * Forwards clicks on DevExpress bar items in the access-configuration tree view to command
 * handlers attached to specific tree-node kinds. Each click method reads one node property from
 * TreeNodes, takes its EventsHandler and calls a single command method on it. The sender and
 * ItemClickEventArgs are never read, so the target is fixed by which method a bar item is wired
 * to. A handler that has not been attached yet turns the click into a silent no-op. The
 * access-rights rule commands are the only ones that look at the selected node, choosing the
 * positive or negative rule node by its runtime type name.
 */
using System;
using DevExpress.XtraBars;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
  {
        #region Access user group
        /// <summary>
        /// Sends the edit command to the access user group node's handler; the affected group is
        /// left to that handler, because nothing about the clicked item is passed on.
        /// </summary>
        private void BEditAccessUserGroupItemClick(object sender, ItemClickEventArgs e)
        {
            // The null-conditional call skips the command entirely while no handler is attached to
            // this node kind, and nothing is shown to the user in that case.
            TreeNodes.AccessUserGroupTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteAccessUserGroupItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserGroupTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BAddNewAccessUserGroupItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserGroupTreeNode.EventsHandler?.OnAddCommand();
        }

        /// <summary>
        /// The three assign methods below call separate commands on the same group handler, one for
        /// each member kind: persons, visitors and assets.
        /// </summary>
        private void BAccessUserGroupAccessUserPersonAssignItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserGroupTreeNode.EventsHandler?.OnAddingAccessUserPersonCommand();
        }

        private void BAccessUserGroupAccessUserVisitorAssignItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserGroupTreeNode.EventsHandler?.OnAddingAccessUserVisitorCommand();
        }

        private void BAccessUserGroupAccessUserAssetAssignItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserGroupTreeNode.EventsHandler?.OnAddingAccessUserAssetCommand();
        }
        #endregion
    
        #region Access user asset

        /// <summary>
        /// Access user assets have open, edit and delete commands here but no add command, unlike
        /// user groups.
        /// </summary>
        private void BOpenAccessUserAssetItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserAssetTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditAccessUserAssetItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserAssetTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteAccessUserAssetItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessUserAssetTreeNode.EventsHandler?.OnDeleteCommand();
        }


        #endregion

        #region Credential authentication factor
        /// <summary>
        /// Only edit and delete are routed for credential authentication factors; there is no open
        /// or add command.
        /// </summary>
        private void BEditCredentialAuthenticationFactorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.CredentialAuthenticationFactorTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteCredentialAuthenticationFactorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.CredentialAuthenticationFactorTreeNode.EventsHandler?.OnDeleteCommand();
        }
        #endregion

        #region AccessZone
        /// <summary>
        /// Access zone commands on the zone node itself: open, edit, delete, remote command and
        /// add.
        /// </summary>
        private void BOpenAccessZoneItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditAccessZoneItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteAccessZoneItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneTreeNode.EventsHandler?.OnDeleteCommand();
        }

        /// <summary>
        /// Remote commands go through OnExecuteRemoteCommand; the same call is used for alarm
        /// zones, access points and access doors.
        /// </summary>
        private void BtnAccessZoneRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneTreeNode.EventsHandler?.OnExecuteRemoteCommand();
        }

        private void BAddNewAccessZoneItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneTreeNode.EventsHandler?.OnAddCommand();
        }

        /// <summary>
        /// Assigning points is routed to the zone's points-collection node rather than the zone
        /// node, with entry, exit and internal points each on their own node kind and command.
        /// </summary>
        private void BAccessZoneAssignEntryPointItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneEntryPointsTreeNode.EventsHandler?.OnAssignEntryAccessPointCommand();
        }

        private void BAccessZoneAssignExitPointItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneExitPointsTreeNode.EventsHandler?.OnAssignExitAccessPointCommand();
        }

        private void bAccessZoneAssignInternalPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneInternalPointsTreeNode.EventsHandler?.OnAssignInternalAccessPointCommand();
        }

        /// <summary>
        /// Open and remove-assign for an access point listed under a zone go to
        /// AccessZoneAccessPointTreeNode, so they act on the assignment row rather than the access
        /// point definition.
        /// </summary>
        private void BAccessZoneAccessPointOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneAccessPointTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BAccessZoneAccessPointRemoveAssignItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessZoneAccessPointTreeNode.EventsHandler?.OnRemoveAssignCommand();
        }
        #endregion

        #region AlarmZone
        /// <summary>
        /// Alarm zones follow the same set of commands as access zones, except that only arming
        /// points can be assigned.
        /// </summary>
        private void BOpenAlarmZoneItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AlarmZoneTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditAlarmZoneItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AlarmZoneTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteAlarmZoneItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AlarmZoneTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BtnAlarmZoneRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AlarmZoneTreeNode.EventsHandler?.OnExecuteRemoteCommand();
        }

        private void BAlarmZoneAddAlarmZoneItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AlarmZoneTreeNode.EventsHandler?.OnAddCommand();
        }

        /// <summary>
        /// Arming points reuse the entry-point assign command name, but call it on
        /// ArmingPointsTreeNode; there is no exit or internal counterpart for alarm zones.
        /// </summary>
        private void BArmingPointsAssignEntryPointItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.ArmingPointsTreeNode.EventsHandler?.OnAssignEntryAccessPointCommand();
        }

        /// <summary>
        /// Open and remove-assign for an arming access point go to the alarm-zone arming-point
        /// node, kept apart from the access-zone point node above.
        /// </summary>
        private void BAlarmZoneAccessPointOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AlarmZoneArmingPointsAccessPointTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BAlarmZoneAccessPointRemoveAssignItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AlarmZoneArmingPointsAccessPointTreeNode.EventsHandler?.OnRemoveAssignCommand();
        }
        #endregion

        #region AccessPoint
        private void BOpenAccessPointItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Calls OnEditCommand on the access point node's handler; the method name mentions access
        /// user, but the code routes the edit to AccessPointTreeNode.
        /// </summary>
        private void BEditAccessUserItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteAccessPointItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BtnAccessPointRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointTreeNode.EventsHandler?.OnExecuteRemoteCommand();
        }

        private void BAddNewAccessPointItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointTreeNode.EventsHandler?.OnAddCommand();
        }

        /// <summary>
        /// Child items of an access point follow one pattern: add or assign goes to the plural
        /// collection node, while open, edit, delete and remove-assign go to the singular item
        /// node.
        /// </summary>
        private void BAccessPointAccessDoorOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointAccessDoorTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }
        private void BAccessPointAccessDoorRemoveAssignItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointAccessDoorTreeNode.EventsHandler?.OnRemoveAssignCommand();
        }


        /// <summary>
        /// Door assignment goes to the doors collection node; opening or unassigning a single door
        /// uses AccessPointAccessDoorTreeNode above.
        /// </summary>
        private void BAccessPointAssignDoorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointDoorsTreeNode.EventsHandler?.OnAssignAccessDoorCommand();
        }

        /// <summary>
        /// Outputs are added on the outputs collection node, then edited or deleted through the
        /// single-output node.
        /// </summary>
        private void BtnAccessPointOutputAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointOutputsTreeNode.EventsHandler?.OnAddCommand();
        }
        
        private void btnAccessPointOutputEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointOutputTreeNode.EventsHandler?.OnEditCommand();
        }

        private void btnAccessPointOutputDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointOutputTreeNode.EventsHandler?.OnDeleteCommand();
        }


        /// <summary>
        /// Inputs work like outputs: add on AccessPointInputsTreeNode, edit and delete on
        /// AccessPointInputTreeNode.
        /// </summary>
        private void BtnAccessPointInputAddItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointInputsTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BtnAccessPointInputEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointInputTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BAccessPointInputDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessPointInputTreeNode.EventsHandler?.OnDeleteCommand();
        }

      /// <summary>
      /// The credential data inputs node offers two distinct commands, assigning an existing input
      /// and adding a new one.
      /// </summary>
      private void bAccessPointCredentialDataInput_Assign_ItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessPointCredentialDataInputsTreeNode.EventsHandler?.OnAssignAccessPointCredentialDataInputsCommand();
      }

      private void bAccessPointCredentialDataInput_Add_ItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessPointCredentialDataInputsTreeNode.EventsHandler?.OnAddCommand();
      }

      /// <summary>
      /// Open and remove-assign act on one assigned credential data input through the singular
      /// node.
      /// </summary>
      private void bAccessPointCredentialDataInputAssign_Open_ItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessPointCredentialDataInputTreeNode.EventsHandler?.OnOpenDocumentCommand();
      }

      private void bAccessPointCredentialDataInputAssign_Remove_ItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessPointCredentialDataInputTreeNode.EventsHandler?.OnRemoveAssignCommand();
      }

    private void btnAccessPointFunctionKeyEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
      TreeNodes.AccessPointFunctionKeyTreeNode.EventsHandler?.OnEditCommand();
    }

    private void btnAccessPointFunctionKeyDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
      TreeNodes.AccessPointFunctionKeyTreeNode.EventsHandler?.OnDeleteCommand();
    }

    /// <summary>
    /// The function-key assign button calls OnAddCommand on the collection node, not a dedicated
    /// assign command.
    /// </summary>
    private void btnAccessPointFunctionKeyAssign_ItemClick(object sender, ItemClickEventArgs e)
    {
      TreeNodes.AccessPointFunctionKeysTreeNode.EventsHandler?.OnAddCommand();
    }
    #endregion

    #region AutomationPointGroup

    /// <summary>
    /// Automation point groups keep all five commands on the group node, including adding a
    /// subgroup through OnAddCommand and adding a point through OnAddAutomationPointCommand.
    /// </summary>
    private void BtnAutomationPointGroupOpenItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AutomationPointGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }
        
        private void BtnAutomationPointGroupEditItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AutomationPointGroupTreeNode.EventsHandler?.OnEditCommand();
        }
        
        private void BtnAutomationPointGroupDeleteItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AutomationPointGroupTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BtnAutomationPointGroupAddGroupItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AutomationPointGroupTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BtnAutomationPointGroupAddPointItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AutomationPointGroupTreeNode.EventsHandler?.OnAddAutomationPointCommand();
        }
        #endregion

        #region Authentication policy

        /// <summary>
        /// Authentication policies have open, edit and delete here; no add command is routed from
        /// this view.
        /// </summary>
        private void BOpenAuthenticationPolicyItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AuthenticationPolicyTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditAuthenticationPolicyItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AuthenticationPolicyTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteAuthenticationPolicyItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AuthenticationPolicyTreeNode.EventsHandler?.OnDeleteCommand();
        }

        #endregion

        #region AuthenticationFactorType

        /// <summary>
        /// Authentication factor types expose the same three commands as authentication policies.
        /// </summary>
        private void BOpenAuthenticationFactorTypeItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AuthenticationFactorTypeTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

      private void BEditAuthenticationFactorTypeItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AuthenticationFactorTypeTreeNode.EventsHandler?.OnEditCommand();
      }

      private void BDeleteAuthenticationFactorTypeItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AuthenticationFactorTypeTreeNode.EventsHandler?.OnDeleteCommand();
      }

      #endregion

      #region AccessRights

      /// <summary>
      /// Access rights have the usual open, edit, delete and add commands plus group removal and
      /// assignment to credentials or persons, all on AccessRightsTreeNode.
      /// </summary>
      private void BOpenAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessRightsTreeNode.EventsHandler?.OnOpenDocumentCommand();
      }

      private void BEditAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessRightsTreeNode.EventsHandler?.OnEditCommand();
      }

      private void BDeleteAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessRightsTreeNode.EventsHandler?.OnDeleteCommand();
      }

      private void BAddNewAccessRightsItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessRightsTreeNode.EventsHandler?.OnAddCommand();
      }

      /// <summary>
      /// Removing from a group is a separate command from delete; what it removes is decided by the
      /// handler.
      /// </summary>
      private void BtnRemoveAccessRightsFromGroupItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessRightsTreeNode.EventsHandler?.OnRemoveFromGroupCommand();
      }

      private void BtnAssignAccessRightsToCredentialsItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessRightsTreeNode.EventsHandler?.OnAssignCredentialCommand();
      }

      private void BtnAssignAccessRightsToPersonsItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.AccessRightsTreeNode.EventsHandler?.OnAssignPersonCommand();
      }

      /// <summary>
      /// One bar item serves both rule lists, so the target node is chosen from the selected node's
      /// runtime type name. A node must be selected, because a null result from GetSelectedNode
      /// would throw at GetType.
      /// </summary>
      private void BAccessRightsMenuNewRuleItemClick(object sender, ItemClickEventArgs e)
      {
        // The match is ordinal and case-sensitive: a type named AccessRightsPositiveRulesTreeNode
        // matches here, while one whose name only contains "positive" in lower case would not.
        // "Positive" is tested first, so a name containing both words goes to the positive list.
        if (TreeNodes.GetSelectedNode().GetType().Name.Contains("Positive"))
        {
          TreeNodes.AccessRightsPositiveRulesTreeNode.EventsHandler?.OnAddCommand();
        }
        else if (TreeNodes.GetSelectedNode().GetType().Name.Contains("Negative"))
        {
          // If the type name contains neither word, no command is sent and the click does nothing.
          TreeNodes.AccessRightsNegativeRulesTreeNode.EventsHandler?.OnAddCommand();
        }
      }

      /// <summary>
      /// Uses the same name test as adding a rule, but dispatches to the single-rule nodes
      /// AccessPositiveRuleTreeNode and AccessNegativeRuleTreeNode rather than the rule-list nodes.
      /// </summary>
      private void BAccessRightsRuleEditItemClick(object sender, ItemClickEventArgs e)
      {
        if (TreeNodes.GetSelectedNode().GetType().Name.Contains("Positive"))
        {
          TreeNodes.AccessPositiveRuleTreeNode.EventsHandler?.OnEditCommand();
        }
        else if (TreeNodes.GetSelectedNode().GetType().Name.Contains("Negative"))
        {
          TreeNodes.AccessNegativeRuleTreeNode.EventsHandler?.OnEditCommand();
        }
      }

      /// <summary>
      /// Deletion picks the rule node the same way as editing; with a selection of any other type
      /// no delete command is sent.
      /// </summary>
      private void BAccessRightsRuleDeleteItemClick(object sender, ItemClickEventArgs e)
      {
        if (TreeNodes.GetSelectedNode().GetType().Name.Contains("Positive"))
        {
          TreeNodes.AccessPositiveRuleTreeNode.EventsHandler?.OnDeleteCommand();
        }
        else if (TreeNodes.GetSelectedNode().GetType().Name.Contains("Negative"))
        {
          TreeNodes.AccessNegativeRuleTreeNode.EventsHandler?.OnDeleteCommand();
        }
      }

      #endregion

      #region Schedule

      /// <summary>
      /// Schedules have the usual four commands plus editing weekly schedules and adding exception
      /// schedules, all sent to ScheduleTreeNode.
      /// </summary>
      private void BOpenScheduleItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.ScheduleTreeNode.EventsHandler?.OnOpenDocumentCommand();
      }

      private void BEditScheduleItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.ScheduleTreeNode.EventsHandler?.OnEditCommand();
      }

      private void BDeleteScheduleItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.ScheduleTreeNode.EventsHandler?.OnDeleteCommand();
      }

      private void BAddNewScheduleItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.ScheduleTreeNode.EventsHandler?.OnAddCommand();
      }

      /// <summary>
      /// Weekly schedule editing is its own command, separate from editing the schedule itself.
      /// </summary>
      private void bEditWeeklySchedules_ItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.ScheduleTreeNode.EventsHandler?.OnEditWeeklySchedulesCommand();
      }

      private void bAddNewExceptionSchedule_ItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.ScheduleTreeNode.EventsHandler?.OnAddNewExceptionScheduleCommand();
      }

      #endregion

      #region Special event

      /// <summary>
      /// Special events are only edited or deleted here; there is no open or add command.
      /// </summary>
      private void BSpecialEventsEditItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.SpecialEventTreeNode.EventsHandler?.OnEditCommand();
      }

      private void BSpecialEventsDeleteItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.SpecialEventTreeNode.EventsHandler?.OnDeleteCommand();
      }

      #endregion

      #region Calendar

      /// <summary>
      /// Calendars offer open, edit, delete and add, plus a separate command for the calendar's
      /// date list.
      /// </summary>
      private void BOpenCalendarItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.CalendarTreeNode.EventsHandler?.OnOpenDocumentCommand();
      }

      private void BEditCalendarItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.CalendarTreeNode.EventsHandler?.OnEditCommand();
      }

      private void BDeleteCalendarItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.CalendarTreeNode.EventsHandler?.OnDeleteCommand();
      }

      private void BAddNewCalendarItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.CalendarTreeNode.EventsHandler?.OnAddCommand();
      }

      /// <summary>
      /// Editing the date list goes through OnEditDateListCommand rather than the general edit
      /// command.
      /// </summary>
      private void BEditCalendarDateListItemClick(object sender, ItemClickEventArgs e)
      {
        TreeNodes.CalendarTreeNode.EventsHandler?.OnEditDateListCommand();
      }
      #endregion


      #region Network
      /// <summary>
      /// Network commands cover the network itself and also adding controllers, enrolling devices
      /// and sending a configuration dump, all through NetworkTreeNode.
      /// </summary>
      private void BOpenNetworkItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.NetworkTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditNetworkItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.NetworkTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteNetworkItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.NetworkTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BAddNewNetworkItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.NetworkTreeNode.EventsHandler?.OnAddCommand();
        }

        /// <summary>
        /// A new access controller is added from the network node, so the handler there receives
        /// it, not a controller node.
        /// </summary>
        private void BNetworkAddNewControllerItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.NetworkTreeNode.EventsHandler?.OnAddNewAccessControllerCommand();
        }

        /// <summary>
        /// Device enrollment is started from the network node handler; how devices are found is
        /// left to that handler.
        /// </summary>
        private void BEnrollNewDevicesItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.NetworkTreeNode.EventsHandler?.OnEnrollNewDevicesCommand();
        }
        /// <summary>
        /// Sending the configuration dump is a network-level command, separate from the remote
        /// commands sent to zones, points and doors.
        /// </summary>
        private void BtnNetworkSendConfigurationDumpItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.NetworkTreeNode.EventsHandler?.OnSendConfigurationDumpCommand();
        }

        #endregion

        #region AccessDoor

        /// <summary>
        /// Access doors have open, edit, delete and remote command but no add command in this view;
        /// doors are attached to access points through the assign command above.
        /// </summary>
        private void BOpenAccessDoorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessDoorTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }
        private void BEditAccessDoorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessDoorTreeNode.EventsHandler?.OnEditCommand();
        }
        private void BDeleteAccessDoorItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessDoorTreeNode.EventsHandler?.OnDeleteCommand();
        }
        /// <summary>
        /// Door remote commands go to AccessDoorTreeNode, separate from the remote command of an
        /// access point.
        /// </summary>
        private void BtnAccessDoorRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            TreeNodes.AccessDoorTreeNode.EventsHandler?.OnExecuteRemoteCommand();
        }
        #endregion
    }
}
