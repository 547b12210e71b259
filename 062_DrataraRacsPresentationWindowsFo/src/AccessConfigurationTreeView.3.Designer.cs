namespace Dratara.Racs.Presentation.WindowsForms.Views {
    
    public partial class AccessConfigurationTreeView
    {
        private void InitializeComponentPart2()
        {            
            // 
            // bOpenAccessUserPerson
            // 
            this.bOpenAccessUserPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAccessUserPersonItemClick);
            // 
            // bEditAccessUserPerson
            // 
            this.bEditAccessUserPerson.Caption = "Edit";
            this.bEditAccessUserPerson.Id = 2;
            this.bEditAccessUserPerson.ImageOptions.ImageIndex = 0;
            this.bEditAccessUserPerson.Name = "bEditAccessUserPerson";
            this.bEditAccessUserPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAccessUserPersonItemClick);
            // 
            // bDeleteAccessUserPerson
            // 
            this.bDeleteAccessUserPerson.Caption = "Delete";
            this.bDeleteAccessUserPerson.Id = 3;
            this.bDeleteAccessUserPerson.ImageOptions.ImageIndex = 1;
            this.bDeleteAccessUserPerson.Name = "bDeleteAccessUserPerson";
            this.bDeleteAccessUserPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAccessUserPersonItemClick);
            // 
            // btnPersonEditOnline
            // 
            this.btnPersonEditOnline.Caption = "Edit online";
            this.btnPersonEditOnline.Id = 176;
            this.btnPersonEditOnline.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.person_edit_wizard_16x16;
            this.btnPersonEditOnline.Name = "btnPersonEditOnline";
            this.btnPersonEditOnline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BtnPersonEditOnlineItemClick);
            // 
            // btnPersonDeleteOnline
            // 
            this.btnPersonDeleteOnline.Caption = "Delete online";
            this.btnPersonDeleteOnline.Id = 177;
            this.btnPersonDeleteOnline.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.person_delete_wizard_16x16;
            this.btnPersonDeleteOnline.Name = "btnPersonDeleteOnline";
            this.btnPersonDeleteOnline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(BtnPersonDeleteOnlineItemClick);
            // 
            // bAddNewAccessUserPerson
            // 
            this.bAddNewAccessUserPerson.Caption = "Add new Person";
            this.bAddNewAccessUserPerson.Id = 4;
            this.bAddNewAccessUserPerson.ImageOptions.ImageIndex = 3;
            this.bAddNewAccessUserPerson.Name = "bAddNewAccessUserPerson";
            this.bAddNewAccessUserPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddAccessUserPersonItemClick);
            // 
            // bAccessUserPersonAccessUserAssetAssign
            // 
            this.bAccessUserPersonAccessUserAssetAssign.Caption = "Assign Asset";
            this.bAccessUserPersonAccessUserAssetAssign.Id = 6;
            this.bAccessUserPersonAccessUserAssetAssign.ImageOptions.ImageIndex = 4;
            this.bAccessUserPersonAccessUserAssetAssign.Name = "bAccessUserPersonAccessUserAssetAssign";
            this.bAccessUserPersonAccessUserAssetAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessUserPersonAccessUserAssetAssignItemClick);
            // 
            // bAssignAccessUserPersonToGroup
            // 
            this.bAssignAccessUserPersonToGroup.Caption = "Assign to Group";
            this.bAssignAccessUserPersonToGroup.Id = 2;
            this.bAssignAccessUserPersonToGroup.ImageOptions.ImageIndex = 4;
            this.bAssignAccessUserPersonToGroup.Name = "bAssignAccessUserPersonToGroup";
            // 
            // bRemoveAllAccessUserPerson
            // 
            this.bRemoveAllAccessUserPerson.Caption = "Remove All Persons";
            this.bRemoveAllAccessUserPerson.Id = 5;
            this.bRemoveAllAccessUserPerson.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remove_16x16;
            this.bRemoveAllAccessUserPerson.Name = "bRemoveAllAccessUserPerson";
            // 
            // accessUserGroupMenu
            // 
            this.accessUserGroupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAccessUserGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAccessUserGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAccessUserGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewAccessUserGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessUserGroupAccessUserPersonAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessUserGroupAccessUserVisitorAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessUserGroupAccessUserAssetAdd)});
            this.accessUserGroupMenu.Manager = this.barManager;
            this.accessUserGroupMenu.MenuCaption = "Access User Group Menu";
            this.accessUserGroupMenu.Name = "accessUserGroupMenu";
            // 
            // bOpenAccessUserGroup
            // 
            this.bOpenAccessUserGroup.Caption = "Open";
            this.bOpenAccessUserGroup.Id = 3;
            this.bOpenAccessUserGroup.ImageOptions.ImageIndex = 2;
            this.bOpenAccessUserGroup.Name = "bOpenAccessUserGroup";
            this.bOpenAccessUserGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAccessUserGroupItemClick);
            // 
            // bEditAccessUserGroup
            // 
            this.bEditAccessUserGroup.Caption = "Edit";
            this.bEditAccessUserGroup.Id = 2;
            this.bEditAccessUserGroup.ImageOptions.ImageIndex = 0;
            this.bEditAccessUserGroup.Name = "bEditAccessUserGroup";
            this.bEditAccessUserGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAccessUserGroupItemClick);
            // 
            // bDeleteAccessUserGroup
            // 
            this.bDeleteAccessUserGroup.Caption = "Delete";
            this.bDeleteAccessUserGroup.Id = 3;
            this.bDeleteAccessUserGroup.ImageOptions.ImageIndex = 1;
            this.bDeleteAccessUserGroup.Name = "bDeleteAccessUserGroup";
            this.bDeleteAccessUserGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAccessUserGroupItemClick);
            // 
            // bAddNewAccessUserGroup
            // 
            this.bAddNewAccessUserGroup.Caption = "Add new Group";
            this.bAddNewAccessUserGroup.Id = 4;
            this.bAddNewAccessUserGroup.ImageOptions.ImageIndex = 3;
            this.bAddNewAccessUserGroup.Name = "bAddNewAccessUserGroup";
            this.bAddNewAccessUserGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddNewAccessUserGroupItemClick);
            // 
            // bAccessUserGroupAccessUserPersonAdd
            // 
            this.bAccessUserGroupAccessUserPersonAdd.Caption = "Add Person";
            this.bAccessUserGroupAccessUserPersonAdd.Id = 4;
            this.bAccessUserGroupAccessUserPersonAdd.ImageOptions.ImageIndex = 3;
            this.bAccessUserGroupAccessUserPersonAdd.Name = "bAccessUserGroupAccessUserPersonAdd";
            this.bAccessUserGroupAccessUserPersonAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessUserGroupAccessUserPersonAssignItemClick);
            // 
            // bAccessUserGroupAccessUserVisitorAdd
            // 
            this.bAccessUserGroupAccessUserVisitorAdd.Caption = "Add Visitor";
            this.bAccessUserGroupAccessUserVisitorAdd.Id = 17;
            this.bAccessUserGroupAccessUserVisitorAdd.ImageOptions.ImageIndex = 3;
            this.bAccessUserGroupAccessUserVisitorAdd.Name = "bAccessUserGroupAccessUserVisitorAdd";
            this.bAccessUserGroupAccessUserVisitorAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessUserGroupAccessUserVisitorAssignItemClick);
            // 
            // bAccessUserGroupAccessUserAssetAdd
            // 
            this.bAccessUserGroupAccessUserAssetAdd.Caption = "Add Asset";
            this.bAccessUserGroupAccessUserAssetAdd.Id = 5;
            this.bAccessUserGroupAccessUserAssetAdd.ImageOptions.ImageIndex = 3;
            this.bAccessUserGroupAccessUserAssetAdd.Name = "bAccessUserGroupAccessUserAssetAdd";
            this.bAccessUserGroupAccessUserAssetAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessUserGroupAccessUserAssetAssignItemClick);
            // 
            // accessUserAssetMenu
            // 
            this.accessUserAssetMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAccessUserAsset),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAccessUserAsset, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAccessUserAsset)});
            this.accessUserAssetMenu.Manager = this.barManager;
            this.accessUserAssetMenu.MenuCaption = "Access User Asset Menu";
            this.accessUserAssetMenu.Name = "accessUserAssetMenu";
            // 
            // bOpenAccessUserAsset
            // 
            this.bOpenAccessUserAsset.Caption = "Open";
            this.bOpenAccessUserAsset.Id = 2;
            this.bOpenAccessUserAsset.ImageOptions.ImageIndex = 2;
            this.bOpenAccessUserAsset.Name = "bOpenAccessUserAsset";
            this.bOpenAccessUserAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAccessUserAssetItemClick);
            // 
            // bEditAccessUserAsset
            // 
            this.bEditAccessUserAsset.Caption = "Edit";
            this.bEditAccessUserAsset.Id = 2;
            this.bEditAccessUserAsset.ImageOptions.ImageIndex = 0;
            this.bEditAccessUserAsset.Name = "bEditAccessUserAsset";
            this.bEditAccessUserAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAccessUserAssetItemClick);
            // 
            // bDeleteAccessUserAsset
            // 
            this.bDeleteAccessUserAsset.Caption = "Delete";
            this.bDeleteAccessUserAsset.Id = 3;
            this.bDeleteAccessUserAsset.ImageOptions.ImageIndex = 1;
            this.bDeleteAccessUserAsset.Name = "bDeleteAccessUserAsset";
            this.bDeleteAccessUserAsset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAccessUserAssetItemClick);
            // 
            // btnAssetShowAuthorizedPersons
            // 
            this.btnAssetShowAuthorizedPersons.Caption = "Show authorized persons";
            this.btnAssetShowAuthorizedPersons.Id = 213;
            this.btnAssetShowAuthorizedPersons.Name = "btnAssetShowAuthorizedPersons";
            this.btnAssetShowAuthorizedPersons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAssetShowAuthorizedPersonsItemClick);
            // 
            // bAssignAccessUserAssetToGroup
            // 
            this.bAssignAccessUserAssetToGroup.Caption = "Assign to Group";
            this.bAssignAccessUserAssetToGroup.Id = 2;
            this.bAssignAccessUserAssetToGroup.ImageOptions.ImageIndex = 4;
            this.bAssignAccessUserAssetToGroup.Name = "bAssignAccessUserAssetToGroup";
            // 
            // bAssignAccessUserAssetToPerson
            // 
            this.bAssignAccessUserAssetToPerson.Caption = "Assign to Person";
            this.bAssignAccessUserAssetToPerson.Id = 3;
            this.bAssignAccessUserAssetToPerson.ImageOptions.ImageIndex = 4;
            this.bAssignAccessUserAssetToPerson.Name = "bAssignAccessUserAssetToPerson";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 5;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // bAccessCredentialAssignRights
            // 
            this.bAccessCredentialAssignRights.Id = 4;
            this.bAccessCredentialAssignRights.Name = "bAccessCredentialAssignRights";
            // 
            // accessZoneMenu
            // 
            this.accessZoneMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAccessZone),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAccessZone, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAccessZone),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewAccessZone, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessZoneRemoteCommand, true)});
            this.accessZoneMenu.Manager = this.barManager;
            this.accessZoneMenu.MenuCaption = "Access Zone Menu";
            this.accessZoneMenu.Name = "accessZoneMenu";
            // 
            // bOpenAccessZone
            // 
            this.bOpenAccessZone.Caption = "Open";
            this.bOpenAccessZone.Id = 2;
            this.bOpenAccessZone.ImageOptions.ImageIndex = 2;
            this.bOpenAccessZone.Name = "bOpenAccessZone";
            this.bOpenAccessZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAccessZoneItemClick);
            // 
            // bEditAccessZone
            // 
            this.bEditAccessZone.Caption = "Edit";
            this.bEditAccessZone.Id = 3;
            this.bEditAccessZone.ImageOptions.ImageIndex = 0;
            this.bEditAccessZone.Name = "bEditAccessZone";
            this.bEditAccessZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAccessZoneItemClick);
            // 
            // bDeleteAccessZone
            // 
            this.bDeleteAccessZone.Caption = "Delete";
            this.bDeleteAccessZone.Id = 4;
            this.bDeleteAccessZone.ImageOptions.ImageIndex = 1;
            this.bDeleteAccessZone.Name = "bDeleteAccessZone";
            this.bDeleteAccessZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAccessZoneItemClick);
            // 
            // bAddNewAccessZone
            // 
            this.bAddNewAccessZone.Caption = "Add new Zone";
            this.bAddNewAccessZone.Id = 5;
            this.bAddNewAccessZone.ImageOptions.ImageIndex = 3;
            this.bAddNewAccessZone.Name = "bAddNewAccessZone";
            this.bAddNewAccessZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddNewAccessZoneItemClick);
            // 
            // btnAccessZoneRemoteCommand
            // 
            this.btnAccessZoneRemoteCommand.Caption = "Execute Remote Command";
            this.btnAccessZoneRemoteCommand.Id = 133;
            this.btnAccessZoneRemoteCommand.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remote_command_color_16x16;
            this.btnAccessZoneRemoteCommand.Name = "btnAccessZoneRemoteCommand";
            this.btnAccessZoneRemoteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessZoneRemoteCommandItemClick);
            // 
            // bAccessZoneAssignEntryPoint
            // 
            this.bAccessZoneAssignEntryPoint.Caption = "Assign Entry Point";
            this.bAccessZoneAssignEntryPoint.Id = 2;
            this.bAccessZoneAssignEntryPoint.ImageOptions.ImageIndex = 4;
            this.bAccessZoneAssignEntryPoint.Name = "bAccessZoneAssignEntryPoint";
            this.bAccessZoneAssignEntryPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessZoneAssignEntryPointItemClick);
            // 
            // bAccessZoneAssignExitPoint
            // 
            this.bAccessZoneAssignExitPoint.Caption = "Assign Exit Point";
            this.bAccessZoneAssignExitPoint.Id = 3;
            this.bAccessZoneAssignExitPoint.ImageOptions.ImageIndex = 4;
            this.bAccessZoneAssignExitPoint.Name = "bAccessZoneAssignExitPoint";
            this.bAccessZoneAssignExitPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessZoneAssignExitPointItemClick);
            // 
            // accessPointMenu
            // 
            this.accessPointMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAccessPoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAccessPoint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAccessPoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewAccessPoint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccessPointRemoteCommand, true)});
            this.accessPointMenu.Manager = this.barManager;
            this.accessPointMenu.MenuCaption = "Access Point Menu";
            this.accessPointMenu.Name = "accessPointMenu";
            // 
            // bOpenAccessPoint
            // 
            this.bOpenAccessPoint.Caption = "Open";
            this.bOpenAccessPoint.Id = 2;
            this.bOpenAccessPoint.ImageOptions.ImageIndex = 2;
            this.bOpenAccessPoint.Name = "bOpenAccessPoint";
            this.bOpenAccessPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAccessPointItemClick);
            // 
            // bEditAccessPoint
            // 
            this.bEditAccessPoint.Caption = "Edit";
            this.bEditAccessPoint.Id = 3;
            this.bEditAccessPoint.ImageOptions.ImageIndex = 0;
            this.bEditAccessPoint.Name = "bEditAccessPoint";
            this.bEditAccessPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAccessUserItemClick);
            // 
            // bDeleteAccessPoint
            // 
            this.bDeleteAccessPoint.Caption = "Delete";
            this.bDeleteAccessPoint.Id = 4;
            this.bDeleteAccessPoint.ImageOptions.ImageIndex = 1;
            this.bDeleteAccessPoint.Name = "bDeleteAccessPoint";
            this.bDeleteAccessPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAccessPointItemClick);
            // 
            // bAddNewAccessPoint
            // 
            this.bAddNewAccessPoint.Caption = "Add new Point";
            this.bAddNewAccessPoint.Id = 5;
            this.bAddNewAccessPoint.ImageOptions.ImageIndex = 3;
            this.bAddNewAccessPoint.Name = "bAddNewAccessPoint";
            this.bAddNewAccessPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddNewAccessPointItemClick);
            // 
            // btnAccessPointRemoteCommand
            // 
            this.btnAccessPointRemoteCommand.Caption = "Execute Remote Command";
            this.btnAccessPointRemoteCommand.Id = 132;
            this.btnAccessPointRemoteCommand.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remote_command_color_16x16;
            this.btnAccessPointRemoteCommand.Name = "btnAccessPointRemoteCommand";
            this.btnAccessPointRemoteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccessPointRemoteCommandItemClick);
            // 
            // scheduleMenu
            // 
            this.scheduleMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenSchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditSchedule, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteSchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewSchedule, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewExceptionSchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditWeeklySchedules)});
            this.scheduleMenu.Manager = this.barManager;
            this.scheduleMenu.MenuCaption = "Schedule Menu";
            this.scheduleMenu.Name = "scheduleMenu";
            // 
            // bOpenSchedule
            // 
            this.bOpenSchedule.Caption = "Open";
            this.bOpenSchedule.Id = 2;
            this.bOpenSchedule.ImageOptions.ImageIndex = 2;
            this.bOpenSchedule.Name = "bOpenSchedule";
            this.bOpenSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenScheduleItemClick);
            // 
            // bEditSchedule
            // 
            this.bEditSchedule.Caption = "Edit";
            this.bEditSchedule.Id = 3;
            this.bEditSchedule.ImageOptions.ImageIndex = 0;
            this.bEditSchedule.Name = "bEditSchedule";
            this.bEditSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditScheduleItemClick);
            // 
            // bDeleteSchedule
            // 
            this.bDeleteSchedule.Caption = "Delete";
            this.bDeleteSchedule.Id = 4;
            this.bDeleteSchedule.ImageOptions.ImageIndex = 1;
            this.bDeleteSchedule.Name = "bDeleteSchedule";
            this.bDeleteSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteScheduleItemClick);
            // 
            // bAddNewSchedule
            // 
            this.bAddNewSchedule.Caption = "Add new Schedule";
            this.bAddNewSchedule.Id = 5;
            this.bAddNewSchedule.ImageOptions.ImageIndex = 3;
            this.bAddNewSchedule.Name = "bAddNewSchedule";
            this.bAddNewSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddNewScheduleItemClick);
            // 
            // bAddNewExceptionSchedule
            // 
            this.bAddNewExceptionSchedule.Caption = "Add new Exception Schedule";
            this.bAddNewExceptionSchedule.Id = 34;
            this.bAddNewExceptionSchedule.ImageOptions.ImageIndex = 3;
            this.bAddNewExceptionSchedule.Name = "bAddNewExceptionSchedule";
            this.bAddNewExceptionSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bAddNewExceptionSchedule_ItemClick);
            // 
            // bEditWeeklySchedules
            // 
            this.bEditWeeklySchedules.Caption = "Edit Weekly Schedules";
            this.bEditWeeklySchedules.Id = 33;
            this.bEditWeeklySchedules.ImageOptions.ImageIndex = 0;
            this.bEditWeeklySchedules.Name = "bEditWeeklySchedules";
            this.bEditWeeklySchedules.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bEditWeeklySchedules_ItemClick);
            // 
            // calendarMenu
            // 
            this.calendarMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenCalendar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditCalendar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteCalendar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewCalendar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditCalendarDateList)});
            this.calendarMenu.Manager = this.barManager;
            this.calendarMenu.MenuCaption = "Calendar Menu";
            this.calendarMenu.Name = "calendarMenu";
            // 
            // bOpenCalendar
            // 
            this.bOpenCalendar.Caption = "Open";
            this.bOpenCalendar.Id = 2;
            this.bOpenCalendar.ImageOptions.ImageIndex = 2;
            this.bOpenCalendar.Name = "bOpenCalendar";
            this.bOpenCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenCalendarItemClick);
            // 
            // bEditCalendar
            // 
            this.bEditCalendar.Caption = "Edit";
            this.bEditCalendar.Id = 3;
            this.bEditCalendar.ImageOptions.ImageIndex = 0;
            this.bEditCalendar.Name = "bEditCalendar";
            this.bEditCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditCalendarItemClick);
            // 
            // bDeleteCalendar
            // 
            this.bDeleteCalendar.Caption = "Delete";
            this.bDeleteCalendar.Id = 4;
            this.bDeleteCalendar.ImageOptions.ImageIndex = 1;
            this.bDeleteCalendar.Name = "bDeleteCalendar";
            this.bDeleteCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteCalendarItemClick);
            // 
            // bAddNewCalendar
            // 
            this.bAddNewCalendar.Caption = "Add new Calendar";
            this.bAddNewCalendar.Id = 5;
            this.bAddNewCalendar.ImageOptions.ImageIndex = 3;
            this.bAddNewCalendar.Name = "bAddNewCalendar";
            this.bAddNewCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddNewCalendarItemClick);
            // 
            // bEditCalendarDateList
            // 
            this.bEditCalendarDateList.Caption = "Edit Calendar date list";
            this.bEditCalendarDateList.Id = 41;
            this.bEditCalendarDateList.ImageOptions.ImageIndex = 20;
            this.bEditCalendarDateList.Name = "bEditCalendarDateList";
            this.bEditCalendarDateList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditCalendarDateListItemClick);
            // 
            // accessUserRootMenu
            // 
            this.accessUserRootMenu.Name = "accessUserRootMenu";
            // 
            // btnUserShowPersonOnlineCreationWizard
            // 
            this.btnUserShowPersonOnlineCreationWizard.Caption = "Show Person Creation Wizard";
            this.btnUserShowPersonOnlineCreationWizard.Id = 175;
            this.btnUserShowPersonOnlineCreationWizard.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.person_create_wiazrd_16x16;
            this.btnUserShowPersonOnlineCreationWizard.Name = "btnUserShowPersonOnlineCreationWizard";
            this.btnUserShowPersonOnlineCreationWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnUserShowPersonOnlineCreationWizardItemClick);
            // 
            // bRootOpenNewAccessUserGroup
            // 
            this.bRootOpenNewAccessUserGroup.Caption = "Open";
            this.bRootOpenNewAccessUserGroup.Id = 2;
            this.bRootOpenNewAccessUserGroup.ImageOptions.ImageIndex = 2;
            this.bRootOpenNewAccessUserGroup.Name = "bRootOpenNewAccessUserGroup";
            // 
            // accessCredentialRootMenu
            // 
            this.accessCredentialRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenAccessCredential),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewAccessCredential, true)});
            this.accessCredentialRootMenu.Manager = this.barManager;
            this.accessCredentialRootMenu.MenuCaption = "Access Credential Menu";
            this.accessCredentialRootMenu.Name = "accessCredentialRootMenu";
            // 
            // bRootOpenAccessCredential
            // 
            this.bRootOpenAccessCredential.Caption = "Open";
            this.bRootOpenAccessCredential.Id = 2;
            this.bRootOpenAccessCredential.ImageOptions.ImageIndex = 2;
            this.bRootOpenAccessCredential.Name = "bRootOpenAccessCredential";
            this.bRootOpenAccessCredential.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenAccessCredentialItemClick);
            // 
            // bRootAddNewAccessCredential
            // 
            this.bRootAddNewAccessCredential.Caption = "Add new Credential";
            this.bRootAddNewAccessCredential.Id = 2;
            this.bRootAddNewAccessCredential.ImageOptions.ImageIndex = 3;
            this.bRootAddNewAccessCredential.Name = "bRootAddNewAccessCredential";
            this.bRootAddNewAccessCredential.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewAccessCredentialItemClick);
            // 
            // accessPointRootMenu
            // 
            this.accessPointRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenAccessPoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewAccessPoint, true)});
            this.accessPointRootMenu.Manager = this.barManager;
            this.accessPointRootMenu.MenuCaption = "Access Point Menu";
            this.accessPointRootMenu.Name = "accessPointRootMenu";
            // 
            // bRootOpenAccessPoint
            // 
            this.bRootOpenAccessPoint.Caption = "Open";
            this.bRootOpenAccessPoint.Id = 3;
            this.bRootOpenAccessPoint.ImageOptions.ImageIndex = 2;
            this.bRootOpenAccessPoint.Name = "bRootOpenAccessPoint";
            this.bRootOpenAccessPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenAccessPointItemClick);
            // 
            // bRootAddNewAccessPoint
            // 
            this.bRootAddNewAccessPoint.Caption = "Add new Point";
            this.bRootAddNewAccessPoint.Id = 2;
            this.bRootAddNewAccessPoint.ImageOptions.ImageIndex = 3;
            this.bRootAddNewAccessPoint.Name = "bRootAddNewAccessPoint";
            this.bRootAddNewAccessPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewAccessPointItemClick);
            // 
            // accessRightsBasicRootMenu
            // 
            this.accessRightsBasicRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenAccessRightsBasic),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewAccessRightsBasic, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewAccessRightsBaseOnBasic)});
            this.accessRightsBasicRootMenu.Manager = this.barManager;
            this.accessRightsBasicRootMenu.MenuCaption = "Access Rights Menu";
            this.accessRightsBasicRootMenu.Name = "accessRightsBasicRootMenu";
            // 
            // bRootOpenAccessRightsBasic
            // 
            this.bRootOpenAccessRightsBasic.Caption = "Open";
            this.bRootOpenAccessRightsBasic.Id = 5;
            this.bRootOpenAccessRightsBasic.ImageOptions.ImageIndex = 2;
            this.bRootOpenAccessRightsBasic.Name = "bRootOpenAccessRightsBasic";
            this.bRootOpenAccessRightsBasic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenAccessRightsBasicItemClick);
            // 
            // bRootAddNewAccessRightsBasic
            // 
            this.bRootAddNewAccessRightsBasic.Caption = "Add new Rights";
            this.bRootAddNewAccessRightsBasic.Id = 2;
            this.bRootAddNewAccessRightsBasic.ImageOptions.ImageIndex = 3;
            this.bRootAddNewAccessRightsBasic.Name = "bRootAddNewAccessRightsBasic";
            this.bRootAddNewAccessRightsBasic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewAccessRightsItemClick);
            // 
            // bRootAddNewAccessRightsBaseOnBasic
            // 
            this.bRootAddNewAccessRightsBaseOnBasic.Caption = "Add new Rights base on";
            this.bRootAddNewAccessRightsBaseOnBasic.Id = 27;
            this.bRootAddNewAccessRightsBaseOnBasic.ImageOptions.ImageIndex = 3;
            this.bRootAddNewAccessRightsBaseOnBasic.Name = "bRootAddNewAccessRightsBaseOnBasic";
            this.bRootAddNewAccessRightsBaseOnBasic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewAccessRightsBaseOnBasicItemClick);
            // 
            // bRootAddNewAccessRightsGroup
            // 
            this.bRootAddNewAccessRightsGroup.Caption = "Add new group of rights";
            this.bRootAddNewAccessRightsGroup.Id = 115;
            this.bRootAddNewAccessRightsGroup.ImageOptions.ImageIndex = 3;
            this.bRootAddNewAccessRightsGroup.Name = "bRootAddNewAccessRightsGroup";
            // 
            // accessZoneRootMenu
            // 
            this.accessZoneRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenAccessZone),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootShowAccessZoneOccupancy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewAccessZone, true)});
            this.accessZoneRootMenu.Manager = this.barManager;
            this.accessZoneRootMenu.MenuCaption = "Access Zone Menu";
            this.accessZoneRootMenu.Name = "accessZoneRootMenu";
            // 
            // bRootOpenAccessZone
            // 
            this.bRootOpenAccessZone.Caption = "Open";
            this.bRootOpenAccessZone.Id = 4;
            this.bRootOpenAccessZone.ImageOptions.ImageIndex = 2;
            this.bRootOpenAccessZone.Name = "bRootOpenAccessZone";
            this.bRootOpenAccessZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenAccessZoneItemClick);
            // 
            // bRootShowAccessZoneOccupancy
            // 
            this.bRootShowAccessZoneOccupancy.Caption = "Show Access Zones Occupancy ";
            this.bRootShowAccessZoneOccupancy.Id = 2;
            this.bRootShowAccessZoneOccupancy.ImageOptions.ImageIndex = 22;
            this.bRootShowAccessZoneOccupancy.Name = "bRootShowAccessZoneOccupancy";
            this.bRootShowAccessZoneOccupancy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootShowAccessZoneOccupancyItemClick);
            // 
            // bRootAddNewAccessZone
            // 
            this.bRootAddNewAccessZone.Caption = "Add new Zone";
            this.bRootAddNewAccessZone.Id = 6;
            this.bRootAddNewAccessZone.ImageOptions.ImageIndex = 3;
            this.bRootAddNewAccessZone.Name = "bRootAddNewAccessZone";
            this.bRootAddNewAccessZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewAccessZoneItemClick);
            // 
            // calendarRootMenu
            // 
            this.calendarRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenCalendar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewCalendar, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewCalendarBaseOn)});
            this.calendarRootMenu.Manager = this.barManager;
            this.calendarRootMenu.MenuCaption = "Calendar Menu";
            this.calendarRootMenu.Name = "calendarRootMenu";
            // 
            // bRootOpenCalendar
            // 
            this.bRootOpenCalendar.Caption = "Open";
            this.bRootOpenCalendar.Id = 2;
            this.bRootOpenCalendar.ImageOptions.ImageIndex = 2;
            this.bRootOpenCalendar.Name = "bRootOpenCalendar";
            this.bRootOpenCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenCalendarItemClick);
            // 
            // bRootAddNewCalendar
            // 
            this.bRootAddNewCalendar.Caption = "Add new Calendar";
            this.bRootAddNewCalendar.Id = 2;
            this.bRootAddNewCalendar.ImageOptions.ImageIndex = 3;
            this.bRootAddNewCalendar.Name = "bRootAddNewCalendar";
            this.bRootAddNewCalendar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewCalendarItemClick);
            // 
            // bRootAddNewCalendarBaseOn
            // 
            this.bRootAddNewCalendarBaseOn.Caption = "Add based on";
            this.bRootAddNewCalendarBaseOn.Id = 26;
            this.bRootAddNewCalendarBaseOn.ImageOptions.ImageIndex = 3;
            this.bRootAddNewCalendarBaseOn.Name = "bRootAddNewCalendarBaseOn";
            this.bRootAddNewCalendarBaseOn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewCalendarBaseOnItemClick);
            // 
            // scheduleRootMenu
            // 
            this.scheduleRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenSchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewSchedule, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddNewScheduleBaseOn),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootSchedulesPreview, true)});
            this.scheduleRootMenu.Manager = this.barManager;
            this.scheduleRootMenu.MenuCaption = "Schedule Menu";
            this.scheduleRootMenu.Name = "scheduleRootMenu";
            // 
            // bRootOpenSchedule
            // 
            this.bRootOpenSchedule.Caption = "Open";
            this.bRootOpenSchedule.Id = 3;
            this.bRootOpenSchedule.ImageOptions.ImageIndex = 2;
            this.bRootOpenSchedule.Name = "bRootOpenSchedule";
            this.bRootOpenSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenScheduleItemClick);
            // 
            // bRootAddNewSchedule
            // 
            this.bRootAddNewSchedule.Caption = "Add new Schedule";
            this.bRootAddNewSchedule.Id = 2;
            this.bRootAddNewSchedule.ImageOptions.ImageIndex = 3;
            this.bRootAddNewSchedule.Name = "bRootAddNewSchedule";
            this.bRootAddNewSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewScheduleItemClick);
            // 
            // bRootAddNewScheduleBaseOn
            // 
            this.bRootAddNewScheduleBaseOn.Caption = "Add based on";
            this.bRootAddNewScheduleBaseOn.Id = 25;
            this.bRootAddNewScheduleBaseOn.ImageOptions.ImageIndex = 3;
            this.bRootAddNewScheduleBaseOn.Name = "bRootAddNewScheduleBaseOn";
            this.bRootAddNewScheduleBaseOn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddNewScheduleBaseOnItemClick);
            // 
            // bRootSchedulesPreview
            // 
            this.bRootSchedulesPreview.Caption = "Schedules Preview";
            this.bRootSchedulesPreview.Id = 2;
            this.bRootSchedulesPreview.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.schedule_preview_16x16;
            this.bRootSchedulesPreview.Name = "bRootSchedulesPreview";
            this.bRootSchedulesPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootSchedulesPreviewItemClick);
            // 
            // accessRightsMenu
            // 
            this.accessRightsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAccessRights),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAccessRights, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAccessRights),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddNewAccessRights, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemoveAccessRightsFromGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAssignAccessRightsToCredentials, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAssignAccessRightsToPersons)});
            this.accessRightsMenu.Manager = this.barManager;
            this.accessRightsMenu.MenuCaption = "Access Rights Menu";
            this.accessRightsMenu.Name = "accessRightsMenu";
            // 
            // bOpenAccessRights
            // 
            this.bOpenAccessRights.Caption = "Open";
            this.bOpenAccessRights.Id = 2;
            this.bOpenAccessRights.ImageOptions.ImageIndex = 2;
            this.bOpenAccessRights.Name = "bOpenAccessRights";
            this.bOpenAccessRights.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAccessRightsItemClick);
            // 
            // bEditAccessRights
            // 
            this.bEditAccessRights.Caption = "Edit";
            this.bEditAccessRights.Id = 3;
            this.bEditAccessRights.ImageOptions.ImageIndex = 0;
            this.bEditAccessRights.Name = "bEditAccessRights";
            this.bEditAccessRights.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAccessRightsItemClick);
            // 
            // bDeleteAccessRights
            // 
            this.bDeleteAccessRights.Caption = "Delete";
            this.bDeleteAccessRights.Id = 4;
            this.bDeleteAccessRights.ImageOptions.ImageIndex = 1;
            this.bDeleteAccessRights.Name = "bDeleteAccessRights";
            this.bDeleteAccessRights.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAccessRightsItemClick);
            // 
            // bAddNewAccessRights
            // 
            this.bAddNewAccessRights.Caption = "Add new Rights";
            this.bAddNewAccessRights.Id = 5;
            this.bAddNewAccessRights.ImageOptions.ImageIndex = 3;
            this.bAddNewAccessRights.Name = "bAddNewAccessRights";
            this.bAddNewAccessRights.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddNewAccessRightsItemClick);
            // 
            // btnRemoveAccessRightsFromGroup
            // 
            this.btnRemoveAccessRightsFromGroup.Caption = "Remove from group";
            this.btnRemoveAccessRightsFromGroup.Id = 121;
            this.btnRemoveAccessRightsFromGroup.ImageOptions.ImageIndex = 5;
            this.btnRemoveAccessRightsFromGroup.Name = "btnRemoveAccessRightsFromGroup";
            this.btnRemoveAccessRightsFromGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoveAccessRightsFromGroupItemClick);
            // 
            // btnAssignAccessRightsToCredentials
            // 
            this.btnAssignAccessRightsToCredentials.Caption = "Assign to Credentials";
            this.btnAssignAccessRightsToCredentials.Id = 125;
            this.btnAssignAccessRightsToCredentials.ImageOptions.ImageIndex = 4;
            this.btnAssignAccessRightsToCredentials.Name = "btnAssignAccessRightsToCredentials";
            this.btnAssignAccessRightsToCredentials.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAssignAccessRightsToCredentialsItemClick);
            // 
            // btnAssignAccessRightsToPersons
            // 
            this.btnAssignAccessRightsToPersons.Caption = "Assign To Persons";
            this.btnAssignAccessRightsToPersons.Id = 9;
            this.btnAssignAccessRightsToPersons.ImageOptions.ImageIndex = 4;
            this.btnAssignAccessRightsToPersons.Name = "btnAssignAccessRightsToPersons";
            this.btnAssignAccessRightsToPersons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAssignAccessRightsToPersonsItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Accign AuthenticationFactor";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // accessCredentialAssignMenu
            // 
            this.accessCredentialAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessCredentialAccessRightsOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessCredentialAccessRightsRemoveAssign, true)});
            this.accessCredentialAssignMenu.Manager = this.barManager;
            this.accessCredentialAssignMenu.Name = "accessCredentialAssignMenu";
            // 
            // bAccessCredentialAccessRightsOpen
            // 
            this.bAccessCredentialAccessRightsOpen.Caption = "Open";
            this.bAccessCredentialAccessRightsOpen.Id = 5;
            this.bAccessCredentialAccessRightsOpen.ImageOptions.ImageIndex = 2;
            this.bAccessCredentialAccessRightsOpen.Name = "bAccessCredentialAccessRightsOpen";
            // 
            // bAccessCredentialAccessRightsRemoveAssign
            // 
            this.bAccessCredentialAccessRightsRemoveAssign.Caption = "Remove assign";
            this.bAccessCredentialAccessRightsRemoveAssign.Id = 6;
            this.bAccessCredentialAccessRightsRemoveAssign.ImageOptions.ImageIndex = 5;
            this.bAccessCredentialAccessRightsRemoveAssign.Name = "bAccessCredentialAccessRightsRemoveAssign";
            // 
            // accessZoneAssignMenu
            // 
            this.accessZoneAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessZoneAccessPointOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAccessZoneAccessPointRemoveAssign, true)});
            this.accessZoneAssignMenu.Manager = this.barManager;
            this.accessZoneAssignMenu.Name = "accessZoneAssignMenu";
            // 
            // bAccessZoneAccessPointOpen
            // 
            this.bAccessZoneAccessPointOpen.Caption = "Open";
            this.bAccessZoneAccessPointOpen.Id = 2;
            this.bAccessZoneAccessPointOpen.ImageOptions.ImageIndex = 2;
            this.bAccessZoneAccessPointOpen.Name = "bAccessZoneAccessPointOpen";
            this.bAccessZoneAccessPointOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessZoneAccessPointOpenItemClick);
            // 
            // bAccessZoneAccessPointRemoveAssign
            // 
            this.bAccessZoneAccessPointRemoveAssign.Caption = "Remove assign";
            this.bAccessZoneAccessPointRemoveAssign.Id = 3;
            this.bAccessZoneAccessPointRemoveAssign.ImageOptions.ImageIndex = 5;
            this.bAccessZoneAccessPointRemoveAssign.Name = "bAccessZoneAccessPointRemoveAssign";
            this.bAccessZoneAccessPointRemoveAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAccessZoneAccessPointRemoveAssignItemClick);
        }
    }
}
