using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Common;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Dto.Dto;
using Dratara.Racs.Domain.MainModule.Dto.QueryObject;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public partial class AccessConfigurationTreeView
{
    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponentPart4()
    {
      this.bAssignAssetToAccessUserVisitor.Id = 15;
      this.bAssignAssetToAccessUserVisitor.ImageOptions.ImageIndex = 4;
      this.bAssignAssetToAccessUserVisitor.Name = "bAssignAssetToAccessUserVisitor";
      this.bAssignAssetToAccessUserVisitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignAssetToAccessUserVisitorItemClick);

      this.accessUserVisitorRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenRootAccessUserVisitors),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddRootAccessUserVisitor, true)});
      this.accessUserVisitorRootMenu.Manager = this.barManager;
      this.accessUserVisitorRootMenu.Name = "accessUserVisitorRootMenu";
      this.bOpenRootAccessUserVisitors.Caption = "Open";
      this.bOpenRootAccessUserVisitors.Id = 18;
      this.bOpenRootAccessUserVisitors.ImageOptions.ImageIndex = 2;
      this.bOpenRootAccessUserVisitors.Name = "bOpenRootAccessUserVisitors";
      this.bOpenRootAccessUserVisitors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenRootAccessUserVisitorsItemClick);
      this.bAddRootAccessUserVisitor.Caption = "Add";
      this.bAddRootAccessUserVisitor.Id = 19;
      this.bAddRootAccessUserVisitor.ImageOptions.ImageIndex = 3;
      this.bAddRootAccessUserVisitor.Name = "bAddRootAccessUserVisitor";
      this.bAddRootAccessUserVisitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddRootAccessUserVisitorItemClick);

      this.accessUserAssetRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenRootAccessUserAssets),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddRootAccessUserAsset, true)});
      this.accessUserAssetRootMenu.Manager = this.barManager;
      this.accessUserAssetRootMenu.Name = "accessUserAssetRootMenu";
      this.bOpenRootAccessUserAssets.Caption = "Open";
      this.bOpenRootAccessUserAssets.Id = 219;
      this.bOpenRootAccessUserAssets.ImageOptions.ImageIndex = 2;
      this.bOpenRootAccessUserAssets.Name = "bOpenRootAccessUserAssets";
      this.bOpenRootAccessUserAssets.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenRootAccessUserAssetsItemClick);
      this.bAddRootAccessUserAsset.Caption = "Add new Asset";
      this.bAddRootAccessUserAsset.Id = 220;
      this.bAddRootAccessUserAsset.ImageOptions.ImageIndex = 3;
      this.bAddRootAccessUserAsset.Name = "bAddRootAccessUserAsset";
      this.bAddRootAccessUserAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddRootAccessUserAssetItemClick);

      this.authenticationPolicyRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenAuthenticationPolicy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddRootAuthenticationPolicy, true)});
      this.authenticationPolicyRootMenu.Manager = this.barManager;
      this.authenticationPolicyRootMenu.Name = "authenticationPolicyRootMenu";
      this.bRootOpenAuthenticationPolicy.Caption = "Open";
      this.bRootOpenAuthenticationPolicy.Id = 23;
      this.bRootOpenAuthenticationPolicy.ImageOptions.ImageIndex = 2;
      this.bRootOpenAuthenticationPolicy.Name = "bRootOpenAuthenticationPolicy";
      this.bRootOpenAuthenticationPolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenAuthenticationPolicyItemClick);
      this.bAddRootAuthenticationPolicy.Caption = "Add";
      this.bAddRootAuthenticationPolicy.Id = 24;
      this.bAddRootAuthenticationPolicy.ImageOptions.ImageIndex = 3;
      this.bAddRootAuthenticationPolicy.Name = "bAddRootAuthenticationPolicy";
      this.bAddRootAuthenticationPolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddRootAuthenticationPolicyItemClick);

      this.authenticationPolicyMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAuthenticationPolicy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAuthenticationPolicy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAuthenticationPolicy)});
      this.authenticationPolicyMenu.Manager = this.barManager;
      this.authenticationPolicyMenu.MenuCaption = "Authentication Policy Menu";
      this.authenticationPolicyMenu.Name = "authenticationPolicyMenu";
      this.bOpenAuthenticationPolicy.Caption = "Open";
      this.bOpenAuthenticationPolicy.Id = 20;
      this.bOpenAuthenticationPolicy.ImageOptions.ImageIndex = 2;
      this.bOpenAuthenticationPolicy.Name = "bOpenAuthenticationPolicy";
      this.bOpenAuthenticationPolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAuthenticationPolicyItemClick);
      this.bEditAuthenticationPolicy.Caption = "Edit";
      this.bEditAuthenticationPolicy.Id = 21;
      this.bEditAuthenticationPolicy.ImageOptions.ImageIndex = 0;
      this.bEditAuthenticationPolicy.Name = "bEditAuthenticationPolicy";
      this.bEditAuthenticationPolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAuthenticationPolicyItemClick);
      this.bDeleteAuthenticationPolicy.Caption = "Delete";
      this.bDeleteAuthenticationPolicy.Id = 22;
      this.bDeleteAuthenticationPolicy.ImageOptions.ImageIndex = 1;
      this.bDeleteAuthenticationPolicy.Name = "bDeleteAuthenticationPolicy";
      this.bDeleteAuthenticationPolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAuthenticationPolicyItemClick);

      this.authenticationFactorTypeMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAuthenticationFactorType),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAuthenticationFactorType, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAuthenticationFactorType)});
      this.authenticationFactorTypeMenu.Manager = this.barManager;
      this.authenticationFactorTypeMenu.Name = "authenticationFactorTypeMenu";
      this.bOpenAuthenticationFactorType.Caption = "Open";
      this.bOpenAuthenticationFactorType.Id = 30;
      this.bOpenAuthenticationFactorType.ImageOptions.ImageIndex = 2;
      this.bOpenAuthenticationFactorType.Name = "bOpenAuthenticationFactorType";
      this.bOpenAuthenticationFactorType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAuthenticationFactorTypeItemClick);
      this.bEditAuthenticationFactorType.Caption = "Edit";
      this.bEditAuthenticationFactorType.Id = 31;
      this.bEditAuthenticationFactorType.ImageOptions.ImageIndex = 0;
      this.bEditAuthenticationFactorType.Name = "bEditAuthenticationFactorType";
      this.bEditAuthenticationFactorType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAuthenticationFactorTypeItemClick);
      this.bDeleteAuthenticationFactorType.Caption = "Delete";
      this.bDeleteAuthenticationFactorType.Id = 32;
      this.bDeleteAuthenticationFactorType.ImageOptions.ImageIndex = 1;
      this.bDeleteAuthenticationFactorType.Name = "bDeleteAuthenticationFactorType";
      this.bDeleteAuthenticationFactorType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAuthenticationFactorTypeItemClick);

      this.authenticationFactorTypeRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenAuthenticationFactorType),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddRootAuthenticationFactorType, true)});
      this.authenticationFactorTypeRootMenu.Manager = this.barManager;
      this.authenticationFactorTypeRootMenu.Name = "authenticationFactorTypeRootMenu";
      this.bRootOpenAuthenticationFactorType.Caption = "Open";
      this.bRootOpenAuthenticationFactorType.Id = 28;
      this.bRootOpenAuthenticationFactorType.ImageOptions.ImageIndex = 2;
      this.bRootOpenAuthenticationFactorType.Name = "bRootOpenAuthenticationFactorType";
      this.bRootOpenAuthenticationFactorType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenAuthenticationFactorTypeItemClick);
      this.bAddRootAuthenticationFactorType.Caption = "Add";
      this.bAddRootAuthenticationFactorType.Id = 29;
      this.bAddRootAuthenticationFactorType.ImageOptions.ImageIndex = 3;
      this.bAddRootAuthenticationFactorType.Name = "bAddRootAuthenticationFactorType";
      this.bAddRootAuthenticationFactorType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddRootAuthenticationFactorTypeItemClick);

      this.specialEventsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bSpecialEventsEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bSpecialEventsDelete)});
      this.specialEventsMenu.Manager = this.barManager;
      this.specialEventsMenu.Name = "specialEventsMenu";
      this.bSpecialEventsEdit.Caption = "Edit";
      this.bSpecialEventsEdit.Id = 36;
      this.bSpecialEventsEdit.ImageOptions.ImageIndex = 0;
      this.bSpecialEventsEdit.Name = "bSpecialEventsEdit";
      this.bSpecialEventsEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BSpecialEventsEditItemClick);
      this.bSpecialEventsDelete.Caption = "Delete";
      this.bSpecialEventsDelete.Id = 37;
      this.bSpecialEventsDelete.ImageOptions.ImageIndex = 1;
      this.bSpecialEventsDelete.Name = "bSpecialEventsDelete";
      this.bSpecialEventsDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BSpecialEventsDeleteItemClick);

      this.barButtonItem7.Caption = "Add";
      this.barButtonItem7.Id = 35;
      this.barButtonItem7.Name = "barButtonItem7";

      this.accessZoneEntryPointsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.bAccessZoneAssignEntryPoint) });
      this.accessZoneEntryPointsPopupMenu.Manager = this.barManager;
      this.accessZoneEntryPointsPopupMenu.Name = "accessZoneEntryPointsPopupMenu";
      this.accessZoneExitPointsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.bAccessZoneAssignExitPoint) });
      this.accessZoneExitPointsPopupMenu.Manager = this.barManager;
      this.accessZoneExitPointsPopupMenu.Name = "accessZoneExitPointsPopupMenu";
      this.accessRightsRulesMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessRightsMenuNewRule)
      });

      this.accessRightsRulesMenu.Manager = this.barManager;
      this.accessRightsRulesMenu.Name = "accessRightsRulesMenu";
      this.bAccessRightsMenuNewRule.Caption = "Add new Rule";
      this.bAccessRightsMenuNewRule.Id = 38;
      this.bAccessRightsMenuNewRule.ImageOptions.ImageIndex = 3;
      this.bAccessRightsMenuNewRule.Name = "bAccessRightsMenuNewRule";
      this.bAccessRightsMenuNewRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessRightsMenuNewRuleItemClick);

      this.accessRightsRuleMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessRightsRuleEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessRightsRuleDelete)});
      this.accessRightsRuleMenu.Manager = this.barManager;
      this.accessRightsRuleMenu.Name = "accessRightsRuleMenu";
      this.bAccessRightsRuleEdit.Caption = "Edit";
      this.bAccessRightsRuleEdit.Id = 39;
      this.bAccessRightsRuleEdit.ImageOptions.ImageIndex = 0;
      this.bAccessRightsRuleEdit.Name = "bAccessRightsRuleEdit";
      this.bAccessRightsRuleEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessRightsRuleEditItemClick);
      this.bAccessRightsRuleDelete.Caption = "Delete";
      this.bAccessRightsRuleDelete.Id = 40;
      this.bAccessRightsRuleDelete.ImageOptions.ImageIndex = 1;
      this.bAccessRightsRuleDelete.Name = "bAccessRightsRuleDelete";
      this.bAccessRightsRuleDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessRightsRuleDeleteItemClick);

      this.armingPointsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.bArmingPoints_AssignEntryPoint) });
      this.armingPointsMenu.Manager = this.barManager;
      this.armingPointsMenu.Name = "armingPointsMenu";
      this.bArmingPoints_AssignEntryPoint.Caption = "Assign Entry Point";
      this.bArmingPoints_AssignEntryPoint.Id = 42;
      this.bArmingPoints_AssignEntryPoint.ImageOptions.ImageIndex = 4;
      this.bArmingPoints_AssignEntryPoint.Name = "bArmingPoints_AssignEntryPoint";
      this.bArmingPoints_AssignEntryPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BArmingPointsAssignEntryPointItemClick);

      this.alarmZoneAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAlarmZoneAccessPoint_Open),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAlarmZoneAccessPoint_RemoveAssign, true)});
      this.alarmZoneAssignMenu.Manager = this.barManager;
      this.alarmZoneAssignMenu.Name = "alarmZoneAssignMenu";
      this.bAlarmZoneAccessPoint_Open.Caption = "Open";
      this.bAlarmZoneAccessPoint_Open.Id = 45;
      this.bAlarmZoneAccessPoint_Open.ImageOptions.ImageIndex = 2;
      this.bAlarmZoneAccessPoint_Open.Name = "bAlarmZoneAccessPoint_Open";
      this.bAlarmZoneAccessPoint_Open.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAlarmZoneAccessPointOpenItemClick);
      this.bAlarmZoneAccessPoint_RemoveAssign.Caption = "Remove assign point";
      this.bAlarmZoneAccessPoint_RemoveAssign.Id = 46;
      this.bAlarmZoneAccessPoint_RemoveAssign.ImageOptions.ImageIndex = 5;
      this.bAlarmZoneAccessPoint_RemoveAssign.Name = "bAlarmZoneAccessPoint_RemoveAssign";
      this.bAlarmZoneAccessPoint_RemoveAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAlarmZoneAccessPointRemoveAssignItemClick);

      this.accessDoorAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessPointAccessDoorOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessPointAccessDoorRemoveAssign, true)});
      this.accessDoorAssignMenu.Manager = this.barManager;
      this.accessDoorAssignMenu.Name = "accessDoorAssignMenu";
      this.bAccessPointAccessDoorOpen.Caption = "Open";
      this.bAccessPointAccessDoorOpen.Id = 47;
      this.bAccessPointAccessDoorOpen.ImageOptions.ImageIndex = 2;
      this.bAccessPointAccessDoorOpen.Name = "bAccessPointAccessDoorOpen";
      this.bAccessPointAccessDoorOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessPointAccessDoorOpenItemClick);
      this.bAccessPointAccessDoorRemoveAssign.Caption = "Remove assign";
      this.bAccessPointAccessDoorRemoveAssign.Id = 48;
      this.bAccessPointAccessDoorRemoveAssign.ImageOptions.ImageIndex = 5;
      this.bAccessPointAccessDoorRemoveAssign.Name = "bAccessPointAccessDoorRemoveAssign";
      this.bAccessPointAccessDoorRemoveAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessPointAccessDoorRemoveAssignItemClick);
      this.accessPointDoorsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessPointAssignDoor)});
      this.accessPointDoorsMenu.Manager = this.barManager;
      this.accessPointDoorsMenu.Name = "accessPointDoorsMenu";
      this.bAccessPointAssignDoor.Caption = "Assign Door";
      this.bAccessPointAssignDoor.Id = 49;
      this.bAccessPointAssignDoor.ImageOptions.ImageIndex = 4;
      this.bAccessPointAssignDoor.Name = "bAccessPointAssignDoor";
      this.bAccessPointAssignDoor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessPointAssignDoorItemClick);
      this.accessPointOutputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointOutputAdd)});
      this.accessPointOutputsMenu.Manager = this.barManager;
      this.accessPointOutputsMenu.Name = "accessPointOutputsMenu";
      this.btnAccessPointOutputAdd.Caption = "Add Output";
      this.btnAccessPointOutputAdd.Id = 50;
      this.btnAccessPointOutputAdd.ImageOptions.ImageIndex = 3;
      this.btnAccessPointOutputAdd.Name = "btnAccessPointOutputAdd";
      this.btnAccessPointOutputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessPointOutputAddItemClick);
      this.accessPointInputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointInputAdd)});
      this.accessPointInputsMenu.Manager = this.barManager;
      this.accessPointInputsMenu.Name = "accessPointInputsMenu";
      this.btnAccessPointInputAdd.Caption = "Add Input";
      this.btnAccessPointInputAdd.Id = 51;
      this.btnAccessPointInputAdd.ImageOptions.ImageIndex = 3;
      this.btnAccessPointInputAdd.Name = "btnAccessPointInputAdd";
      this.btnAccessPointInputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessPointInputAddItemClick);
      this.accessPointCredentialDataInputsMenu.Name = "accessPointCredentialDataInputsMenu";
      this.bAccessPointCredentialDataInputs_Open.Id = 59;
      this.bAccessPointCredentialDataInputs_Open.Name = "bAccessPointCredentialDataInputs_Open";

      this.bAccessPointCredentialDataInputs_RemoveAssign.Id = 58;
      this.bAccessPointCredentialDataInputs_RemoveAssign.Name = "bAccessPointCredentialDataInputs_RemoveAssign";
      this.accessPointInputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointInputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointInputDelete)});
      this.accessPointInputMenu.Manager = this.barManager;
      this.accessPointInputMenu.Name = "accessPointInputMenu";
      this.btnAccessPointInputEdit.Caption = "Edit";
      this.btnAccessPointInputEdit.Id = 52;
      this.btnAccessPointInputEdit.ImageOptions.ImageIndex = 0;
      this.btnAccessPointInputEdit.Name = "btnAccessPointInputEdit";
      this.btnAccessPointInputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessPointInputEditItemClick);
      this.btnAccessPointInputDelete.Caption = "Delete";
      this.btnAccessPointInputDelete.Id = 54;
      this.btnAccessPointInputDelete.ImageOptions.ImageIndex = 1;
      this.btnAccessPointInputDelete.Name = "btnAccessPointInputDelete";
      this.btnAccessPointInputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessPointInputDeleteItemClick);
      this.accessPointCredentialDataInputAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessPointCredentialDataInputAssign_Open),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessPointCredentialDataInputAssign_Remove, true)});
      this.accessPointCredentialDataInputAssignMenu.Manager = this.barManager;
      this.accessPointCredentialDataInputAssignMenu.Name = "accessPointCredentialDataInputAssignMenu";
      this.bAccessPointCredentialDataInputAssign_Open.Caption = "Open";
      this.bAccessPointCredentialDataInputAssign_Open.Id = 55;
      this.bAccessPointCredentialDataInputAssign_Open.ImageOptions.ImageIndex = 2;
      this.bAccessPointCredentialDataInputAssign_Open.Name = "bAccessPointCredentialDataInputAssign_Open";
      this.bAccessPointCredentialDataInputAssign_Open.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bAccessPointCredentialDataInputAssign_Open_ItemClick);
      this.bAccessPointCredentialDataInputAssign_Remove.Caption = "Remove assign credential data inputs";
      this.bAccessPointCredentialDataInputAssign_Remove.Id = 56;
      this.bAccessPointCredentialDataInputAssign_Remove.ImageOptions.ImageIndex = 5;
      this.bAccessPointCredentialDataInputAssign_Remove.Name = "bAccessPointCredentialDataInputAssign_Remove";
      this.bAccessPointCredentialDataInputAssign_Remove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bAccessPointCredentialDataInputAssign_Remove_ItemClick);
      this.accessPointCredentialDataInputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessPointCredentialDataInput_Assign),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessPointCredentialDataInput_Add)});
      this.accessPointCredentialDataInputMenu.Manager = this.barManager;
      this.accessPointCredentialDataInputMenu.Name = "accessPointCredentialDataInputMenu";
      this.bAccessPointCredentialDataInput_Assign.Caption = "Assign credential data input";
      this.bAccessPointCredentialDataInput_Assign.Id = 57;
      this.bAccessPointCredentialDataInput_Assign.ImageOptions.ImageIndex = 4;
      this.bAccessPointCredentialDataInput_Assign.Name = "bAccessPointCredentialDataInput_Assign";
      this.bAccessPointCredentialDataInput_Assign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bAccessPointCredentialDataInput_Assign_ItemClick);
      this.bAccessPointCredentialDataInput_Add.Caption = "Add credential Data Input";
      this.bAccessPointCredentialDataInput_Add.Id = 2;
      this.bAccessPointCredentialDataInput_Add.ImageOptions.ImageIndex = 3;
      this.bAccessPointCredentialDataInput_Add.Name = "bAccessPointCredentialDataInput_Add";
      this.bAccessPointCredentialDataInput_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bAccessPointCredentialDataInput_Add_ItemClick);
      this.accessDoorInputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorInputAdd)});
      this.accessDoorInputsMenu.Manager = this.barManager;
      this.accessDoorInputsMenu.Name = "accessDoorInputsMenu";
      this.btnAccessDoorInputAdd.Caption = "Add input";
      this.btnAccessDoorInputAdd.Id = 60;
      this.btnAccessDoorInputAdd.ImageOptions.ImageIndex = 3;
      this.btnAccessDoorInputAdd.Name = "btnAccessDoorInputAdd";
      this.btnAccessDoorInputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessDoorInputAdd_ItemClick);
      this.accessDoorInputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorInputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorInputDelete)});
      this.accessDoorInputMenu.Manager = this.barManager;
      this.accessDoorInputMenu.Name = "accessDoorInputMenu";
      this.btnAccessDoorInputEdit.Caption = "Edit";
      this.btnAccessDoorInputEdit.Id = 61;
      this.btnAccessDoorInputEdit.ImageOptions.ImageIndex = 0;
      this.btnAccessDoorInputEdit.Name = "btnAccessDoorInputEdit";
      this.btnAccessDoorInputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessDoorInputEdit_ItemClick);
      this.btnAccessDoorInputDelete.Caption = "Delete";
      this.btnAccessDoorInputDelete.Id = 62;
      this.btnAccessDoorInputDelete.ImageOptions.ImageIndex = 1;
      this.btnAccessDoorInputDelete.Name = "btnAccessDoorInputDelete";
      this.btnAccessDoorInputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessDoortInputDelete_ItemClick);
      this.accessDoorOutputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorOutputAdd)});
      this.accessDoorOutputsMenu.Manager = this.barManager;
      this.accessDoorOutputsMenu.Name = "accessDoorOutputsMenu";
      this.btnAccessDoorOutputAdd.Caption = "Add output";
      this.btnAccessDoorOutputAdd.Id = 63;
      this.btnAccessDoorOutputAdd.ImageOptions.ImageIndex = 3;
      this.btnAccessDoorOutputAdd.Name = "btnAccessDoorOutputAdd";
      this.btnAccessDoorOutputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessDoorOutputAdd_ItemClick);
      this.accessDoorOutputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorOutputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessDoorOutputDelete)});
      this.accessDoorOutputMenu.Manager = this.barManager;
      this.accessDoorOutputMenu.Name = "accessDoorOutputMenu";
      this.btnAccessDoorOutputEdit.Caption = "Edit";
      this.btnAccessDoorOutputEdit.Id = 64;
      this.btnAccessDoorOutputEdit.ImageOptions.ImageIndex = 0;
      this.btnAccessDoorOutputEdit.Name = "btnAccessDoorOutputEdit";
      this.btnAccessDoorOutputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessDoorOutputEdit_ItemClick);
      this.btnAccessDoorOutputDelete.Caption = "Delete";
      this.btnAccessDoorOutputDelete.Id = 65;
      this.btnAccessDoorOutputDelete.ImageOptions.ImageIndex = 1;
      this.btnAccessDoorOutputDelete.Name = "btnAccessDoorOutputDelete";
      this.btnAccessDoorOutputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessDoorOutputDelete_ItemClick);
      this.accessZoneOutputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneOutputAdd)});
      this.accessZoneOutputsMenu.Manager = this.barManager;
      this.accessZoneOutputsMenu.Name = "accessZoneOutputsMenu";
      this.btnAccessZoneOutputAdd.Caption = "Add Output";
      this.btnAccessZoneOutputAdd.Id = 66;
      this.btnAccessZoneOutputAdd.ImageOptions.ImageIndex = 3;
      this.btnAccessZoneOutputAdd.Name = "btnAccessZoneOutputAdd";
      this.btnAccessZoneOutputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessZoneOutputAdd_ItemClick);
      this.accessZoneOutputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneOutputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneOutputDelete)});
      this.accessZoneOutputMenu.Manager = this.barManager;
      this.accessZoneOutputMenu.MenuCaption = "v";
      this.accessZoneOutputMenu.Name = "accessZoneOutputMenu";
      this.btnAccessZoneOutputEdit.Caption = "Edit";
      this.btnAccessZoneOutputEdit.Id = 70;
      this.btnAccessZoneOutputEdit.ImageOptions.ImageIndex = 0;
      this.btnAccessZoneOutputEdit.Name = "btnAccessZoneOutputEdit";
      this.btnAccessZoneOutputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessZoneOutputEdit_ItemClick);
      this.btnAccessZoneOutputDelete.Caption = "Delete";
      this.btnAccessZoneOutputDelete.Id = 71;
      this.btnAccessZoneOutputDelete.ImageOptions.ImageIndex = 1;
      this.btnAccessZoneOutputDelete.Name = "btnAccessZoneOutputDelete";
      this.btnAccessZoneOutputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessZoneOutputDelete_ItemClick);
      this.accessZoneInputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneInputAdd)});
      this.accessZoneInputsMenu.Manager = this.barManager;
      this.accessZoneInputsMenu.Name = "accessZoneInputsMenu";
      this.btnAccessZoneInputAdd.Caption = "Add input";
      this.btnAccessZoneInputAdd.Id = 67;
      this.btnAccessZoneInputAdd.ImageOptions.ImageIndex = 3;
      this.btnAccessZoneInputAdd.Name = "btnAccessZoneInputAdd";
      this.btnAccessZoneInputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessZoneInputAdd_ItemClick);
      this.accessZoneInputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneInputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneInputDelete)});
      this.accessZoneInputMenu.Manager = this.barManager;
      this.accessZoneInputMenu.Name = "accessZoneInputMenu";
      this.btnAccessZoneInputEdit.Caption = "Edit";
      this.btnAccessZoneInputEdit.Id = 68;
      this.btnAccessZoneInputEdit.ImageOptions.ImageIndex = 0;
      this.btnAccessZoneInputEdit.Name = "btnAccessZoneInputEdit";
      this.btnAccessZoneInputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessZoneInputEdit_ItemClick);
      this.btnAccessZoneInputDelete.Caption = "Delete";
      this.btnAccessZoneInputDelete.Id = 69;
      this.btnAccessZoneInputDelete.ImageOptions.ImageIndex = 1;
      this.btnAccessZoneInputDelete.Name = "btnAccessZoneInputDelete";
      this.btnAccessZoneInputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessZoneInputDelete_ItemClick);
      this.accessPointOutputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointOutputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointOutputDelete)});
      this.accessPointOutputMenu.Manager = this.barManager;
      this.accessPointOutputMenu.Name = "accessPointOutputMenu";
      this.btnAccessPointOutputEdit.Caption = "Edit";
      this.btnAccessPointOutputEdit.Id = 72;
      this.btnAccessPointOutputEdit.ImageOptions.ImageIndex = 0;
      this.btnAccessPointOutputEdit.Name = "btnAccessPointOutputEdit";
      this.btnAccessPointOutputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessPointOutputEdit_ItemClick);
      this.btnAccessPointOutputDelete.Caption = "Delete";
      this.btnAccessPointOutputDelete.Id = 73;
      this.btnAccessPointOutputDelete.ImageOptions.ImageIndex = 1;
      this.btnAccessPointOutputDelete.Name = "btnAccessPointOutputDelete";
      this.btnAccessPointOutputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccessPointOutputDelete_ItemClick);
      this.alarmZoneOutputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneOutputAdd)});
      this.alarmZoneOutputsMenu.Manager = this.barManager;
      this.alarmZoneOutputsMenu.Name = "alarmZoneOutputsMenu";
      this.btnAlarmZoneOutputAdd.Caption = "Add Output";
      this.btnAlarmZoneOutputAdd.Id = 74;
      this.btnAlarmZoneOutputAdd.ImageOptions.ImageIndex = 3;
      this.btnAlarmZoneOutputAdd.Name = "btnAlarmZoneOutputAdd";
      this.btnAlarmZoneOutputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneOutputAdd_ItemClick);
      this.alarmZoneOutputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneOutputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneOutputDelete)});
      this.alarmZoneOutputMenu.Manager = this.barManager;
      this.alarmZoneOutputMenu.Name = "alarmZoneOutputMenu";
      this.btnAlarmZoneOutputEdit.Caption = "Edit";
      this.btnAlarmZoneOutputEdit.Id = 75;
      this.btnAlarmZoneOutputEdit.ImageOptions.ImageIndex = 0;
      this.btnAlarmZoneOutputEdit.Name = "btnAlarmZoneOutputEdit";
      this.btnAlarmZoneOutputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneOutputEdit_ItemClick);
      this.btnAlarmZoneOutputDelete.Caption = "Delete";
      this.btnAlarmZoneOutputDelete.Id = 76;
      this.btnAlarmZoneOutputDelete.ImageOptions.ImageIndex = 1;
      this.btnAlarmZoneOutputDelete.Name = "btnAlarmZoneOutputDelete";
      this.btnAlarmZoneOutputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneOutputDelete_ItemClick);
      this.alarmZoneInputsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneInputAdd)});
      this.alarmZoneInputsMenu.Manager = this.barManager;
      this.alarmZoneInputsMenu.Name = "alarmZoneInputsMenu";
      this.btnAlarmZoneInputAdd.Caption = "Add input";
      this.btnAlarmZoneInputAdd.Id = 77;
      this.btnAlarmZoneInputAdd.ImageOptions.ImageIndex = 3;
      this.btnAlarmZoneInputAdd.Name = "btnAlarmZoneInputAdd";
      this.btnAlarmZoneInputAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneInputAdd_ItemClick);
      this.alarmZoneInputMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneInputEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAlarmZoneInputDelete)});
      this.alarmZoneInputMenu.Manager = this.barManager;
      this.alarmZoneInputMenu.Name = "alarmZoneInputMenu";
      this.btnAlarmZoneInputEdit.Caption = "Edit";
      this.btnAlarmZoneInputEdit.Id = 78;
      this.btnAlarmZoneInputEdit.ImageOptions.ImageIndex = 0;
      this.btnAlarmZoneInputEdit.Name = "btnAlarmZoneInputEdit";
      this.btnAlarmZoneInputEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneInputEdit_ItemClick);
      this.btnAlarmZoneInputDelete.Caption = "Delete";
      this.btnAlarmZoneInputDelete.Id = 79;
      this.btnAlarmZoneInputDelete.ImageOptions.ImageIndex = 1;
      this.btnAlarmZoneInputDelete.Name = "btnAlarmZoneInputDelete";
      this.btnAlarmZoneInputDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlarmZoneInputDelete_ItemClick);

      this.accessUserPersonCredentialsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignCredentialToAccessUserPerson)});
      this.accessUserPersonCredentialsMenu.Manager = this.barManager;
      this.accessUserPersonCredentialsMenu.Name = "accessUserPersonCredentialsMenu";
      this.bAssignCredentialToAccessUserPerson.Caption = "Assign Credential";
      this.bAssignCredentialToAccessUserPerson.Id = 81;
      this.bAssignCredentialToAccessUserPerson.ImageOptions.ImageIndex = 4;
      this.bAssignCredentialToAccessUserPerson.Name = "bAssignCredentialToAccessUserPerson";
      this.bAssignCredentialToAccessUserPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignCredentialToAccessUserPersonItemClick);

      this.accessUserPersonCredentialMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedCredentialToAccessUserPerson)});
      this.accessUserPersonCredentialMenu.Manager = this.barManager;
      this.accessUserPersonCredentialMenu.Name = "accessUserPersonCredentialMenu";
      this.bRemoveAssignedCredentialToAccessUserPerson.Caption = "Remove assigned credential";
      this.bRemoveAssignedCredentialToAccessUserPerson.Id = 82;
      this.bRemoveAssignedCredentialToAccessUserPerson.ImageOptions.ImageIndex = 5;
      this.bRemoveAssignedCredentialToAccessUserPerson.Name = "bRemoveAssignedCredentialToAccessUserPerson";
      this.bRemoveAssignedCredentialToAccessUserPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedCredentialToAccessUserPersonItemClick);

      this.accessUserVisitorCredentialsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAssignCredentialToAccessUserVisitor)});
      this.accessUserVisitorCredentialsMenu.Manager = this.barManager;
      this.accessUserVisitorCredentialsMenu.Name = "accessUserVisitorCredentialsMenu";
      this.bAssignCredentialToAccessUserVisitor.Caption = "Assign Credential";
      this.bAssignCredentialToAccessUserVisitor.Id = 83;
      this.bAssignCredentialToAccessUserVisitor.ImageOptions.ImageIndex = 4;
      this.bAssignCredentialToAccessUserVisitor.Name = "bAssignCredentialToAccessUserVisitor";
      this.bAssignCredentialToAccessUserVisitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAssignCredentialToAccessUserVisitorItemClick);
      this.accessUserVisitorCredentialMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRemoveAssignedCredentialToAccessUserVisitor)});
      this.accessUserVisitorCredentialMenu.Manager = this.barManager;
      this.accessUserVisitorCredentialMenu.Name = "accessUserVisitorCredentialMenu";
      this.bRemoveAssignedCredentialToAccessUserVisitor.Caption = "Remove assigned credential";
      this.bRemoveAssignedCredentialToAccessUserVisitor.Id = 84;
      this.bRemoveAssignedCredentialToAccessUserVisitor.ImageOptions.ImageIndex = 5;
      this.bRemoveAssignedCredentialToAccessUserVisitor.Name = "bRemoveAssignedCredentialToAccessUserVisitor";
      this.bRemoveAssignedCredentialToAccessUserVisitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRemoveAssignedCredentialToAccessUserVisitorItemClick);

      // 
      // accessControllerFunctionKeysMenu
      // 
      this.accessControllerFunctionKeysMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
  new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAccessControllerFunctionKeys),
  new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewAccessControllerFunctionKeys, true)
});
      this.accessControllerFunctionKeysMenu.Manager = this.barManager;
      this.accessControllerFunctionKeysMenu.Name = "accessControllerFunctionKeysMenu";
    }

    #endregion
}
