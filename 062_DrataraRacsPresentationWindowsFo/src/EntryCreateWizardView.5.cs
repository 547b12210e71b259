/*
 * Lays out a twelve-page wizard dialog for creating an access entry, with its controls, grid
 * lookups and event hooks.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Application.Views.StandardView.Common;

	public partial class EntryCreateWizardView : DialogView, IEntryCreateWizardView
	{


        /// <summary>
        /// Page order comes from Pages.AddRange, not Controls.Add; Tag numbers the pages between
        /// welcome and completion from 1 to 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.wizardControl = new Dratara.Racs.Presentation.WindowsForms.Views.DrataraWizardControl();
            this.wizardPageSelectAccessController = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.lueNetwork = new DevExpress.XtraEditors.LookUpEdit();
            this.lueAccessController = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemNetwork = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessController = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageSelectEntryType = new DevExpress.XtraWizard.WizardPage();
            this.checkCreateRights = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTwoSideEntry = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOneSideEntry = new DevExpress.XtraEditors.CheckEdit();
            this.wizardPageCreateAuthorizationForEntry = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.popupContainerControlEntryRights = new DevExpress.XtraEditors.PopupContainerControl();
            this.checkedListControlEntryRights = new Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListControl();
            this.checkUseExistingEntryRights = new DevExpress.XtraEditors.CheckEdit();
            this.checkCreateNewEntryRights = new DevExpress.XtraEditors.CheckEdit();
            this.lueEntryRightsSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEntryRightsDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtEntryRightsName = new DevExpress.XtraEditors.TextEdit();
            this.lueSelectExistingEntryRights = new Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupEntryRights = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSelectEntryRights = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEntryRightsName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEntryRightsDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEntrySchedule = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEntryRightsSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageSendConfiguration = new DevExpress.XtraWizard.WizardPage();
            this.controllerConfigurationSynchronizationView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.ControllerConfigurationSynchronizationView();
            this.wizardPageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageEntryConfiguration = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnShowDeviceSchema = new DevExpress.XtraEditors.SimpleButton();
            this.checkUseDeviceTemplate = new DevExpress.XtraEditors.CheckEdit();
            this.lueDevices = new DevExpress.XtraEditors.LookUpEdit();
            this.spinDoorLockOpenTime = new DevExpress.XtraEditors.SpinEdit();
            this.txtAccessDoorDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtAccessDoorName = new DevExpress.XtraEditors.TextEdit();
            this.lueDoorLockOutput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDoorLockOutputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDoorLockOutputDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDoorLockOutputRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDoorLockOutputRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDoorLockOutputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoorLockOutputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoorLockOutputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueDoorBellOutput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDoorBellOutputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDoorBellOutputDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDoorBellOutputRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDoorBellOutputRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDoorBellOutputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoorBellOutputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoorBellOutputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueDoorAlarmOutput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDoorAlarmOutputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDoorAlarmOutputDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDoorAlarmOutputRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDoorAlarmOutputRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDoorAlarmOutputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoorAlarmOutputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoorAlarmOutputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueEntryCredentialDataInput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnEntryCredentialDataInputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryEntryCredentialDataInputDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnEntryCredentialDataInputRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryEntryCredentialDataInputRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnEntryCredentialDataInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEntryCredentialDataInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEntryCredentialDataInputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueExitCredentialDataInput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnExitCredentialDataInputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExitCredentialDataInputDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnExitCredentialDataInputRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExitCredentialDataInputRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnExitCredentialDataInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExitCredentialDataInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExitCredentialDataInputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueDoorContactInput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDoorContactInputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDoorContactInputDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDoorContactInputRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDoorContactInputRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnDoorContactInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoorContactInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoorContactInputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueExitButtonInput = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnExitButtonInputDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExitButtonInputDevice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnExitButtonInputRSAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExitButtonInputRSAddress = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumnExitButtonInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExitButtonInputDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExitButtonInputComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupEntryTemplate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDevicesTemplates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupEntryConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEntryCredentialDataInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExitCredentialDataInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorLockOpenTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorLockOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorBellOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorAlarmOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorContactInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExitButtonInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAccessDoorName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccessDoorDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageAssignAuthorizationForExit = new DevExpress.XtraWizard.WizardPage();
            this.wizardPageCreateAuthorizationForExit = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.popupContainerControlExitRights = new DevExpress.XtraEditors.PopupContainerControl();
            this.checkedListControlExitRights = new Dratara.Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListControl();
            this.checkUseExistingExitRights = new DevExpress.XtraEditors.CheckEdit();
            this.checkCreateNewExitRights = new DevExpress.XtraEditors.CheckEdit();
            this.lueExitRightsSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.txtExitRightsDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtExitRightsName = new DevExpress.XtraEditors.TextEdit();
            this.lueSelectExistingExitRights = new Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupExitRights = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemSelectExitRights = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExitRightsName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemExitRightsDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupExitSchedule = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemExitRightsSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageAssignAuthorizationForEntry = new DevExpress.XtraWizard.WizardPage();
            this.wizardPageStoringData = new DevExpress.XtraWizard.WizardPage();
            this.storingDataControl = new Dratara.Racs.Presentation.WindowsForms.Common.Views.StoringDataControl();
            this.wizardPageSelectObjectToAssignRights = new DevExpress.XtraWizard.WizardPage();
            this.checkVisitor = new DevExpress.XtraEditors.CheckEdit();
            this.checkAsset = new DevExpress.XtraEditors.CheckEdit();
            this.checkGroup = new DevExpress.XtraEditors.CheckEdit();
            this.checkPerson = new DevExpress.XtraEditors.CheckEdit();
            this.checkCredential = new DevExpress.XtraEditors.CheckEdit();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPageSelectAccessController.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNetwork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessController.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessController)).BeginInit();
            this.wizardPageSelectEntryType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTwoSideEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOneSideEntry.Properties)).BeginInit();
            this.wizardPageCreateAuthorizationForEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlEntryRights)).BeginInit();
            this.popupContainerControlEntryRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExistingEntryRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNewEntryRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEntryRightsSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryRightsDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryRightsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSelectExistingEntryRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntryRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectEntryRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryRightsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryRightsDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntrySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryRightsSchedule)).BeginInit();
            this.wizardPageSendConfiguration.SuspendLayout();
            this.wizardPageEntryConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseDeviceTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorLockOpenTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessDoorDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessDoorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorLockOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorLockOutputDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorLockOutputRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorBellOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorBellOutputDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorBellOutputRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorAlarmOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorAlarmOutputDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorAlarmOutputRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEntryCredentialDataInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEntryCredentialDataInputDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEntryCredentialDataInputRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExitCredentialDataInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExitCredentialDataInputDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExitCredentialDataInputRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorContactInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorContactInputDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorContactInputRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExitButtonInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExitButtonInputDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExitButtonInputRSAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntryTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevicesTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntryConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryCredentialDataInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitCredentialDataInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorLockOpenTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorLockOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorBellOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorAlarmOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorContactInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitButtonInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessDoorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessDoorDescription)).BeginInit();
            this.wizardPageCreateAuthorizationForExit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlExitRights)).BeginInit();
            this.popupContainerControlExitRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExistingExitRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNewExitRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExitRightsSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitRightsDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitRightsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSelectExistingExitRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExitRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectExitRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitRightsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitRightsDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExitSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitRightsSchedule)).BeginInit();
            this.wizardPageStoringData.SuspendLayout();
            this.wizardPageSelectObjectToAssignRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkVisitor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAsset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCredential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(900, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.wizardControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 600);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // wizardControl
            // 
            this.controlIdExtender.SetControlId(this.wizardControl, null);
            this.wizardControl.Controls.Add(this.wizardPageSelectAccessController);
            this.wizardControl.Controls.Add(this.wizardPageSelectEntryType);
            this.wizardControl.Controls.Add(this.wizardPageCreateAuthorizationForEntry);
            this.wizardControl.Controls.Add(this.wizardPageSendConfiguration);
            this.wizardControl.Controls.Add(this.wizardPageComplete);
            this.wizardControl.Controls.Add(this.wizardPageEntryConfiguration);
            this.wizardControl.Controls.Add(this.wizardPageAssignAuthorizationForExit);
            this.wizardControl.Controls.Add(this.wizardPageCreateAuthorizationForExit);
            this.wizardControl.Controls.Add(this.wizardPageAssignAuthorizationForEntry);
            this.wizardControl.Controls.Add(this.wizardPageStoringData);
            this.wizardControl.Controls.Add(this.wizardPageSelectObjectToAssignRights);
            this.wizardControl.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl.DisabledItemsVisibility = DisabledItemsVisibility.Greyed;
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.HeaderImage = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.EntryWizardTitle_64x64;
            this.wizardControl.HeaderImageRightPadding = 0;
            this.wizardControl.ImageWidth = 250;
            this.wizardControl.Location = new System.Drawing.Point(2, 2);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.NavigationPanelWidht = 296;
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageSelectAccessController,
            this.wizardPageSelectEntryType,
            this.wizardPageEntryConfiguration,
            this.wizardPageCreateAuthorizationForEntry,
            this.wizardPageCreateAuthorizationForExit,
            this.wizardPageSelectObjectToAssignRights,
            this.wizardPageAssignAuthorizationForEntry,
            this.wizardPageAssignAuthorizationForExit,
            this.wizardPageStoringData,
            this.wizardPageSendConfiguration,
            this.wizardPageComplete});
            this.wizardControl.Size = new System.Drawing.Size(896, 596);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.WizardControl1CancelClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlNextClick);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlPrevClick);
            this.wizardControl.CustomizeCommandButtons += new DevExpress.XtraWizard.WizardCustomizeCommandButtonsEventHandler(this.WizardControlCustomizeCommandButtons);
            // 
            // wizardPageSelectAccessController
            // 
            this.wizardPageSelectAccessController.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageSelectAccessController, null);
            this.wizardPageSelectAccessController.Controls.Add(this.layoutControl4);
            this.wizardPageSelectAccessController.DescriptionText = "";
            this.wizardPageSelectAccessController.Name = "wizardPageSelectAccessController";
            this.wizardPageSelectAccessController.Size = new System.Drawing.Size(642, 471);
            this.wizardPageSelectAccessController.Tag = "1";
            this.wizardPageSelectAccessController.Text = "Select Access Controller";
            // 
            // layoutControl4
            // 
            this.controlIdExtender.SetControlId(this.layoutControl4, null);
            this.layoutControl4.Controls.Add(this.lueNetwork);
            this.layoutControl4.Controls.Add(this.lueAccessController);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(642, 471);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // lueNetwork
            // 
            this.controlIdExtender.SetControlId(this.lueNetwork, null);
            this.lueNetwork.Location = new System.Drawing.Point(107, 4);
            this.lueNetwork.Name = "lueNetwork";
            this.lueNetwork.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNetwork.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "Name")});
            this.lueNetwork.Properties.DisplayMember = "UserFriendlyName";
            this.lueNetwork.Properties.NullText = "";
            this.lueNetwork.Properties.ShowHeader = false;
            this.lueNetwork.Properties.ValueMember = "ID";
            this.lueNetwork.Size = new System.Drawing.Size(531, 20);
            this.lueNetwork.StyleController = this.layoutControl4;
            this.lueNetwork.TabIndex = 5;
            this.lueNetwork.EditValueChanged += new System.EventHandler(this.LueNetworkEditValueChanged);
            // 
            // lueAccessController
            // 
            this.controlIdExtender.SetControlId(this.lueAccessController, null);
            this.lueAccessController.Location = new System.Drawing.Point(107, 32);
            this.lueAccessController.Name = "lueAccessController";
            this.lueAccessController.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccessController.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "Name")});
            this.lueAccessController.Properties.DisplayMember = "UserFriendlyName";
            this.lueAccessController.Properties.NullText = "";
            this.lueAccessController.Properties.ShowHeader = false;
            this.lueAccessController.Properties.ValueMember = "ID";
            this.lueAccessController.Size = new System.Drawing.Size(531, 20);
            this.lueAccessController.StyleController = this.layoutControl4;
            this.lueAccessController.TabIndex = 4;
            this.lueAccessController.Tag = "AccessController";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemNetwork,
            this.itemAccessController});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(642, 471);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // itemNetwork
            // 
            this.itemNetwork.Control = this.lueNetwork;
            this.itemNetwork.CustomizationFormText = "itemNetwork";
            this.itemNetwork.Location = new System.Drawing.Point(0, 0);
            this.itemNetwork.Name = "itemNetwork";
            this.itemNetwork.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNetwork.Size = new System.Drawing.Size(642, 28);
            this.itemNetwork.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemAccessController
            // 
            this.itemAccessController.Control = this.lueAccessController;
            this.itemAccessController.CustomizationFormText = "itemAccessController";
            this.itemAccessController.Location = new System.Drawing.Point(0, 28);
            this.itemAccessController.Name = "itemAccessController";
            this.itemAccessController.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessController.Size = new System.Drawing.Size(642, 443);
            this.itemAccessController.TextSize = new System.Drawing.Size(100, 13);
            // 
            // wizardPageSelectEntryType
            // 
            this.wizardPageSelectEntryType.AllowBack = false;
            this.controlIdExtender.SetControlId(this.wizardPageSelectEntryType, null);
            this.wizardPageSelectEntryType.Controls.Add(this.checkCreateRights);
            this.wizardPageSelectEntryType.Controls.Add(this.checkEditTwoSideEntry);
            this.wizardPageSelectEntryType.Controls.Add(this.checkEditOneSideEntry);
            this.wizardPageSelectEntryType.DescriptionText = "";
            this.wizardPageSelectEntryType.Name = "wizardPageSelectEntryType";
            this.wizardPageSelectEntryType.Size = new System.Drawing.Size(642, 471);
            this.wizardPageSelectEntryType.Tag = "2";
            this.wizardPageSelectEntryType.Text = "Select Entry Type";
            // 
            // checkCreateRights
            // 
            this.controlIdExtender.SetControlId(this.checkCreateRights, null);
            this.checkCreateRights.EditValue = true;
            this.checkCreateRights.Location = new System.Drawing.Point(21, 87);
            this.checkCreateRights.Name = "checkCreateRights";
            this.checkCreateRights.Properties.AutoHeight = false;
            this.checkCreateRights.Properties.AutoWidth = true;
            this.checkCreateRights.Properties.Caption = "Create Rights";
            this.checkCreateRights.Size = new System.Drawing.Size(88, 15);
            this.checkCreateRights.TabIndex = 2;
            this.checkCreateRights.CheckedChanged += new System.EventHandler(this.CheckCreateRightsCheckedChanged);
            // 
            // checkEditTwoSideEntry
            // 
            this.controlIdExtender.SetControlId(this.checkEditTwoSideEntry, null);
            this.checkEditTwoSideEntry.Location = new System.Drawing.Point(21, 48);
            this.checkEditTwoSideEntry.Name = "checkEditTwoSideEntry";
            this.checkEditTwoSideEntry.Properties.AutoWidth = true;
            this.checkEditTwoSideEntry.Properties.Caption = "Two side entry";
            this.checkEditTwoSideEntry.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditTwoSideEntry.Properties.RadioGroupIndex = 0;
            this.checkEditTwoSideEntry.Size = new System.Drawing.Size(93, 19);
            this.checkEditTwoSideEntry.TabIndex = 1;
            this.checkEditTwoSideEntry.TabStop = false;
            // 
            // checkEditOneSideEntry
            // 
            this.controlIdExtender.SetControlId(this.checkEditOneSideEntry, null);
            this.checkEditOneSideEntry.EditValue = true;
            this.checkEditOneSideEntry.Location = new System.Drawing.Point(21, 17);
            this.checkEditOneSideEntry.Name = "checkEditOneSideEntry";
            this.checkEditOneSideEntry.Properties.AutoWidth = true;
            this.checkEditOneSideEntry.Properties.Caption = "One side entry";
            this.checkEditOneSideEntry.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditOneSideEntry.Properties.RadioGroupIndex = 0;
            this.checkEditOneSideEntry.Size = new System.Drawing.Size(93, 19);
            this.checkEditOneSideEntry.TabIndex = 0;
            // 
            // wizardPageCreateAuthorizationForEntry
            // 
            this.controlIdExtender.SetControlId(this.wizardPageCreateAuthorizationForEntry, null);
            this.wizardPageCreateAuthorizationForEntry.Controls.Add(this.layoutControl5);
            this.wizardPageCreateAuthorizationForEntry.DescriptionText = "";
            this.wizardPageCreateAuthorizationForEntry.Name = "wizardPageCreateAuthorizationForEntry";
            this.wizardPageCreateAuthorizationForEntry.Size = new System.Drawing.Size(642, 471);
            this.wizardPageCreateAuthorizationForEntry.Tag = "4";
            this.wizardPageCreateAuthorizationForEntry.Text = "Create Authorization For Entry";
            // 
            // layoutControl5
            // 
            this.controlIdExtender.SetControlId(this.layoutControl5, null);
            this.layoutControl5.Controls.Add(this.popupContainerControlEntryRights);
            this.layoutControl5.Controls.Add(this.checkUseExistingEntryRights);
            this.layoutControl5.Controls.Add(this.checkCreateNewEntryRights);
            this.layoutControl5.Controls.Add(this.lueEntryRightsSchedule);
            this.layoutControl5.Controls.Add(this.txtEntryRightsDescription);
            this.layoutControl5.Controls.Add(this.txtEntryRightsName);
            this.layoutControl5.Controls.Add(this.lueSelectExistingEntryRights);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(642, 471);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // popupContainerControlEntryRights
            // 
            this.controlIdExtender.SetControlId(this.popupContainerControlEntryRights, null);
            this.popupContainerControlEntryRights.Controls.Add(this.checkedListControlEntryRights);
            this.popupContainerControlEntryRights.Location = new System.Drawing.Point(50, 243);
            this.popupContainerControlEntryRights.Name = "popupContainerControlEntryRights";
            this.popupContainerControlEntryRights.Size = new System.Drawing.Size(500, 300);
            this.popupContainerControlEntryRights.TabIndex = 2;
            // 
            // checkedListControlEntryRights
            // 
            this.checkedListControlEntryRights.AutoSize = true;
            this.controlIdExtender.SetControlId(this.checkedListControlEntryRights, null);
            this.checkedListControlEntryRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListControlEntryRights.Location = new System.Drawing.Point(0, 0);
            this.checkedListControlEntryRights.Name = "checkedListControlEntryRights";
            this.checkedListControlEntryRights.NoEntitiesCheckedText = "";
            this.checkedListControlEntryRights.SearchText = null;
            this.checkedListControlEntryRights.Size = new System.Drawing.Size(500, 300);
            this.checkedListControlEntryRights.TabIndex = 19;
            // 
            // checkUseExistingEntryRights
            // 
            this.controlIdExtender.SetControlId(this.checkUseExistingEntryRights, null);
            this.checkUseExistingEntryRights.EditValue = true;
            this.checkUseExistingEntryRights.Location = new System.Drawing.Point(9, 27);
            this.checkUseExistingEntryRights.Name = "checkUseExistingEntryRights";
            this.checkUseExistingEntryRights.Properties.Caption = "Use Existing Rights";
            this.checkUseExistingEntryRights.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkUseExistingEntryRights.Properties.RadioGroupIndex = 0;
            this.checkUseExistingEntryRights.Size = new System.Drawing.Size(624, 19);
            this.checkUseExistingEntryRights.StyleController = this.layoutControl5;
            this.checkUseExistingEntryRights.TabIndex = 8;
            this.checkUseExistingEntryRights.CheckedChanged += new System.EventHandler(this.CheckUseExistingEntryRightsCheckedChanged);
            // 
            // checkCreateNewEntryRights
            // 
            this.controlIdExtender.SetControlId(this.checkCreateNewEntryRights, null);
            this.checkCreateNewEntryRights.Location = new System.Drawing.Point(9, 82);
            this.checkCreateNewEntryRights.Name = "checkCreateNewEntryRights";
            this.checkCreateNewEntryRights.Properties.Caption = "Create new Rights";
            this.checkCreateNewEntryRights.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkCreateNewEntryRights.Properties.RadioGroupIndex = 0;
            this.checkCreateNewEntryRights.Size = new System.Drawing.Size(624, 19);
            this.checkCreateNewEntryRights.StyleController = this.layoutControl5;
            this.checkCreateNewEntryRights.TabIndex = 7;
            this.checkCreateNewEntryRights.TabStop = false;
            // 
            // lueEntryRightsSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueEntryRightsSchedule, null);
            this.lueEntryRightsSchedule.Location = new System.Drawing.Point(141, 253);
            this.lueEntryRightsSchedule.Name = "lueEntryRightsSchedule";
            this.lueEntryRightsSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEntryRightsSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lueEntryRightsSchedule.Properties.DisplayMember = "DisplayName";
            this.lueEntryRightsSchedule.Properties.NullText = "";
            this.lueEntryRightsSchedule.Properties.ShowHeader = false;
            this.lueEntryRightsSchedule.Properties.ValueMember = "ID";
            this.lueEntryRightsSchedule.Size = new System.Drawing.Size(492, 20);
            this.lueEntryRightsSchedule.StyleController = this.layoutControl5;
            this.lueEntryRightsSchedule.TabIndex = 6;
            // 
            // txtEntryRightsDescription
            // 
            this.controlIdExtender.SetControlId(this.txtEntryRightsDescription, null);
            this.txtEntryRightsDescription.Enabled = false;
            this.txtEntryRightsDescription.Location = new System.Drawing.Point(141, 137);
            this.txtEntryRightsDescription.Name = "txtEntryRightsDescription";
            this.txtEntryRightsDescription.Size = new System.Drawing.Size(492, 80);
            this.txtEntryRightsDescription.StyleController = this.layoutControl5;
            this.txtEntryRightsDescription.TabIndex = 5;
            // 
            // txtEntryRightsName
            // 
            this.controlIdExtender.SetControlId(this.txtEntryRightsName, null);
            this.txtEntryRightsName.Enabled = false;
            this.txtEntryRightsName.Location = new System.Drawing.Point(141, 109);
            this.txtEntryRightsName.Name = "txtEntryRightsName";
            this.txtEntryRightsName.Size = new System.Drawing.Size(492, 20);
            this.txtEntryRightsName.StyleController = this.layoutControl5;
            this.txtEntryRightsName.TabIndex = 4;
            this.txtEntryRightsName.Tag = "EntryRightsName";
            // 
            // lueSelectExistingEntryRights
            // 
            this.controlIdExtender.SetControlId(this.lueSelectExistingEntryRights, "ExistingEntryRights");
            this.lueSelectExistingEntryRights.Location = new System.Drawing.Point(141, 54);
            this.lueSelectExistingEntryRights.Name = "lueSelectExistingEntryRights";
            this.lueSelectExistingEntryRights.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSelectExistingEntryRights.Properties.PopupControl = this.popupContainerControlEntryRights;
            this.lueSelectExistingEntryRights.Size = new System.Drawing.Size(492, 20);
            this.lueSelectExistingEntryRights.StyleController = this.layoutControl5;
            this.lueSelectExistingEntryRights.TabIndex = 9;
            this.lueSelectExistingEntryRights.Tag = "ExistingEntryRights";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.groupEntryRights,
            this.groupEntrySchedule});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(642, 471);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 282);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(642, 189);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupEntryRights
            // 
            this.groupEntryRights.CustomizationFormText = "groupEntryRights";
            this.groupEntryRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.itemSelectEntryRights,
            this.layoutControlItem3,
            this.itemEntryRightsName,
            this.itemEntryRightsDescription});
            this.groupEntryRights.Location = new System.Drawing.Point(0, 0);
            this.groupEntryRights.Name = "groupEntryRights";
            this.groupEntryRights.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupEntryRights.Size = new System.Drawing.Size(642, 226);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkCreateNewEntryRights;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(632, 27);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemSelectEntryRights
            // 
            this.itemSelectEntryRights.Control = this.lueSelectExistingEntryRights;
            this.itemSelectEntryRights.CustomizationFormText = "itemSelectEntryRights";
            this.itemSelectEntryRights.Location = new System.Drawing.Point(0, 27);
            this.itemSelectEntryRights.Name = "itemSelectEntryRights";
            this.itemSelectEntryRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSelectEntryRights.Size = new System.Drawing.Size(632, 28);
            this.itemSelectEntryRights.TextSize = new System.Drawing.Size(129, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkUseExistingEntryRights;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(632, 27);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemEntryRightsName
            // 
            this.itemEntryRightsName.Control = this.txtEntryRightsName;
            this.itemEntryRightsName.CustomizationFormText = "itemEntryRightsName";
            this.itemEntryRightsName.Location = new System.Drawing.Point(0, 82);
            this.itemEntryRightsName.Name = "itemEntryRightsName";
            this.itemEntryRightsName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEntryRightsName.Size = new System.Drawing.Size(632, 28);
            this.itemEntryRightsName.TextSize = new System.Drawing.Size(129, 13);
            // 
            // itemEntryRightsDescription
            // 
            this.itemEntryRightsDescription.Control = this.txtEntryRightsDescription;
            this.itemEntryRightsDescription.CustomizationFormText = "itemEntryRightsDescription";
            this.itemEntryRightsDescription.Location = new System.Drawing.Point(0, 110);
            this.itemEntryRightsDescription.Name = "itemEntryRightsDescription";
            this.itemEntryRightsDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEntryRightsDescription.Size = new System.Drawing.Size(632, 88);
            this.itemEntryRightsDescription.TextSize = new System.Drawing.Size(129, 13);
            // 
            // groupEntrySchedule
            // 
            this.groupEntrySchedule.CustomizationFormText = "groupEntrySchedule";
            this.groupEntrySchedule.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEntryRightsSchedule});
            this.groupEntrySchedule.Location = new System.Drawing.Point(0, 226);
            this.groupEntrySchedule.Name = "groupEntrySchedule";
            this.groupEntrySchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupEntrySchedule.Size = new System.Drawing.Size(642, 56);
            // 
            // itemEntryRightsSchedule
            // 
            this.itemEntryRightsSchedule.Control = this.lueEntryRightsSchedule;
            this.itemEntryRightsSchedule.CustomizationFormText = "itemEntryRightsSchedule";
            this.itemEntryRightsSchedule.Location = new System.Drawing.Point(0, 0);
            this.itemEntryRightsSchedule.Name = "itemEntryRightsSchedule";
            this.itemEntryRightsSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEntryRightsSchedule.Size = new System.Drawing.Size(632, 28);
            this.itemEntryRightsSchedule.TextSize = new System.Drawing.Size(129, 13);
            // 
            // wizardPageSendConfiguration
            // 
            this.wizardPageSendConfiguration.AllowNext = false;
            this.controlIdExtender.SetControlId(this.wizardPageSendConfiguration, null);
            this.wizardPageSendConfiguration.Controls.Add(this.controllerConfigurationSynchronizationView);
            this.wizardPageSendConfiguration.DescriptionText = "Select device";
            this.wizardPageSendConfiguration.Name = "wizardPageSendConfiguration";
            this.wizardPageSendConfiguration.Size = new System.Drawing.Size(642, 471);
            this.wizardPageSendConfiguration.Tag = "10";
            this.wizardPageSendConfiguration.Text = "Send configuration";
            this.wizardPageSendConfiguration.Visible = false;
            // 
            // controllerConfigurationSynchronizationView
            // 
            this.controllerConfigurationSynchronizationView.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this.controllerConfigurationSynchronizationView, null);
            this.controllerConfigurationSynchronizationView.ControllerPortNullText = null;
            this.controllerConfigurationSynchronizationView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controllerConfigurationSynchronizationView.EventsHandler = null;
            this.controllerConfigurationSynchronizationView.Identifier = null;
            this.controllerConfigurationSynchronizationView.Image = null;
            this.controllerConfigurationSynchronizationView.Location = new System.Drawing.Point(0, 0);
            this.controllerConfigurationSynchronizationView.Name = "controllerConfigurationSynchronizationView";
            this.controllerConfigurationSynchronizationView.Size = new System.Drawing.Size(642, 471);
            this.controllerConfigurationSynchronizationView.TabIndex = 0;
            // 
            // wizardPageComplete
            // 
            this.wizardPageComplete.AllowCancel = false;
            this.wizardPageComplete.AllowNext = false;
            this.controlIdExtender.SetControlId(this.wizardPageComplete, null);
            this.wizardPageComplete.Name = "wizardPageComplete";
            this.wizardPageComplete.Size = new System.Drawing.Size(614, 486);
            this.wizardPageComplete.Text = "";
            // 
            // wizardPageEntryConfiguration
            // 
            this.controlIdExtender.SetControlId(this.wizardPageEntryConfiguration, null);
            this.wizardPageEntryConfiguration.Controls.Add(this.layoutControl3);
            this.wizardPageEntryConfiguration.DescriptionText = "";
            this.wizardPageEntryConfiguration.Name = "wizardPageEntryConfiguration";
            this.wizardPageEntryConfiguration.Size = new System.Drawing.Size(642, 471);
            this.wizardPageEntryConfiguration.Tag = "3";
            this.wizardPageEntryConfiguration.Text = "Entry Configuration";
            // 
            // layoutControl3
            // 
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this.btnShowDeviceSchema);
            this.layoutControl3.Controls.Add(this.checkUseDeviceTemplate);
            this.layoutControl3.Controls.Add(this.lueDevices);
            this.layoutControl3.Controls.Add(this.spinDoorLockOpenTime);
            this.layoutControl3.Controls.Add(this.txtAccessDoorDescription);
            this.layoutControl3.Controls.Add(this.txtAccessDoorName);
            this.layoutControl3.Controls.Add(this.lueDoorLockOutput);
            this.layoutControl3.Controls.Add(this.lueDoorBellOutput);
            this.layoutControl3.Controls.Add(this.lueDoorAlarmOutput);
            this.layoutControl3.Controls.Add(this.lueEntryCredentialDataInput);
            this.layoutControl3.Controls.Add(this.lueExitCredentialDataInput);
            this.layoutControl3.Controls.Add(this.lueDoorContactInput);
            this.layoutControl3.Controls.Add(this.lueExitButtonInput);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(642, 471);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnShowDeviceSchema
            // 
            this.controlIdExtender.SetControlId(this.btnShowDeviceSchema, null);
            this.btnShowDeviceSchema.Enabled = false;
            this.btnShowDeviceSchema.Location = new System.Drawing.Point(521, 182);
            this.btnShowDeviceSchema.Name = "btnShowDeviceSchema";
            this.btnShowDeviceSchema.Size = new System.Drawing.Size(110, 22);
            this.btnShowDeviceSchema.StyleController = this.layoutControl3;
            this.btnShowDeviceSchema.TabIndex = 16;
            this.btnShowDeviceSchema.Text = "Show device schema";
            this.btnShowDeviceSchema.Click += new System.EventHandler(this.BtnShowDeviceSchemaClick);
            // 
            // checkUseDeviceTemplate
            // 
            this.controlIdExtender.SetControlId(this.checkUseDeviceTemplate, null);
            this.checkUseDeviceTemplate.Location = new System.Drawing.Point(11, 155);
            this.checkUseDeviceTemplate.Name = "checkUseDeviceTemplate";
            this.checkUseDeviceTemplate.Properties.Caption = "Use device template";
            this.checkUseDeviceTemplate.Size = new System.Drawing.Size(620, 19);
            this.checkUseDeviceTemplate.StyleController = this.layoutControl3;
            this.checkUseDeviceTemplate.TabIndex = 15;
            this.checkUseDeviceTemplate.CheckedChanged += new System.EventHandler(this.CheckUseDeviceTemplateCheckedChanged);
            // 
            // lueDevices
            // 
            this.controlIdExtender.SetControlId(this.lueDevices, null);
            this.lueDevices.Enabled = false;
            this.lueDevices.Location = new System.Drawing.Point(158, 182);
            this.lueDevices.Name = "lueDevices";
            this.lueDevices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDevices.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InternalAddress", "InternalAddress")});
            this.lueDevices.Properties.DisplayMember = "DisplayName";
            this.lueDevices.Properties.NullText = "";
            this.lueDevices.Properties.ValueMember = "ID";
            this.lueDevices.Size = new System.Drawing.Size(355, 20);
            this.lueDevices.StyleController = this.layoutControl3;
            this.lueDevices.TabIndex = 14;
            this.lueDevices.EditValueChanged += new System.EventHandler(this.LueDevicesEditValueChanged);
            // 
            // spinDoorLockOpenTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorLockOpenTime, null);
            this.spinDoorLockOpenTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorLockOpenTime.Location = new System.Drawing.Point(158, 300);
            this.spinDoorLockOpenTime.Name = "spinDoorLockOpenTime";
            this.spinDoorLockOpenTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDoorLockOpenTime.Properties.IsFloatValue = false;
            this.spinDoorLockOpenTime.Properties.Mask.EditMask = "N00";
            this.spinDoorLockOpenTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorLockOpenTime.Size = new System.Drawing.Size(473, 20);
            this.spinDoorLockOpenTime.StyleController = this.layoutControl3;
            this.spinDoorLockOpenTime.TabIndex = 8;
            // 
            // txtAccessDoorDescription
            // 
            this.controlIdExtender.SetControlId(this.txtAccessDoorDescription, null);
            this.txtAccessDoorDescription.Location = new System.Drawing.Point(158, 57);
            this.txtAccessDoorDescription.Name = "txtAccessDoorDescription";
            this.txtAccessDoorDescription.Size = new System.Drawing.Size(473, 58);
            this.txtAccessDoorDescription.StyleController = this.layoutControl3;
            this.txtAccessDoorDescription.TabIndex = 5;
            // 
            // txtAccessDoorName
            // 
            this.controlIdExtender.SetControlId(this.txtAccessDoorName, null);
            this.txtAccessDoorName.Location = new System.Drawing.Point(158, 29);
            this.txtAccessDoorName.Name = "txtAccessDoorName";
            this.txtAccessDoorName.Size = new System.Drawing.Size(473, 20);
            this.txtAccessDoorName.StyleController = this.layoutControl3;
            this.txtAccessDoorName.TabIndex = 4;
            this.txtAccessDoorName.Tag = "AccessDoorName";
            // 
            // lueDoorLockOutput
            // 
            this.controlIdExtender.SetControlId(this.lueDoorLockOutput, null);
            this.lueDoorLockOutput.Location = new System.Drawing.Point(158, 328);
            this.lueDoorLockOutput.Name = "lueDoorLockOutput";
            this.lueDoorLockOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueDoorLockOutput.Properties.DisplayMember = "DisplayName";
            this.lueDoorLockOutput.Properties.NullText = "";
            this.lueDoorLockOutput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDoorLockOutput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueDoorLockOutput.Properties.PopupView = this.gridLookUpEdit1View;
            this.lueDoorLockOutput.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDoorLockOutputDevice,
            this.repositoryDoorLockOutputRSAddress});
            this.lueDoorLockOutput.Properties.ValueMember = "ID";
            this.lueDoorLockOutput.Size = new System.Drawing.Size(473, 20);
            this.lueDoorLockOutput.StyleController = this.layoutControl3;
            this.lueDoorLockOutput.TabIndex = 9;
            this.lueDoorLockOutput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GridLookUpEditClearButtonClick);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDoorLockOutputDevice,
            this.gridColumnDoorLockOutputRSAddress,
            this.gridColumnDoorLockOutputType,
            this.gridColumnDoorLockOutputDescription,
            this.gridColumnDoorLockOutputComment});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.GroupCount = 1;
            this.gridLookUpEdit1View.GroupFormat = "{1}";
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDoorLockOutputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnDoorLockOutputDevice
            // 
            this.gridColumnDoorLockOutputDevice.Caption = "gridColumn1";
            this.gridColumnDoorLockOutputDevice.ColumnEdit = this.repositoryDoorLockOutputDevice;
            this.gridColumnDoorLockOutputDevice.FieldName = "DeviceName";
            this.gridColumnDoorLockOutputDevice.Name = "gridColumnDoorLockOutputDevice";
            this.gridColumnDoorLockOutputDevice.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorLockOutputDevice.Visible = true;
            this.gridColumnDoorLockOutputDevice.VisibleIndex = 0;
            this.gridColumnDoorLockOutputDevice.Width = 155;
            // 
            // repositoryDoorLockOutputDevice
            // 
            this.repositoryDoorLockOutputDevice.AutoHeight = false;
            this.repositoryDoorLockOutputDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDoorLockOutputDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.repositoryDoorLockOutputDevice.DisplayMember = "DeviceName";
            this.repositoryDoorLockOutputDevice.Name = "repositoryDoorLockOutputDevice";
            this.repositoryDoorLockOutputDevice.ShowHeader = false;
            this.repositoryDoorLockOutputDevice.ValueMember = "DeviceName";
            // 
            // gridColumnDoorLockOutputRSAddress
            // 
            this.gridColumnDoorLockOutputRSAddress.Caption = "gridColumn2";
            this.gridColumnDoorLockOutputRSAddress.ColumnEdit = this.repositoryDoorLockOutputRSAddress;
            this.gridColumnDoorLockOutputRSAddress.FieldName = "RSAddress";
            this.gridColumnDoorLockOutputRSAddress.Name = "gridColumnDoorLockOutputRSAddress";
            this.gridColumnDoorLockOutputRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorLockOutputRSAddress.Visible = true;
            this.gridColumnDoorLockOutputRSAddress.VisibleIndex = 0;
            this.gridColumnDoorLockOutputRSAddress.Width = 80;
            // 
            // repositoryDoorLockOutputRSAddress
            // 
            this.repositoryDoorLockOutputRSAddress.AutoHeight = false;
            this.repositoryDoorLockOutputRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDoorLockOutputRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryDoorLockOutputRSAddress.DisplayMember = "RSAddress";
            this.repositoryDoorLockOutputRSAddress.Name = "repositoryDoorLockOutputRSAddress";
            this.repositoryDoorLockOutputRSAddress.ShowHeader = false;
            this.repositoryDoorLockOutputRSAddress.ValueMember = "RSAddress";
            // 
            // gridColumnDoorLockOutputType
            // 
            this.gridColumnDoorLockOutputType.Caption = "gridColumn3";
            this.gridColumnDoorLockOutputType.FieldName = "DisplayType";
            this.gridColumnDoorLockOutputType.Name = "gridColumnDoorLockOutputType";
            this.gridColumnDoorLockOutputType.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorLockOutputType.Visible = true;
            this.gridColumnDoorLockOutputType.VisibleIndex = 1;
            this.gridColumnDoorLockOutputType.Width = 80;
            // 
            // gridColumnDoorLockOutputDescription
            // 
            this.gridColumnDoorLockOutputDescription.Caption = "gridColumn4";
            this.gridColumnDoorLockOutputDescription.FieldName = "DisplayDescription";
            this.gridColumnDoorLockOutputDescription.Name = "gridColumnDoorLockOutputDescription";
            this.gridColumnDoorLockOutputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorLockOutputDescription.Visible = true;
            this.gridColumnDoorLockOutputDescription.VisibleIndex = 2;
            this.gridColumnDoorLockOutputDescription.Width = 105;
            // 
            // gridColumnDoorLockOutputComment
            // 
            this.gridColumnDoorLockOutputComment.Caption = "gridColumn5";
            this.gridColumnDoorLockOutputComment.FieldName = "Comment";
            this.gridColumnDoorLockOutputComment.Name = "gridColumnDoorLockOutputComment";
            this.gridColumnDoorLockOutputComment.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorLockOutputComment.Visible = true;
            this.gridColumnDoorLockOutputComment.VisibleIndex = 3;
            this.gridColumnDoorLockOutputComment.Width = 105;
            // 
            // lueDoorBellOutput
            // 
            this.controlIdExtender.SetControlId(this.lueDoorBellOutput, null);
            this.lueDoorBellOutput.Location = new System.Drawing.Point(158, 356);
            this.lueDoorBellOutput.Name = "lueDoorBellOutput";
            this.lueDoorBellOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueDoorBellOutput.Properties.DisplayMember = "DisplayName";
            this.lueDoorBellOutput.Properties.NullText = "";
            this.lueDoorBellOutput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDoorBellOutput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueDoorBellOutput.Properties.PopupView = this.gridView1;
            this.lueDoorBellOutput.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDoorBellOutputDevice,
            this.repositoryDoorBellOutputRSAddress});
            this.lueDoorBellOutput.Properties.ValueMember = "ID";
            this.lueDoorBellOutput.Size = new System.Drawing.Size(473, 20);
            this.lueDoorBellOutput.StyleController = this.layoutControl3;
            this.lueDoorBellOutput.TabIndex = 10;
            this.lueDoorBellOutput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GridLookUpEditClearButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDoorBellOutputDevice,
            this.gridColumnDoorBellOutputRSAddress,
            this.gridColumnDoorBellOutputType,
            this.gridColumnDoorBellOutputDescription,
            this.gridColumnDoorBellOutputComment});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupFormat = "{1}";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDoorBellOutputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnDoorBellOutputDevice
            // 
            this.gridColumnDoorBellOutputDevice.Caption = "gridColumn5";
            this.gridColumnDoorBellOutputDevice.ColumnEdit = this.repositoryDoorBellOutputDevice;
            this.gridColumnDoorBellOutputDevice.FieldName = "DeviceName";
            this.gridColumnDoorBellOutputDevice.Name = "gridColumnDoorBellOutputDevice";
            this.gridColumnDoorBellOutputDevice.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorBellOutputDevice.Visible = true;
            this.gridColumnDoorBellOutputDevice.VisibleIndex = 0;
            this.gridColumnDoorBellOutputDevice.Width = 155;
            // 
            // repositoryDoorBellOutputDevice
            // 
            this.repositoryDoorBellOutputDevice.AutoHeight = false;
            this.repositoryDoorBellOutputDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDoorBellOutputDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.repositoryDoorBellOutputDevice.DisplayMember = "DeviceName";
            this.repositoryDoorBellOutputDevice.Name = "repositoryDoorBellOutputDevice";
            this.repositoryDoorBellOutputDevice.ShowHeader = false;
            this.repositoryDoorBellOutputDevice.ValueMember = "DeviceName";
            // 
            // gridColumnDoorBellOutputRSAddress
            // 
            this.gridColumnDoorBellOutputRSAddress.Caption = "gridColumn6";
            this.gridColumnDoorBellOutputRSAddress.ColumnEdit = this.repositoryDoorBellOutputRSAddress;
            this.gridColumnDoorBellOutputRSAddress.FieldName = "RSAddress";
            this.gridColumnDoorBellOutputRSAddress.Name = "gridColumnDoorBellOutputRSAddress";
            this.gridColumnDoorBellOutputRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorBellOutputRSAddress.Visible = true;
            this.gridColumnDoorBellOutputRSAddress.VisibleIndex = 0;
            this.gridColumnDoorBellOutputRSAddress.Width = 80;
            // 
            // repositoryDoorBellOutputRSAddress
            // 
            this.repositoryDoorBellOutputRSAddress.AutoHeight = false;
            this.repositoryDoorBellOutputRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDoorBellOutputRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryDoorBellOutputRSAddress.DisplayMember = "RSAddress";
            this.repositoryDoorBellOutputRSAddress.Name = "repositoryDoorBellOutputRSAddress";
            this.repositoryDoorBellOutputRSAddress.ShowHeader = false;
            this.repositoryDoorBellOutputRSAddress.ValueMember = "RSAddress";
            // 
            // gridColumnDoorBellOutputType
            // 
            this.gridColumnDoorBellOutputType.Caption = "gridColumn7";
            this.gridColumnDoorBellOutputType.FieldName = "DisplayType";
            this.gridColumnDoorBellOutputType.Name = "gridColumnDoorBellOutputType";
            this.gridColumnDoorBellOutputType.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorBellOutputType.Visible = true;
            this.gridColumnDoorBellOutputType.VisibleIndex = 1;
            this.gridColumnDoorBellOutputType.Width = 80;
            // 
            // gridColumnDoorBellOutputDescription
            // 
            this.gridColumnDoorBellOutputDescription.Caption = "gridColumn8";
            this.gridColumnDoorBellOutputDescription.FieldName = "DisplayDescription";
            this.gridColumnDoorBellOutputDescription.Name = "gridColumnDoorBellOutputDescription";
            this.gridColumnDoorBellOutputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorBellOutputDescription.Visible = true;
            this.gridColumnDoorBellOutputDescription.VisibleIndex = 2;
            this.gridColumnDoorBellOutputDescription.Width = 105;
            // 
            // gridColumnDoorBellOutputComment
            // 
            this.gridColumnDoorBellOutputComment.Caption = "gridColumn9";
            this.gridColumnDoorBellOutputComment.FieldName = "Comment";
            this.gridColumnDoorBellOutputComment.Name = "gridColumnDoorBellOutputComment";
            this.gridColumnDoorBellOutputComment.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorBellOutputComment.Visible = true;
            this.gridColumnDoorBellOutputComment.VisibleIndex = 3;
            this.gridColumnDoorBellOutputComment.Width = 105;
            // 
            // lueDoorAlarmOutput
            // 
            this.controlIdExtender.SetControlId(this.lueDoorAlarmOutput, null);
            this.lueDoorAlarmOutput.Location = new System.Drawing.Point(158, 384);
            this.lueDoorAlarmOutput.Name = "lueDoorAlarmOutput";
            this.lueDoorAlarmOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueDoorAlarmOutput.Properties.DisplayMember = "DisplayName";
            this.lueDoorAlarmOutput.Properties.NullText = "";
            this.lueDoorAlarmOutput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDoorAlarmOutput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueDoorAlarmOutput.Properties.PopupView = this.gridView2;
            this.lueDoorAlarmOutput.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDoorAlarmOutputDevice,
            this.repositoryDoorAlarmOutputRSAddress});
            this.lueDoorAlarmOutput.Properties.ValueMember = "ID";
            this.lueDoorAlarmOutput.Size = new System.Drawing.Size(473, 20);
            this.lueDoorAlarmOutput.StyleController = this.layoutControl3;
            this.lueDoorAlarmOutput.TabIndex = 11;
            this.lueDoorAlarmOutput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GridLookUpEditClearButtonClick);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDoorAlarmOutputDevice,
            this.gridColumnDoorAlarmOutputRSAddress,
            this.gridColumnDoorAlarmOutputType,
            this.gridColumnDoorAlarmOutputDescription,
            this.gridColumnDoorAlarmOutputComment});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.GroupCount = 1;
            this.gridView2.GroupFormat = "{1}";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDoorAlarmOutputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnDoorAlarmOutputDevice
            // 
            this.gridColumnDoorAlarmOutputDevice.Caption = "gridColumn9";
            this.gridColumnDoorAlarmOutputDevice.ColumnEdit = this.repositoryDoorAlarmOutputDevice;
            this.gridColumnDoorAlarmOutputDevice.FieldName = "DeviceName";
            this.gridColumnDoorAlarmOutputDevice.Name = "gridColumnDoorAlarmOutputDevice";
            this.gridColumnDoorAlarmOutputDevice.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorAlarmOutputDevice.Visible = true;
            this.gridColumnDoorAlarmOutputDevice.VisibleIndex = 0;
            this.gridColumnDoorAlarmOutputDevice.Width = 155;
            // 
            // repositoryDoorAlarmOutputDevice
            // 
            this.repositoryDoorAlarmOutputDevice.AutoHeight = false;
            this.repositoryDoorAlarmOutputDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDoorAlarmOutputDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.repositoryDoorAlarmOutputDevice.DisplayMember = "DeviceName";
            this.repositoryDoorAlarmOutputDevice.Name = "repositoryDoorAlarmOutputDevice";
            this.repositoryDoorAlarmOutputDevice.ShowHeader = false;
            this.repositoryDoorAlarmOutputDevice.ValueMember = "DeviceName";
            // 
            // gridColumnDoorAlarmOutputRSAddress
            // 
            this.gridColumnDoorAlarmOutputRSAddress.Caption = "gridColumn10";
            this.gridColumnDoorAlarmOutputRSAddress.ColumnEdit = this.repositoryDoorAlarmOutputRSAddress;
            this.gridColumnDoorAlarmOutputRSAddress.FieldName = "RSAddress";
            this.gridColumnDoorAlarmOutputRSAddress.Name = "gridColumnDoorAlarmOutputRSAddress";
            this.gridColumnDoorAlarmOutputRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorAlarmOutputRSAddress.Visible = true;
            this.gridColumnDoorAlarmOutputRSAddress.VisibleIndex = 0;
            this.gridColumnDoorAlarmOutputRSAddress.Width = 80;
            // 
            // repositoryDoorAlarmOutputRSAddress
            // 
            this.repositoryDoorAlarmOutputRSAddress.AutoHeight = false;
            this.repositoryDoorAlarmOutputRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDoorAlarmOutputRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryDoorAlarmOutputRSAddress.DisplayMember = "RSAddress";
            this.repositoryDoorAlarmOutputRSAddress.Name = "repositoryDoorAlarmOutputRSAddress";
            this.repositoryDoorAlarmOutputRSAddress.ShowHeader = false;
            this.repositoryDoorAlarmOutputRSAddress.ValueMember = "RSAddress";
            // 
            // gridColumnDoorAlarmOutputType
            // 
            this.gridColumnDoorAlarmOutputType.Caption = "gridColumn11";
            this.gridColumnDoorAlarmOutputType.FieldName = "DisplayType";
            this.gridColumnDoorAlarmOutputType.Name = "gridColumnDoorAlarmOutputType";
            this.gridColumnDoorAlarmOutputType.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorAlarmOutputType.Visible = true;
            this.gridColumnDoorAlarmOutputType.VisibleIndex = 1;
            this.gridColumnDoorAlarmOutputType.Width = 80;
            // 
            // gridColumnDoorAlarmOutputDescription
            // 
            this.gridColumnDoorAlarmOutputDescription.Caption = "gridColumn12";
            this.gridColumnDoorAlarmOutputDescription.FieldName = "DisplayDescription";
            this.gridColumnDoorAlarmOutputDescription.Name = "gridColumnDoorAlarmOutputDescription";
            this.gridColumnDoorAlarmOutputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorAlarmOutputDescription.Visible = true;
            this.gridColumnDoorAlarmOutputDescription.VisibleIndex = 2;
            this.gridColumnDoorAlarmOutputDescription.Width = 105;
            // 
            // gridColumnDoorAlarmOutputComment
            // 
            this.gridColumnDoorAlarmOutputComment.Caption = "gridColumn13";
            this.gridColumnDoorAlarmOutputComment.FieldName = "Comment";
            this.gridColumnDoorAlarmOutputComment.Name = "gridColumnDoorAlarmOutputComment";
            this.gridColumnDoorAlarmOutputComment.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorAlarmOutputComment.Visible = true;
            this.gridColumnDoorAlarmOutputComment.VisibleIndex = 3;
            this.gridColumnDoorAlarmOutputComment.Width = 105;
            // 
            // lueEntryCredentialDataInput
            // 
            this.controlIdExtender.SetControlId(this.lueEntryCredentialDataInput, null);
            this.lueEntryCredentialDataInput.Location = new System.Drawing.Point(158, 244);
            this.lueEntryCredentialDataInput.Name = "lueEntryCredentialDataInput";
            this.lueEntryCredentialDataInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEntryCredentialDataInput.Properties.DisplayMember = "DisplayName";
            this.lueEntryCredentialDataInput.Properties.NullText = "";
            this.lueEntryCredentialDataInput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueEntryCredentialDataInput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueEntryCredentialDataInput.Properties.PopupView = this.gridView3;
            this.lueEntryCredentialDataInput.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryEntryCredentialDataInputDevice,
            this.repositoryEntryCredentialDataInputRSAddress});
            this.lueEntryCredentialDataInput.Properties.ValueMember = "ID";
            this.lueEntryCredentialDataInput.Size = new System.Drawing.Size(473, 20);
            this.lueEntryCredentialDataInput.StyleController = this.layoutControl3;
            this.lueEntryCredentialDataInput.TabIndex = 6;
            this.lueEntryCredentialDataInput.Tag = "EntryCredentialDataInput";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnEntryCredentialDataInputDevice,
            this.gridColumnEntryCredentialDataInputRSAddress,
            this.gridColumnEntryCredentialDataInputType,
            this.gridColumnEntryCredentialDataInputDescription,
            this.gridColumnEntryCredentialDataInputComment});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.GroupCount = 1;
            this.gridView3.GroupFormat = "{1}";
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnEntryCredentialDataInputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnEntryCredentialDataInputDevice
            // 
            this.gridColumnEntryCredentialDataInputDevice.Caption = "gridColumn1";
            this.gridColumnEntryCredentialDataInputDevice.ColumnEdit = this.repositoryEntryCredentialDataInputDevice;
            this.gridColumnEntryCredentialDataInputDevice.FieldName = "DeviceName";
            this.gridColumnEntryCredentialDataInputDevice.Name = "gridColumnEntryCredentialDataInputDevice";
            this.gridColumnEntryCredentialDataInputDevice.OptionsColumn.AllowEdit = false;
            this.gridColumnEntryCredentialDataInputDevice.Visible = true;
            this.gridColumnEntryCredentialDataInputDevice.VisibleIndex = 0;
            this.gridColumnEntryCredentialDataInputDevice.Width = 155;
            // 
            // repositoryEntryCredentialDataInputDevice
            // 
            this.repositoryEntryCredentialDataInputDevice.AutoHeight = false;
            this.repositoryEntryCredentialDataInputDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryEntryCredentialDataInputDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "Name")});
            this.repositoryEntryCredentialDataInputDevice.DisplayMember = "DeviceName";
            this.repositoryEntryCredentialDataInputDevice.Name = "repositoryEntryCredentialDataInputDevice";
            this.repositoryEntryCredentialDataInputDevice.ShowHeader = false;
            this.repositoryEntryCredentialDataInputDevice.ValueMember = "DeviceName";
            // 
            // gridColumnEntryCredentialDataInputRSAddress
            // 
            this.gridColumnEntryCredentialDataInputRSAddress.Caption = "gridColumn2";
            this.gridColumnEntryCredentialDataInputRSAddress.ColumnEdit = this.repositoryEntryCredentialDataInputRSAddress;
            this.gridColumnEntryCredentialDataInputRSAddress.FieldName = "RSAddress";
            this.gridColumnEntryCredentialDataInputRSAddress.Name = "gridColumnEntryCredentialDataInputRSAddress";
            this.gridColumnEntryCredentialDataInputRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnEntryCredentialDataInputRSAddress.Visible = true;
            this.gridColumnEntryCredentialDataInputRSAddress.VisibleIndex = 0;
            this.gridColumnEntryCredentialDataInputRSAddress.Width = 80;
            // 
            // repositoryEntryCredentialDataInputRSAddress
            // 
            this.repositoryEntryCredentialDataInputRSAddress.AutoHeight = false;
            this.repositoryEntryCredentialDataInputRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryEntryCredentialDataInputRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryEntryCredentialDataInputRSAddress.DisplayMember = "RSAddress";
            this.repositoryEntryCredentialDataInputRSAddress.Name = "repositoryEntryCredentialDataInputRSAddress";
            this.repositoryEntryCredentialDataInputRSAddress.ShowHeader = false;
            this.repositoryEntryCredentialDataInputRSAddress.ValueMember = "RSAddress";
            // 
            // gridColumnEntryCredentialDataInputType
            // 
            this.gridColumnEntryCredentialDataInputType.Caption = "gridColumn3";
            this.gridColumnEntryCredentialDataInputType.FieldName = "DisplayType";
            this.gridColumnEntryCredentialDataInputType.Name = "gridColumnEntryCredentialDataInputType";
            this.gridColumnEntryCredentialDataInputType.OptionsColumn.AllowEdit = false;
            this.gridColumnEntryCredentialDataInputType.Visible = true;
            this.gridColumnEntryCredentialDataInputType.VisibleIndex = 1;
            this.gridColumnEntryCredentialDataInputType.Width = 80;
            // 
            // gridColumnEntryCredentialDataInputDescription
            // 
            this.gridColumnEntryCredentialDataInputDescription.Caption = "gridColumn4";
            this.gridColumnEntryCredentialDataInputDescription.FieldName = "DisplayDescription";
            this.gridColumnEntryCredentialDataInputDescription.Name = "gridColumnEntryCredentialDataInputDescription";
            this.gridColumnEntryCredentialDataInputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnEntryCredentialDataInputDescription.Visible = true;
            this.gridColumnEntryCredentialDataInputDescription.VisibleIndex = 2;
            this.gridColumnEntryCredentialDataInputDescription.Width = 105;
            // 
            // gridColumnEntryCredentialDataInputComment
            // 
            this.gridColumnEntryCredentialDataInputComment.Caption = "gridColumn5";
            this.gridColumnEntryCredentialDataInputComment.FieldName = "Comment";
            this.gridColumnEntryCredentialDataInputComment.Name = "gridColumnEntryCredentialDataInputComment";
            this.gridColumnEntryCredentialDataInputComment.Visible = true;
            this.gridColumnEntryCredentialDataInputComment.VisibleIndex = 3;
            this.gridColumnEntryCredentialDataInputComment.Width = 105;
            // 
            // lueExitCredentialDataInput
            // 
            this.controlIdExtender.SetControlId(this.lueExitCredentialDataInput, null);
            this.lueExitCredentialDataInput.Location = new System.Drawing.Point(158, 272);
            this.lueExitCredentialDataInput.Name = "lueExitCredentialDataInput";
            this.lueExitCredentialDataInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueExitCredentialDataInput.Properties.DisplayMember = "DisplayName";
            this.lueExitCredentialDataInput.Properties.NullText = "";
            this.lueExitCredentialDataInput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueExitCredentialDataInput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueExitCredentialDataInput.Properties.PopupView = this.gridView4;
            this.lueExitCredentialDataInput.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryExitCredentialDataInputDevice,
            this.repositoryExitCredentialDataInputRSAddress});
            this.lueExitCredentialDataInput.Properties.ValueMember = "ID";
            this.lueExitCredentialDataInput.Size = new System.Drawing.Size(473, 20);
            this.lueExitCredentialDataInput.StyleController = this.layoutControl3;
            this.lueExitCredentialDataInput.TabIndex = 7;
            this.lueExitCredentialDataInput.Tag = "ExitCredentialDataInput";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnExitCredentialDataInputDevice,
            this.gridColumnExitCredentialDataInputRSAddress,
            this.gridColumnExitCredentialDataInputType,
            this.gridColumnExitCredentialDataInputDescription,
            this.gridColumnExitCredentialDataInputComment});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.GroupCount = 1;
            this.gridView4.GroupFormat = "{1}";
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowAutoFilterRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnExitCredentialDataInputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnExitCredentialDataInputDevice
            // 
            this.gridColumnExitCredentialDataInputDevice.Caption = "gridColumn1";
            this.gridColumnExitCredentialDataInputDevice.ColumnEdit = this.repositoryExitCredentialDataInputDevice;
            this.gridColumnExitCredentialDataInputDevice.FieldName = "DeviceName";
            this.gridColumnExitCredentialDataInputDevice.Name = "gridColumnExitCredentialDataInputDevice";
            this.gridColumnExitCredentialDataInputDevice.OptionsColumn.AllowEdit = false;
            this.gridColumnExitCredentialDataInputDevice.Visible = true;
            this.gridColumnExitCredentialDataInputDevice.VisibleIndex = 0;
            this.gridColumnExitCredentialDataInputDevice.Width = 155;
            // 
            // repositoryExitCredentialDataInputDevice
            // 
            this.repositoryExitCredentialDataInputDevice.AutoHeight = false;
            this.repositoryExitCredentialDataInputDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryExitCredentialDataInputDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.repositoryExitCredentialDataInputDevice.DisplayMember = "DeviceName";
            this.repositoryExitCredentialDataInputDevice.Name = "repositoryExitCredentialDataInputDevice";
            this.repositoryExitCredentialDataInputDevice.ShowHeader = false;
            this.repositoryExitCredentialDataInputDevice.ValueMember = "DeviceName";
            // 
            // gridColumnExitCredentialDataInputRSAddress
            // 
            this.gridColumnExitCredentialDataInputRSAddress.Caption = "gridColumn2";
            this.gridColumnExitCredentialDataInputRSAddress.ColumnEdit = this.repositoryExitCredentialDataInputRSAddress;
            this.gridColumnExitCredentialDataInputRSAddress.FieldName = "RSAddress";
            this.gridColumnExitCredentialDataInputRSAddress.Name = "gridColumnExitCredentialDataInputRSAddress";
            this.gridColumnExitCredentialDataInputRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnExitCredentialDataInputRSAddress.Visible = true;
            this.gridColumnExitCredentialDataInputRSAddress.VisibleIndex = 0;
            this.gridColumnExitCredentialDataInputRSAddress.Width = 80;
            // 
            // repositoryExitCredentialDataInputRSAddress
            // 
            this.repositoryExitCredentialDataInputRSAddress.AutoHeight = false;
            this.repositoryExitCredentialDataInputRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryExitCredentialDataInputRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryExitCredentialDataInputRSAddress.DisplayMember = "RSAddress";
            this.repositoryExitCredentialDataInputRSAddress.Name = "repositoryExitCredentialDataInputRSAddress";
            this.repositoryExitCredentialDataInputRSAddress.ShowHeader = false;
            this.repositoryExitCredentialDataInputRSAddress.ValueMember = "RSAddress";
            // 
            // gridColumnExitCredentialDataInputType
            // 
            this.gridColumnExitCredentialDataInputType.Caption = "gridColumn3";
            this.gridColumnExitCredentialDataInputType.FieldName = "DisplayType";
            this.gridColumnExitCredentialDataInputType.Name = "gridColumnExitCredentialDataInputType";
            this.gridColumnExitCredentialDataInputType.OptionsColumn.AllowEdit = false;
            this.gridColumnExitCredentialDataInputType.Visible = true;
            this.gridColumnExitCredentialDataInputType.VisibleIndex = 1;
            this.gridColumnExitCredentialDataInputType.Width = 80;
            // 
            // gridColumnExitCredentialDataInputDescription
            // 
            this.gridColumnExitCredentialDataInputDescription.Caption = "gridColumn4";
            this.gridColumnExitCredentialDataInputDescription.FieldName = "DisplayDescription";
            this.gridColumnExitCredentialDataInputDescription.Name = "gridColumnExitCredentialDataInputDescription";
            this.gridColumnExitCredentialDataInputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnExitCredentialDataInputDescription.Visible = true;
            this.gridColumnExitCredentialDataInputDescription.VisibleIndex = 2;
            this.gridColumnExitCredentialDataInputDescription.Width = 105;
            // 
            // gridColumnExitCredentialDataInputComment
            // 
            this.gridColumnExitCredentialDataInputComment.Caption = "gridColumn5";
            this.gridColumnExitCredentialDataInputComment.FieldName = "Comment";
            this.gridColumnExitCredentialDataInputComment.Name = "gridColumnExitCredentialDataInputComment";
            this.gridColumnExitCredentialDataInputComment.OptionsColumn.AllowEdit = false;
            this.gridColumnExitCredentialDataInputComment.Visible = true;
            this.gridColumnExitCredentialDataInputComment.VisibleIndex = 3;
            this.gridColumnExitCredentialDataInputComment.Width = 105;
            // 
            // lueDoorContactInput
            // 
            this.controlIdExtender.SetControlId(this.lueDoorContactInput, null);
            this.lueDoorContactInput.Location = new System.Drawing.Point(158, 412);
            this.lueDoorContactInput.Name = "lueDoorContactInput";
            this.lueDoorContactInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueDoorContactInput.Properties.DisplayMember = "DisplayName";
            this.lueDoorContactInput.Properties.NullText = "";
            this.lueDoorContactInput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueDoorContactInput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueDoorContactInput.Properties.PopupView = this.gridView5;
            this.lueDoorContactInput.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDoorContactInputDevice,
            this.repositoryDoorContactInputRSAddress});
            this.lueDoorContactInput.Properties.ValueMember = "ID";
            this.lueDoorContactInput.Size = new System.Drawing.Size(473, 20);
            this.lueDoorContactInput.StyleController = this.layoutControl3;
            this.lueDoorContactInput.TabIndex = 12;
            this.lueDoorContactInput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GridLookUpEditClearButtonClick);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDoorContactInputDevice,
            this.gridColumnDoorContactInputRSAddress,
            this.gridColumnDoorContactInputType,
            this.gridColumnDoorContactInputDescription,
            this.gridColumnDoorContactInputComment});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.GroupCount = 1;
            this.gridView5.GroupFormat = "{1}";
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDoorContactInputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnDoorContactInputDevice
            // 
            this.gridColumnDoorContactInputDevice.Caption = "gridColumn13";
            this.gridColumnDoorContactInputDevice.ColumnEdit = this.repositoryDoorContactInputDevice;
            this.gridColumnDoorContactInputDevice.FieldName = "DeviceName";
            this.gridColumnDoorContactInputDevice.Name = "gridColumnDoorContactInputDevice";
            this.gridColumnDoorContactInputDevice.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorContactInputDevice.Visible = true;
            this.gridColumnDoorContactInputDevice.VisibleIndex = 0;
            this.gridColumnDoorContactInputDevice.Width = 155;
            // 
            // repositoryDoorContactInputDevice
            // 
            this.repositoryDoorContactInputDevice.AutoHeight = false;
            this.repositoryDoorContactInputDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDoorContactInputDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.repositoryDoorContactInputDevice.DisplayMember = "DeviceName";
            this.repositoryDoorContactInputDevice.Name = "repositoryDoorContactInputDevice";
            this.repositoryDoorContactInputDevice.ShowHeader = false;
            this.repositoryDoorContactInputDevice.ValueMember = "DeviceName";
            // 
            // gridColumnDoorContactInputRSAddress
            // 
            this.gridColumnDoorContactInputRSAddress.Caption = "gridColumn14";
            this.gridColumnDoorContactInputRSAddress.ColumnEdit = this.repositoryDoorContactInputRSAddress;
            this.gridColumnDoorContactInputRSAddress.FieldName = "RSAddress";
            this.gridColumnDoorContactInputRSAddress.Name = "gridColumnDoorContactInputRSAddress";
            this.gridColumnDoorContactInputRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorContactInputRSAddress.Visible = true;
            this.gridColumnDoorContactInputRSAddress.VisibleIndex = 0;
            this.gridColumnDoorContactInputRSAddress.Width = 80;
            // 
            // repositoryDoorContactInputRSAddress
            // 
            this.repositoryDoorContactInputRSAddress.AutoHeight = false;
            this.repositoryDoorContactInputRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDoorContactInputRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryDoorContactInputRSAddress.DisplayMember = "RSAddress";
            this.repositoryDoorContactInputRSAddress.Name = "repositoryDoorContactInputRSAddress";
            this.repositoryDoorContactInputRSAddress.ShowHeader = false;
            this.repositoryDoorContactInputRSAddress.ValueMember = "RSAddress";
            // 
            // gridColumnDoorContactInputType
            // 
            this.gridColumnDoorContactInputType.Caption = "gridColumn15";
            this.gridColumnDoorContactInputType.FieldName = "DisplayType";
            this.gridColumnDoorContactInputType.Name = "gridColumnDoorContactInputType";
            this.gridColumnDoorContactInputType.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorContactInputType.Visible = true;
            this.gridColumnDoorContactInputType.VisibleIndex = 1;
            this.gridColumnDoorContactInputType.Width = 80;
            // 
            // gridColumnDoorContactInputDescription
            // 
            this.gridColumnDoorContactInputDescription.Caption = "gridColumn16";
            this.gridColumnDoorContactInputDescription.FieldName = "DisplayDescription";
            this.gridColumnDoorContactInputDescription.Name = "gridColumnDoorContactInputDescription";
            this.gridColumnDoorContactInputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorContactInputDescription.Visible = true;
            this.gridColumnDoorContactInputDescription.VisibleIndex = 2;
            this.gridColumnDoorContactInputDescription.Width = 105;
            // 
            // gridColumnDoorContactInputComment
            // 
            this.gridColumnDoorContactInputComment.Caption = "gridColumn17";
            this.gridColumnDoorContactInputComment.FieldName = "Comment";
            this.gridColumnDoorContactInputComment.Name = "gridColumnDoorContactInputComment";
            this.gridColumnDoorContactInputComment.OptionsColumn.AllowEdit = false;
            this.gridColumnDoorContactInputComment.Visible = true;
            this.gridColumnDoorContactInputComment.VisibleIndex = 3;
            this.gridColumnDoorContactInputComment.Width = 105;
            // 
            // lueExitButtonInput
            // 
            this.controlIdExtender.SetControlId(this.lueExitButtonInput, null);
            this.lueExitButtonInput.Location = new System.Drawing.Point(158, 440);
            this.lueExitButtonInput.Name = "lueExitButtonInput";
            this.lueExitButtonInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lueExitButtonInput.Properties.DisplayMember = "DisplayName";
            this.lueExitButtonInput.Properties.NullText = "";
            this.lueExitButtonInput.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueExitButtonInput.Properties.PopupFormMinSize = new System.Drawing.Size(500, 300);
            this.lueExitButtonInput.Properties.PopupView = this.gridView6;
            this.lueExitButtonInput.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryExitButtonInputDevice,
            this.repositoryExitButtonInputRSAddress});
            this.lueExitButtonInput.Properties.ValueMember = "ID";
            this.lueExitButtonInput.Size = new System.Drawing.Size(473, 20);
            this.lueExitButtonInput.StyleController = this.layoutControl3;
            this.lueExitButtonInput.TabIndex = 13;
            this.lueExitButtonInput.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GridLookUpEditClearButtonClick);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnExitButtonInputDevice,
            this.gridColumnExitButtonInputRSAddress,
            this.gridColumnExitButtonInputType,
            this.gridColumnExitButtonInputDescription,
            this.gridColumnExitButtonInputComment});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.GroupCount = 1;
            this.gridView6.GroupFormat = "{1}";
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnExitButtonInputDevice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnExitButtonInputDevice
            // 
            this.gridColumnExitButtonInputDevice.Caption = "gridColumn17";
            this.gridColumnExitButtonInputDevice.ColumnEdit = this.repositoryExitButtonInputDevice;
            this.gridColumnExitButtonInputDevice.FieldName = "DeviceName";
            this.gridColumnExitButtonInputDevice.Name = "gridColumnExitButtonInputDevice";
            this.gridColumnExitButtonInputDevice.OptionsColumn.AllowEdit = false;
            this.gridColumnExitButtonInputDevice.Visible = true;
            this.gridColumnExitButtonInputDevice.VisibleIndex = 0;
            this.gridColumnExitButtonInputDevice.Width = 155;
            // 
            // repositoryExitButtonInputDevice
            // 
            this.repositoryExitButtonInputDevice.AutoHeight = false;
            this.repositoryExitButtonInputDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryExitButtonInputDevice.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DeviceName", "DeviceName")});
            this.repositoryExitButtonInputDevice.DisplayMember = "DeviceName";
            this.repositoryExitButtonInputDevice.Name = "repositoryExitButtonInputDevice";
            this.repositoryExitButtonInputDevice.ShowHeader = false;
            this.repositoryExitButtonInputDevice.ValueMember = "DeviceName";
            // 
            // gridColumnExitButtonInputRSAddress
            // 
            this.gridColumnExitButtonInputRSAddress.Caption = "gridColumn18";
            this.gridColumnExitButtonInputRSAddress.ColumnEdit = this.repositoryExitButtonInputRSAddress;
            this.gridColumnExitButtonInputRSAddress.FieldName = "RSAddress";
            this.gridColumnExitButtonInputRSAddress.Name = "gridColumnExitButtonInputRSAddress";
            this.gridColumnExitButtonInputRSAddress.OptionsColumn.AllowEdit = false;
            this.gridColumnExitButtonInputRSAddress.Visible = true;
            this.gridColumnExitButtonInputRSAddress.VisibleIndex = 0;
            this.gridColumnExitButtonInputRSAddress.Width = 80;
            // 
            // repositoryExitButtonInputRSAddress
            // 
            this.repositoryExitButtonInputRSAddress.AutoHeight = false;
            this.repositoryExitButtonInputRSAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryExitButtonInputRSAddress.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RSAddress", "RSAddress")});
            this.repositoryExitButtonInputRSAddress.DisplayMember = "RSAddress";
            this.repositoryExitButtonInputRSAddress.Name = "repositoryExitButtonInputRSAddress";
            this.repositoryExitButtonInputRSAddress.ShowHeader = false;
            this.repositoryExitButtonInputRSAddress.ValueMember = "RSAddress";
            // 
            // gridColumnExitButtonInputType
            // 
            this.gridColumnExitButtonInputType.Caption = "gridColumn19";
            this.gridColumnExitButtonInputType.FieldName = "DisplayType";
            this.gridColumnExitButtonInputType.Name = "gridColumnExitButtonInputType";
            this.gridColumnExitButtonInputType.OptionsColumn.AllowEdit = false;
            this.gridColumnExitButtonInputType.Visible = true;
            this.gridColumnExitButtonInputType.VisibleIndex = 1;
            this.gridColumnExitButtonInputType.Width = 80;
            // 
            // gridColumnExitButtonInputDescription
            // 
            this.gridColumnExitButtonInputDescription.Caption = "gridColumn20";
            this.gridColumnExitButtonInputDescription.FieldName = "DisplayDescription";
            this.gridColumnExitButtonInputDescription.Name = "gridColumnExitButtonInputDescription";
            this.gridColumnExitButtonInputDescription.OptionsColumn.AllowEdit = false;
            this.gridColumnExitButtonInputDescription.Visible = true;
            this.gridColumnExitButtonInputDescription.VisibleIndex = 2;
            this.gridColumnExitButtonInputDescription.Width = 105;
            // 
            // gridColumnExitButtonInputComment
            // 
            this.gridColumnExitButtonInputComment.Caption = "gridColumn21";
            this.gridColumnExitButtonInputComment.FieldName = "Comment";
            this.gridColumnExitButtonInputComment.Name = "gridColumnExitButtonInputComment";
            this.gridColumnExitButtonInputComment.OptionsColumn.AllowEdit = false;
            this.gridColumnExitButtonInputComment.Visible = true;
            this.gridColumnExitButtonInputComment.VisibleIndex = 3;
            this.gridColumnExitButtonInputComment.Width = 105;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupEntryTemplate,
            this.groupEntryConfiguration,
            this.groupGeneral});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(642, 471);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // groupEntryTemplate
            // 
            this.groupEntryTemplate.CustomizationFormText = "groupEntryTemplate";
            this.groupEntryTemplate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.itemDevicesTemplates,
            this.layoutControlItem6});
            this.groupEntryTemplate.Location = new System.Drawing.Point(0, 126);
            this.groupEntryTemplate.Name = "groupEntryTemplate";
            this.groupEntryTemplate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupEntryTemplate.Size = new System.Drawing.Size(642, 89);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkUseDeviceTemplate;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Size = new System.Drawing.Size(628, 27);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // itemDevicesTemplates
            // 
            this.itemDevicesTemplates.Control = this.lueDevices;
            this.itemDevicesTemplates.CustomizationFormText = "itemDevices";
            this.itemDevicesTemplates.Location = new System.Drawing.Point(0, 27);
            this.itemDevicesTemplates.Name = "itemDevicesTemplates";
            this.itemDevicesTemplates.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDevicesTemplates.Size = new System.Drawing.Size(510, 30);
            this.itemDevicesTemplates.Text = "itemDevices";
            this.itemDevicesTemplates.TextSize = new System.Drawing.Size(144, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnShowDeviceSchema;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(510, 27);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(118, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // groupEntryConfiguration
            // 
            this.groupEntryConfiguration.CustomizationFormText = "groupEntryConfiguration";
            this.groupEntryConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEntryCredentialDataInput,
            this.itemExitCredentialDataInput,
            this.itemDoorLockOpenTime,
            this.itemDoorLockOutput,
            this.itemDoorBellOutput,
            this.itemDoorAlarmOutput,
            this.itemDoorContactInput,
            this.itemExitButtonInput});
            this.groupEntryConfiguration.Location = new System.Drawing.Point(0, 215);
            this.groupEntryConfiguration.Name = "groupEntryConfiguration";
            this.groupEntryConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupEntryConfiguration.Size = new System.Drawing.Size(642, 256);
            // 
            // itemEntryCredentialDataInput
            // 
            this.itemEntryCredentialDataInput.Control = this.lueEntryCredentialDataInput;
            this.itemEntryCredentialDataInput.CustomizationFormText = "itemEntryCredentialDataInput";
            this.itemEntryCredentialDataInput.Location = new System.Drawing.Point(0, 0);
            this.itemEntryCredentialDataInput.Name = "itemEntryCredentialDataInput";
            this.itemEntryCredentialDataInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEntryCredentialDataInput.Size = new System.Drawing.Size(628, 28);
            this.itemEntryCredentialDataInput.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemExitCredentialDataInput
            // 
            this.itemExitCredentialDataInput.Control = this.lueExitCredentialDataInput;
            this.itemExitCredentialDataInput.CustomizationFormText = "itemExitCredentialDataInput";
            this.itemExitCredentialDataInput.Location = new System.Drawing.Point(0, 28);
            this.itemExitCredentialDataInput.Name = "itemExitCredentialDataInput";
            this.itemExitCredentialDataInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExitCredentialDataInput.Size = new System.Drawing.Size(628, 28);
            this.itemExitCredentialDataInput.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemDoorLockOpenTime
            // 
            this.itemDoorLockOpenTime.Control = this.spinDoorLockOpenTime;
            this.itemDoorLockOpenTime.CustomizationFormText = "itemDoorLockOpenTime";
            this.itemDoorLockOpenTime.Location = new System.Drawing.Point(0, 56);
            this.itemDoorLockOpenTime.Name = "itemDoorLockOpenTime";
            this.itemDoorLockOpenTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorLockOpenTime.Size = new System.Drawing.Size(628, 28);
            this.itemDoorLockOpenTime.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemDoorLockOutput
            // 
            this.itemDoorLockOutput.Control = this.lueDoorLockOutput;
            this.itemDoorLockOutput.CustomizationFormText = "itemDoorLockOutput";
            this.itemDoorLockOutput.Location = new System.Drawing.Point(0, 84);
            this.itemDoorLockOutput.Name = "itemDoorLockOutput";
            this.itemDoorLockOutput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorLockOutput.Size = new System.Drawing.Size(628, 28);
            this.itemDoorLockOutput.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemDoorBellOutput
            // 
            this.itemDoorBellOutput.Control = this.lueDoorBellOutput;
            this.itemDoorBellOutput.CustomizationFormText = "itemDoorBellOutput";
            this.itemDoorBellOutput.Location = new System.Drawing.Point(0, 112);
            this.itemDoorBellOutput.Name = "itemDoorBellOutput";
            this.itemDoorBellOutput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorBellOutput.Size = new System.Drawing.Size(628, 28);
            this.itemDoorBellOutput.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemDoorAlarmOutput
            // 
            this.itemDoorAlarmOutput.Control = this.lueDoorAlarmOutput;
            this.itemDoorAlarmOutput.CustomizationFormText = "itemDoorAlarmOutput";
            this.itemDoorAlarmOutput.Location = new System.Drawing.Point(0, 140);
            this.itemDoorAlarmOutput.Name = "itemDoorAlarmOutput";
            this.itemDoorAlarmOutput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorAlarmOutput.Size = new System.Drawing.Size(628, 28);
            this.itemDoorAlarmOutput.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemDoorContactInput
            // 
            this.itemDoorContactInput.Control = this.lueDoorContactInput;
            this.itemDoorContactInput.CustomizationFormText = "itemDoorContactInput";
            this.itemDoorContactInput.Location = new System.Drawing.Point(0, 168);
            this.itemDoorContactInput.Name = "itemDoorContactInput";
            this.itemDoorContactInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorContactInput.Size = new System.Drawing.Size(628, 28);
            this.itemDoorContactInput.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemExitButtonInput
            // 
            this.itemExitButtonInput.Control = this.lueExitButtonInput;
            this.itemExitButtonInput.CustomizationFormText = "itemExitButtonInput";
            this.itemExitButtonInput.Location = new System.Drawing.Point(0, 196);
            this.itemExitButtonInput.Name = "itemExitButtonInput";
            this.itemExitButtonInput.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExitButtonInput.Size = new System.Drawing.Size(628, 28);
            this.itemExitButtonInput.TextSize = new System.Drawing.Size(144, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAccessDoorName,
            this.itemAccessDoorDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(642, 126);
            // 
            // itemAccessDoorName
            // 
            this.itemAccessDoorName.Control = this.txtAccessDoorName;
            this.itemAccessDoorName.CustomizationFormText = "itemName";
            this.itemAccessDoorName.Location = new System.Drawing.Point(0, 0);
            this.itemAccessDoorName.Name = "itemAccessDoorName";
            this.itemAccessDoorName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessDoorName.Size = new System.Drawing.Size(628, 28);
            this.itemAccessDoorName.Text = "itemName";
            this.itemAccessDoorName.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemAccessDoorDescription
            // 
            this.itemAccessDoorDescription.Control = this.txtAccessDoorDescription;
            this.itemAccessDoorDescription.CustomizationFormText = "itemDescription";
            this.itemAccessDoorDescription.Location = new System.Drawing.Point(0, 28);
            this.itemAccessDoorDescription.Name = "itemAccessDoorDescription";
            this.itemAccessDoorDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessDoorDescription.Size = new System.Drawing.Size(628, 66);
            this.itemAccessDoorDescription.Text = "itemDescription";
            this.itemAccessDoorDescription.TextSize = new System.Drawing.Size(144, 13);
            // 
            // wizardPageAssignAuthorizationForExit
            // 
            this.controlIdExtender.SetControlId(this.wizardPageAssignAuthorizationForExit, null);
            this.wizardPageAssignAuthorizationForExit.DescriptionText = "";
            this.wizardPageAssignAuthorizationForExit.Name = "wizardPageAssignAuthorizationForExit";
            this.wizardPageAssignAuthorizationForExit.Size = new System.Drawing.Size(642, 471);
            this.wizardPageAssignAuthorizationForExit.Tag = "8";
            this.wizardPageAssignAuthorizationForExit.Text = "Assign Authorization for Exit";
            // 
            // wizardPageCreateAuthorizationForExit
            // 
            this.controlIdExtender.SetControlId(this.wizardPageCreateAuthorizationForExit, null);
            this.wizardPageCreateAuthorizationForExit.Controls.Add(this.layoutControl6);
            this.wizardPageCreateAuthorizationForExit.DescriptionText = "";
            this.wizardPageCreateAuthorizationForExit.Name = "wizardPageCreateAuthorizationForExit";
            this.wizardPageCreateAuthorizationForExit.Size = new System.Drawing.Size(642, 471);
            this.wizardPageCreateAuthorizationForExit.Tag = "5";
            this.wizardPageCreateAuthorizationForExit.Text = "Create Authorization For Exit";
            // 
            // layoutControl6
            // 
            this.controlIdExtender.SetControlId(this.layoutControl6, null);
            this.layoutControl6.Controls.Add(this.popupContainerControlExitRights);
            this.layoutControl6.Controls.Add(this.checkUseExistingExitRights);
            this.layoutControl6.Controls.Add(this.checkCreateNewExitRights);
            this.layoutControl6.Controls.Add(this.lueExitRightsSchedule);
            this.layoutControl6.Controls.Add(this.txtExitRightsDescription);
            this.layoutControl6.Controls.Add(this.txtExitRightsName);
            this.layoutControl6.Controls.Add(this.lueSelectExistingExitRights);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(642, 471);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // popupContainerControlExitRights
            // 
            this.controlIdExtender.SetControlId(this.popupContainerControlExitRights, null);
            this.popupContainerControlExitRights.Controls.Add(this.checkedListControlExitRights);
            this.popupContainerControlExitRights.Location = new System.Drawing.Point(149, 256);
            this.popupContainerControlExitRights.Name = "popupContainerControlExitRights";
            this.popupContainerControlExitRights.Size = new System.Drawing.Size(500, 300);
            this.popupContainerControlExitRights.TabIndex = 11;
            // 
            // checkedListControlExitRights
            // 
            this.checkedListControlExitRights.AutoSize = true;
            this.controlIdExtender.SetControlId(this.checkedListControlExitRights, null);
            this.checkedListControlExitRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListControlExitRights.Location = new System.Drawing.Point(0, 0);
            this.checkedListControlExitRights.Name = "checkedListControlExitRights";
            this.checkedListControlExitRights.NoEntitiesCheckedText = "";
            this.checkedListControlExitRights.SearchText = null;
            this.checkedListControlExitRights.Size = new System.Drawing.Size(500, 300);
            this.checkedListControlExitRights.TabIndex = 10;
            // 
            // checkUseExistingExitRights
            // 
            this.controlIdExtender.SetControlId(this.checkUseExistingExitRights, null);
            this.checkUseExistingExitRights.EditValue = true;
            this.checkUseExistingExitRights.Location = new System.Drawing.Point(9, 27);
            this.checkUseExistingExitRights.Name = "checkUseExistingExitRights";
            this.checkUseExistingExitRights.Properties.Caption = "Use Existing Rights";
            this.checkUseExistingExitRights.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkUseExistingExitRights.Properties.RadioGroupIndex = 0;
            this.checkUseExistingExitRights.Size = new System.Drawing.Size(624, 19);
            this.checkUseExistingExitRights.StyleController = this.layoutControl6;
            this.checkUseExistingExitRights.TabIndex = 8;
            this.checkUseExistingExitRights.CheckedChanged += new System.EventHandler(this.CheckUseExistingExitRightsCheckedChanged);
            // 
            // checkCreateNewExitRights
            // 
            this.controlIdExtender.SetControlId(this.checkCreateNewExitRights, null);
            this.checkCreateNewExitRights.Location = new System.Drawing.Point(9, 82);
            this.checkCreateNewExitRights.Name = "checkCreateNewExitRights";
            this.checkCreateNewExitRights.Properties.Caption = "Create new Rights";
            this.checkCreateNewExitRights.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkCreateNewExitRights.Properties.RadioGroupIndex = 0;
            this.checkCreateNewExitRights.Size = new System.Drawing.Size(624, 19);
            this.checkCreateNewExitRights.StyleController = this.layoutControl6;
            this.checkCreateNewExitRights.TabIndex = 7;
            this.checkCreateNewExitRights.TabStop = false;
            // 
            // lueExitRightsSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueExitRightsSchedule, null);
            this.lueExitRightsSchedule.Location = new System.Drawing.Point(133, 272);
            this.lueExitRightsSchedule.Name = "lueExitRightsSchedule";
            this.lueExitRightsSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueExitRightsSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lueExitRightsSchedule.Properties.DisplayMember = "DisplayName";
            this.lueExitRightsSchedule.Properties.NullText = "";
            this.lueExitRightsSchedule.Properties.ShowHeader = false;
            this.lueExitRightsSchedule.Properties.ValueMember = "ID";
            this.lueExitRightsSchedule.Size = new System.Drawing.Size(500, 20);
            this.lueExitRightsSchedule.StyleController = this.layoutControl6;
            this.lueExitRightsSchedule.TabIndex = 6;
            // 
            // txtExitRightsDescription
            // 
            this.controlIdExtender.SetControlId(this.txtExitRightsDescription, null);
            this.txtExitRightsDescription.Location = new System.Drawing.Point(133, 137);
            this.txtExitRightsDescription.Name = "txtExitRightsDescription";
            this.txtExitRightsDescription.Size = new System.Drawing.Size(500, 99);
            this.txtExitRightsDescription.StyleController = this.layoutControl6;
            this.txtExitRightsDescription.TabIndex = 5;
            // 
            // txtExitRightsName
            // 
            this.controlIdExtender.SetControlId(this.txtExitRightsName, null);
            this.txtExitRightsName.Location = new System.Drawing.Point(133, 109);
            this.txtExitRightsName.Name = "txtExitRightsName";
            this.txtExitRightsName.Size = new System.Drawing.Size(500, 20);
            this.txtExitRightsName.StyleController = this.layoutControl6;
            this.txtExitRightsName.TabIndex = 4;
            this.txtExitRightsName.Tag = "ExitRightsName";
            // 
            // lueSelectExistingExitRights
            // 
            this.controlIdExtender.SetControlId(this.lueSelectExistingExitRights, "ExistingExitRights");
            this.lueSelectExistingExitRights.Location = new System.Drawing.Point(133, 54);
            this.lueSelectExistingExitRights.Name = "lueSelectExistingExitRights";
            this.lueSelectExistingExitRights.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSelectExistingExitRights.Size = new System.Drawing.Size(500, 20);
            this.lueSelectExistingExitRights.StyleController = this.layoutControl6;
            this.lueSelectExistingExitRights.TabIndex = 9;
            this.lueSelectExistingExitRights.Tag = "ExistingExitRights";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.groupExitRights,
            this.groupExitSchedule});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(642, 471);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 301);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(642, 170);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupExitRights
            // 
            this.groupExitRights.CustomizationFormText = "groupExitRights";
            this.groupExitRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemSelectExitRights,
            this.layoutControlItem5,
            this.itemExitRightsName,
            this.layoutControlItem4,
            this.itemExitRightsDescription});
            this.groupExitRights.Location = new System.Drawing.Point(0, 0);
            this.groupExitRights.Name = "groupExitRights";
            this.groupExitRights.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupExitRights.Size = new System.Drawing.Size(642, 245);
            // 
            // itemSelectExitRights
            // 
            this.itemSelectExitRights.Control = this.lueSelectExistingExitRights;
            this.itemSelectExitRights.CustomizationFormText = "itemSelectExitRights";
            this.itemSelectExitRights.Location = new System.Drawing.Point(0, 27);
            this.itemSelectExitRights.Name = "itemSelectExitRights";
            this.itemSelectExitRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSelectExitRights.Size = new System.Drawing.Size(632, 28);
            this.itemSelectExitRights.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkUseExistingExitRights;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(632, 27);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // itemExitRightsName
            // 
            this.itemExitRightsName.Control = this.txtExitRightsName;
            this.itemExitRightsName.CustomizationFormText = "itemExitRightsName";
            this.itemExitRightsName.Location = new System.Drawing.Point(0, 82);
            this.itemExitRightsName.Name = "itemExitRightsName";
            this.itemExitRightsName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExitRightsName.Size = new System.Drawing.Size(632, 28);
            this.itemExitRightsName.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkCreateNewExitRights;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(632, 27);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // itemExitRightsDescription
            // 
            this.itemExitRightsDescription.Control = this.txtExitRightsDescription;
            this.itemExitRightsDescription.CustomizationFormText = "itemExitRightsDescription";
            this.itemExitRightsDescription.Location = new System.Drawing.Point(0, 110);
            this.itemExitRightsDescription.Name = "itemExitRightsDescription";
            this.itemExitRightsDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExitRightsDescription.Size = new System.Drawing.Size(632, 107);
            this.itemExitRightsDescription.TextSize = new System.Drawing.Size(121, 13);
            // 
            // groupExitSchedule
            // 
            this.groupExitSchedule.CustomizationFormText = "groupExitSchedule";
            this.groupExitSchedule.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemExitRightsSchedule});
            this.groupExitSchedule.Location = new System.Drawing.Point(0, 245);
            this.groupExitSchedule.Name = "groupExitSchedule";
            this.groupExitSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupExitSchedule.Size = new System.Drawing.Size(642, 56);
            // 
            // itemExitRightsSchedule
            // 
            this.itemExitRightsSchedule.Control = this.lueExitRightsSchedule;
            this.itemExitRightsSchedule.CustomizationFormText = "itemExitRightsSchedule";
            this.itemExitRightsSchedule.Location = new System.Drawing.Point(0, 0);
            this.itemExitRightsSchedule.Name = "itemExitRightsSchedule";
            this.itemExitRightsSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemExitRightsSchedule.Size = new System.Drawing.Size(632, 28);
            this.itemExitRightsSchedule.TextSize = new System.Drawing.Size(121, 13);
            // 
            // wizardPageAssignAuthorizationForEntry
            // 
            this.controlIdExtender.SetControlId(this.wizardPageAssignAuthorizationForEntry, null);
            this.wizardPageAssignAuthorizationForEntry.DescriptionText = "";
            this.wizardPageAssignAuthorizationForEntry.Name = "wizardPageAssignAuthorizationForEntry";
            this.wizardPageAssignAuthorizationForEntry.Size = new System.Drawing.Size(642, 471);
            this.wizardPageAssignAuthorizationForEntry.Tag = "7";
            this.wizardPageAssignAuthorizationForEntry.Text = "Assign Authorization For Entry";
            // 
            // wizardPageStoringData
            // 
            this.controlIdExtender.SetControlId(this.wizardPageStoringData, null);
            this.wizardPageStoringData.Controls.Add(this.storingDataControl);
            this.wizardPageStoringData.DescriptionText = "Storing data";
            this.wizardPageStoringData.Name = "wizardPageStoringData";
            this.wizardPageStoringData.Size = new System.Drawing.Size(642, 471);
            this.wizardPageStoringData.Tag = "9";
            this.wizardPageStoringData.Text = "Storing data";
            // 
            // storingDataControl
            // 
            this.controlIdExtender.SetControlId(this.storingDataControl, null);
            this.storingDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storingDataControl.Location = new System.Drawing.Point(0, 0);
            this.storingDataControl.Name = "storingDataControl";
            this.storingDataControl.Size = new System.Drawing.Size(642, 471);
            this.storingDataControl.TabIndex = 0;
            // 
            // wizardPageSelectObjectToAssignRights
            // 
            this.controlIdExtender.SetControlId(this.wizardPageSelectObjectToAssignRights, null);
            this.wizardPageSelectObjectToAssignRights.Controls.Add(this.checkVisitor);
            this.wizardPageSelectObjectToAssignRights.Controls.Add(this.checkAsset);
            this.wizardPageSelectObjectToAssignRights.Controls.Add(this.checkGroup);
            this.wizardPageSelectObjectToAssignRights.Controls.Add(this.checkPerson);
            this.wizardPageSelectObjectToAssignRights.Controls.Add(this.checkCredential);
            this.wizardPageSelectObjectToAssignRights.DescriptionText = "";
            this.wizardPageSelectObjectToAssignRights.Name = "wizardPageSelectObjectToAssignRights";
            this.wizardPageSelectObjectToAssignRights.Size = new System.Drawing.Size(642, 471);
            this.wizardPageSelectObjectToAssignRights.Tag = "6";
            this.wizardPageSelectObjectToAssignRights.Text = "Select object type to assign rights";
            // 
            // checkVisitor
            // 
            this.controlIdExtender.SetControlId(this.checkVisitor, null);
            this.checkVisitor.Location = new System.Drawing.Point(3, 45);
            this.checkVisitor.Name = "checkVisitor";
            this.checkVisitor.Properties.AutoWidth = true;
            this.checkVisitor.Properties.Caption = "Access User Visitor";
            this.checkVisitor.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkVisitor.Properties.RadioGroupIndex = 0;
            this.checkVisitor.Size = new System.Drawing.Size(112, 19);
            this.checkVisitor.TabIndex = 4;
            this.checkVisitor.TabStop = false;
            // 
            // checkAsset
            // 
            this.controlIdExtender.SetControlId(this.checkAsset, null);
            this.checkAsset.Location = new System.Drawing.Point(3, 66);
            this.checkAsset.Name = "checkAsset";
            this.checkAsset.Properties.AutoWidth = true;
            this.checkAsset.Properties.Caption = "Access User Asset";
            this.checkAsset.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkAsset.Properties.RadioGroupIndex = 0;
            this.checkAsset.Size = new System.Drawing.Size(110, 19);
            this.checkAsset.TabIndex = 3;
            this.checkAsset.TabStop = false;
            // 
            // checkGroup
            // 
            this.controlIdExtender.SetControlId(this.checkGroup, null);
            this.checkGroup.Location = new System.Drawing.Point(3, 87);
            this.checkGroup.Name = "checkGroup";
            this.checkGroup.Properties.AutoWidth = true;
            this.checkGroup.Properties.Caption = "Access User Group";
            this.checkGroup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkGroup.Properties.RadioGroupIndex = 0;
            this.checkGroup.Size = new System.Drawing.Size(112, 19);
            this.checkGroup.TabIndex = 2;
            this.checkGroup.TabStop = false;
            // 
            // checkPerson
            // 
            this.controlIdExtender.SetControlId(this.checkPerson, null);
            this.checkPerson.Location = new System.Drawing.Point(3, 24);
            this.checkPerson.Name = "checkPerson";
            this.checkPerson.Properties.AutoWidth = true;
            this.checkPerson.Properties.Caption = "Access User Person";
            this.checkPerson.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkPerson.Properties.RadioGroupIndex = 0;
            this.checkPerson.Size = new System.Drawing.Size(116, 19);
            this.checkPerson.TabIndex = 1;
            this.checkPerson.TabStop = false;
            // 
            // checkCredential
            // 
            this.controlIdExtender.SetControlId(this.checkCredential, null);
            this.checkCredential.EditValue = true;
            this.checkCredential.Location = new System.Drawing.Point(3, 3);
            this.checkCredential.Name = "checkCredential";
            this.checkCredential.Properties.AutoWidth = true;
            this.checkCredential.Properties.Caption = "Access Credential";
            this.checkCredential.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkCredential.Properties.RadioGroupIndex = 0;
            this.checkCredential.Size = new System.Drawing.Size(107, 19);
            this.checkCredential.TabIndex = 0;
            // 
            // welcomeWizardPage1
            // 
            this.controlIdExtender.SetControlId(this.welcomeWizardPage1, null);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(614, 463);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.wizardControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(900, 600);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // EntryCreateWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "EntryCreateWizardView";
            this.Size = new System.Drawing.Size(900, 620);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPageSelectAccessController.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueNetwork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccessController.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessController)).EndInit();
            this.wizardPageSelectEntryType.ResumeLayout(false);
            this.wizardPageSelectEntryType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTwoSideEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOneSideEntry.Properties)).EndInit();
            this.wizardPageCreateAuthorizationForEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlEntryRights)).EndInit();
            this.popupContainerControlEntryRights.ResumeLayout(false);
            this.popupContainerControlEntryRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExistingEntryRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNewEntryRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEntryRightsSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryRightsDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryRightsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSelectExistingEntryRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntryRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectEntryRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryRightsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryRightsDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntrySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryRightsSchedule)).EndInit();
            this.wizardPageSendConfiguration.ResumeLayout(false);
            this.wizardPageEntryConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkUseDeviceTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorLockOpenTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessDoorDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessDoorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorLockOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorLockOutputDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorLockOutputRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorBellOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorBellOutputDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorBellOutputRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorAlarmOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorAlarmOutputDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorAlarmOutputRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEntryCredentialDataInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEntryCredentialDataInputDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryEntryCredentialDataInputRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExitCredentialDataInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExitCredentialDataInputDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExitCredentialDataInputRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorContactInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorContactInputDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDoorContactInputRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExitButtonInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExitButtonInputDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExitButtonInputRSAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntryTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDevicesTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEntryConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEntryCredentialDataInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitCredentialDataInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorLockOpenTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorLockOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorBellOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorAlarmOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorContactInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitButtonInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessDoorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessDoorDescription)).EndInit();
            this.wizardPageCreateAuthorizationForExit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlExitRights)).EndInit();
            this.popupContainerControlExitRights.ResumeLayout(false);
            this.popupContainerControlExitRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseExistingExitRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCreateNewExitRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExitRightsSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitRightsDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExitRightsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSelectExistingExitRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExitRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectExitRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitRightsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitRightsDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupExitSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemExitRightsSchedule)).EndInit();
            this.wizardPageStoringData.ResumeLayout(false);
            this.wizardPageSelectObjectToAssignRights.ResumeLayout(false);
            this.wizardPageSelectObjectToAssignRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkVisitor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAsset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCredential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
