namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   partial class AccessPointLoggingOptionsControl 
   {
      #region Code généré par le Concepteur de composants

      /// <summary> 
      /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
      /// le contenu de cette méthode avec l'éditeur de code.
      /// </summary>
      private void InitializeComponent()
      {
         this.LayoutControl = new DevExpress.XtraLayout.LayoutControl();
         this.checkEditCardRemovedAllowEnterParameterValue = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardRemovedAllowEnterObjectID = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardRemovedAllowEnterFunctionCode = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardInsertedAllowEnterParameterValue = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardInsertedAllowEnterObjectID = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardInsertedAllowEnterFunctionCode = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditDoubleUseOfCredentialAllowEnterParameterValue = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditDoubleUseOfCredentialAllowEnterObjectID = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditExtendedCardReadAllowEnterParameterValue = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditExtendedCardReadAllowEnterObjectID = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditExtendedCardReadAllowEnterFunctionCode = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditShortCardReadAllowEnterParameterValue = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditShortCardReadAllowEnterObjectID = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditShortCardReadAllowEnterFunctionCode = new DevExpress.XtraEditors.CheckEdit();
         this.lueCardRemovedObject = new DevExpress.XtraEditors.LookUpEdit();
         this.lueCardInsertedObject = new DevExpress.XtraEditors.LookUpEdit();
         this.lueDoubleUseOfCredentialObject = new DevExpress.XtraEditors.LookUpEdit();
         this.lueExtendedCardReadObject = new DevExpress.XtraEditors.LookUpEdit();
         this.lueShortCardReadObject = new DevExpress.XtraEditors.LookUpEdit();
         this.lueCardRemovedParameter = new DevExpress.XtraEditors.LookUpEdit();
         this.lueCardInsertedParameter = new DevExpress.XtraEditors.LookUpEdit();
         this.lueDoubleUseOfCredentialParameter = new DevExpress.XtraEditors.LookUpEdit();
         this.lueExtendedCardReadParameter = new DevExpress.XtraEditors.LookUpEdit();
         this.lueShortCardReadParameter = new DevExpress.XtraEditors.LookUpEdit();
         this.checkEditCardRemovedCheckParameterRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardRemovedCheckObjectRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardRemovedCheckPointRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardRemovedCheckRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardRemovedRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardInsertedCheckParameterRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardInsertedCheckObjectRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardInsertedCheckPointRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardInsertedCheckRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditCardInsertedRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditDoubleUseOfCredentialCheckParameterRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditDoubleUseOfCredentialCheckObjectRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditDoubleUseOfCredentialCheckPointRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditDoubleUseOfCredentialCheckRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditDoubleUseOfCredentialRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditExtendedCardReadCheckParameterRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditExtendedCardReadCheckObjectRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditExtendedCardReadCheckPointRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditExtendedCardReadCheckRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditExtendedCardReadRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditShortCardReadCheckParameterRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditShortCardReadCheckRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditShortCardReadCheckObjectRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditShortCardReadCheckPointRights = new DevExpress.XtraEditors.CheckEdit();
         this.checkEditShortCardReadRaiseEvents = new DevExpress.XtraEditors.CheckEdit();
         this.cmbCardRemoved = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbCardRemovedType = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbCardInserted = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbCardInsertedType = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbDoubleUseOfCredentialType = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbExtendedCardReadType = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbShortCardReadType = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbExtendedCardRead = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbDoubleUseOfCredential = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.cmbShortCardRead = new DevExpress.XtraEditors.ImageComboBoxEdit();
         this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
         this.groupShortCardRead = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemShortCardReadActionType = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadAction = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadParameter = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadObject = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupShortCardReadAuthorizationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemShortCardReadCheckRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadCheckPointRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadCheckObjectRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadCheckParameterRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupShortCardReadInteractiveOptions = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemShortCardReadAllowEnterFunctionCode = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadAllowEnterObjectID = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemShortCardReadAllowEnterParameterValue = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupExtendedCardRead = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemExtendedCardReadActionType = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadAction = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadParameter = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadObject = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupExtendedCardReadInteractiveOptions = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemExtendedCardReadAllowEnterFunctionCode = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadAllowEnterObjectID = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadAllowEnterParameterValue = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupExtendedCardReadAuthorizationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemExtendedCardReadCheckRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadCheckPointRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadCheckObjectRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemExtendedCardReadCheckParameterRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupDoubleUseOfCredential = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemDoubleUseOfCredentialActionType = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialAction = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialParameter = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialObject = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupDoubleUseOfCredentialInteractiveOptions = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemDoubleUseOfCredentialAllowEnterFunctionCode = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialAllowEnterObjectID = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialAllowEnterParameterValue = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupDoubleUseOfCredentialAuthorizationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemDoubleUseOfCredentialCheckRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialCheckPointRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialCheckObjectRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemDoubleUseOfCredentialCheckParameterRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupCardInserted = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemCardInsertedActionType = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedAction = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedParameter = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedObject = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupCardInsertedInteractiveOptions = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemCardInsertedAllowEnterFunctionCode = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedAllowEnterObjectID = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedAllowEnterParameterValue = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupCardInsertedAuthorizationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemCardInsertedCheckRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedCheckObjectRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedCheckParameterRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardInsertedCheckPointRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupCardRemoved = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemCardRemovedActionType = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedAction = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedParameter = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedObject = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedRaiseEvents = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupCardRemovedInteractiveOptions = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemCardRemovedAllowEnterFunctionCode = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedAllowEnterObjectID = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedAllowEnterParameterValue = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupCardRemovedAuthorizationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemCardRemovedCheckRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedCheckObjectRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedCheckPointRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemCardRemovedCheckParameterRights = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
         ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).BeginInit();
         this.LayoutControl.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedAllowEnterParameterValue.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedAllowEnterObjectID.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedAllowEnterFunctionCode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedAllowEnterParameterValue.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedAllowEnterObjectID.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedAllowEnterFunctionCode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialAllowEnterParameterValue.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialAllowEnterObjectID.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadAllowEnterParameterValue.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadAllowEnterObjectID.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadAllowEnterFunctionCode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadAllowEnterParameterValue.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadAllowEnterObjectID.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadAllowEnterFunctionCode.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCardRemovedObject.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCardInsertedObject.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueDoubleUseOfCredentialObject.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueExtendedCardReadObject.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueShortCardReadObject.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCardRemovedParameter.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCardInsertedParameter.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueDoubleUseOfCredentialParameter.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueExtendedCardReadParameter.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueShortCardReadParameter.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedCheckParameterRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedCheckObjectRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedCheckPointRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedCheckRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedRaiseEvents.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedCheckParameterRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedCheckObjectRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedCheckPointRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedCheckRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedRaiseEvents.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialCheckParameterRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialCheckObjectRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialCheckPointRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialCheckRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialRaiseEvents.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadCheckParameterRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadCheckObjectRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadCheckPointRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadCheckRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadRaiseEvents.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadCheckParameterRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadCheckRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadCheckObjectRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadCheckPointRights.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadRaiseEvents.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCardRemoved.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCardRemovedType.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCardInserted.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCardInsertedType.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbDoubleUseOfCredentialType.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbExtendedCardReadType.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbShortCardReadType.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbExtendedCardRead.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbDoubleUseOfCredential.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbShortCardRead.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupShortCardRead)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadActionType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadAction)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadParameter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadObject)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadRaiseEvents)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupShortCardReadAuthorizationSettings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadCheckRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadCheckPointRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadCheckObjectRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadCheckParameterRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupShortCardReadInteractiveOptions)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadAllowEnterFunctionCode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadAllowEnterObjectID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadAllowEnterParameterValue)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupExtendedCardRead)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadActionType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadAction)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadParameter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadObject)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadRaiseEvents)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupExtendedCardReadInteractiveOptions)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadAllowEnterFunctionCode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadAllowEnterObjectID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadAllowEnterParameterValue)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupExtendedCardReadAuthorizationSettings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadCheckRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadCheckPointRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadCheckObjectRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadCheckParameterRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupDoubleUseOfCredential)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialActionType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialAction)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialParameter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialObject)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialRaiseEvents)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupDoubleUseOfCredentialInteractiveOptions)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialAllowEnterFunctionCode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialAllowEnterObjectID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialAllowEnterParameterValue)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupDoubleUseOfCredentialAuthorizationSettings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialCheckRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialCheckPointRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialCheckObjectRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialCheckParameterRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardInserted)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedActionType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedAction)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedParameter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedObject)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedRaiseEvents)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardInsertedInteractiveOptions)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedAllowEnterFunctionCode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedAllowEnterObjectID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedAllowEnterParameterValue)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardInsertedAuthorizationSettings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedCheckRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedCheckObjectRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedCheckParameterRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedCheckPointRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardRemoved)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedActionType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedAction)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedParameter)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedObject)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedRaiseEvents)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardRemovedInteractiveOptions)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedAllowEnterFunctionCode)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedAllowEnterObjectID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedAllowEnterParameterValue)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardRemovedAuthorizationSettings)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedCheckRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedCheckObjectRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedCheckPointRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedCheckParameterRights)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
         this.SuspendLayout();
         // 
         // LayoutControl
         // 
         this.LayoutControl.Controls.Add(this.checkEditCardRemovedAllowEnterParameterValue);
         this.LayoutControl.Controls.Add(this.checkEditCardRemovedAllowEnterObjectID);
         this.LayoutControl.Controls.Add(this.checkEditCardRemovedAllowEnterFunctionCode);
         this.LayoutControl.Controls.Add(this.checkEditCardInsertedAllowEnterParameterValue);
         this.LayoutControl.Controls.Add(this.checkEditCardInsertedAllowEnterObjectID);
         this.LayoutControl.Controls.Add(this.checkEditCardInsertedAllowEnterFunctionCode);
         this.LayoutControl.Controls.Add(this.checkEditDoubleUseOfCredentialAllowEnterParameterValue);
         this.LayoutControl.Controls.Add(this.checkEditDoubleUseOfCredentialAllowEnterObjectID);
         this.LayoutControl.Controls.Add(this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode);
         this.LayoutControl.Controls.Add(this.checkEditExtendedCardReadAllowEnterParameterValue);
         this.LayoutControl.Controls.Add(this.checkEditExtendedCardReadAllowEnterObjectID);
         this.LayoutControl.Controls.Add(this.checkEditExtendedCardReadAllowEnterFunctionCode);
         this.LayoutControl.Controls.Add(this.checkEditShortCardReadAllowEnterParameterValue);
         this.LayoutControl.Controls.Add(this.checkEditShortCardReadAllowEnterObjectID);
         this.LayoutControl.Controls.Add(this.checkEditShortCardReadAllowEnterFunctionCode);
         this.LayoutControl.Controls.Add(this.lueCardRemovedObject);
         this.LayoutControl.Controls.Add(this.lueCardInsertedObject);
         this.LayoutControl.Controls.Add(this.lueDoubleUseOfCredentialObject);
         this.LayoutControl.Controls.Add(this.lueExtendedCardReadObject);
         this.LayoutControl.Controls.Add(this.lueShortCardReadObject);
         this.LayoutControl.Controls.Add(this.lueCardRemovedParameter);
         this.LayoutControl.Controls.Add(this.lueCardInsertedParameter);
         this.LayoutControl.Controls.Add(this.lueDoubleUseOfCredentialParameter);
         this.LayoutControl.Controls.Add(this.lueExtendedCardReadParameter);
         this.LayoutControl.Controls.Add(this.lueShortCardReadParameter);
         this.LayoutControl.Controls.Add(this.checkEditCardRemovedCheckParameterRights);
         this.LayoutControl.Controls.Add(this.checkEditCardRemovedCheckObjectRights);
         this.LayoutControl.Controls.Add(this.checkEditCardRemovedCheckPointRights);
         this.LayoutControl.Controls.Add(this.checkEditCardRemovedCheckRights);
         this.LayoutControl.Controls.Add(this.checkEditCardRemovedRaiseEvents);
         this.LayoutControl.Controls.Add(this.checkEditCardInsertedCheckParameterRights);
         this.LayoutControl.Controls.Add(this.checkEditCardInsertedCheckObjectRights);
         this.LayoutControl.Controls.Add(this.checkEditCardInsertedCheckPointRights);
         this.LayoutControl.Controls.Add(this.checkEditCardInsertedCheckRights);
         this.LayoutControl.Controls.Add(this.checkEditCardInsertedRaiseEvents);
         this.LayoutControl.Controls.Add(this.checkEditDoubleUseOfCredentialCheckParameterRights);
         this.LayoutControl.Controls.Add(this.checkEditDoubleUseOfCredentialCheckObjectRights);
         this.LayoutControl.Controls.Add(this.checkEditDoubleUseOfCredentialCheckPointRights);
         this.LayoutControl.Controls.Add(this.checkEditDoubleUseOfCredentialCheckRights);
         this.LayoutControl.Controls.Add(this.checkEditDoubleUseOfCredentialRaiseEvents);
         this.LayoutControl.Controls.Add(this.checkEditExtendedCardReadCheckParameterRights);
         this.LayoutControl.Controls.Add(this.checkEditExtendedCardReadCheckObjectRights);
         this.LayoutControl.Controls.Add(this.checkEditExtendedCardReadCheckPointRights);
         this.LayoutControl.Controls.Add(this.checkEditExtendedCardReadCheckRights);
         this.LayoutControl.Controls.Add(this.checkEditExtendedCardReadRaiseEvents);
         this.LayoutControl.Controls.Add(this.checkEditShortCardReadCheckParameterRights);
         this.LayoutControl.Controls.Add(this.checkEditShortCardReadCheckRights);
         this.LayoutControl.Controls.Add(this.checkEditShortCardReadCheckObjectRights);
         this.LayoutControl.Controls.Add(this.checkEditShortCardReadCheckPointRights);
         this.LayoutControl.Controls.Add(this.checkEditShortCardReadRaiseEvents);
         this.LayoutControl.Controls.Add(this.cmbCardRemoved);
         this.LayoutControl.Controls.Add(this.cmbCardRemovedType);
         this.LayoutControl.Controls.Add(this.cmbCardInserted);
         this.LayoutControl.Controls.Add(this.cmbCardInsertedType);
         this.LayoutControl.Controls.Add(this.cmbDoubleUseOfCredentialType);
         this.LayoutControl.Controls.Add(this.cmbExtendedCardReadType);
         this.LayoutControl.Controls.Add(this.cmbShortCardReadType);
         this.LayoutControl.Controls.Add(this.cmbExtendedCardRead);
         this.LayoutControl.Controls.Add(this.cmbDoubleUseOfCredential);
         this.LayoutControl.Controls.Add(this.cmbShortCardRead);
         this.LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this.LayoutControl.Location = new System.Drawing.Point(0, 0);
         this.LayoutControl.Name = "LayoutControl";
         this.LayoutControl.Root = this.layoutControlGroup1;
         this.LayoutControl.Size = new System.Drawing.Size(558, 234);
         this.LayoutControl.TabIndex = 1;
         this.LayoutControl.Text = "LayoutControl";
         // 
         // checkEditCardRemovedAllowEnterParameterValue
         // 
         this.checkEditCardRemovedAllowEnterParameterValue.Location = new System.Drawing.Point(282, 252);
         this.checkEditCardRemovedAllowEnterParameterValue.Name = "checkEditCardRemovedAllowEnterParameterValue";
         this.checkEditCardRemovedAllowEnterParameterValue.Properties.Caption = "";
         this.checkEditCardRemovedAllowEnterParameterValue.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardRemovedAllowEnterParameterValue.StyleController = this.LayoutControl;
         this.checkEditCardRemovedAllowEnterParameterValue.TabIndex = 117;
         // 
         // checkEditCardRemovedAllowEnterObjectID
         // 
         this.checkEditCardRemovedAllowEnterObjectID.Location = new System.Drawing.Point(282, 226);
         this.checkEditCardRemovedAllowEnterObjectID.Name = "checkEditCardRemovedAllowEnterObjectID";
         this.checkEditCardRemovedAllowEnterObjectID.Properties.Caption = "";
         this.checkEditCardRemovedAllowEnterObjectID.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardRemovedAllowEnterObjectID.StyleController = this.LayoutControl;
         this.checkEditCardRemovedAllowEnterObjectID.TabIndex = 116;
         // 
         // checkEditCardRemovedAllowEnterFunctionCode
         // 
         this.checkEditCardRemovedAllowEnterFunctionCode.Location = new System.Drawing.Point(282, 200);
         this.checkEditCardRemovedAllowEnterFunctionCode.Name = "checkEditCardRemovedAllowEnterFunctionCode";
         this.checkEditCardRemovedAllowEnterFunctionCode.Properties.Caption = "";
         this.checkEditCardRemovedAllowEnterFunctionCode.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardRemovedAllowEnterFunctionCode.StyleController = this.LayoutControl;
         this.checkEditCardRemovedAllowEnterFunctionCode.TabIndex = 115;
         this.checkEditCardRemovedAllowEnterFunctionCode.CheckedChanged += new System.EventHandler(this.CheckEditCardRemovedAllowEnterFunctionCodeCheckedChanged);
         // 
         // checkEditCardInsertedAllowEnterParameterValue
         // 
         this.checkEditCardInsertedAllowEnterParameterValue.Location = new System.Drawing.Point(282, 252);
         this.checkEditCardInsertedAllowEnterParameterValue.Name = "checkEditCardInsertedAllowEnterParameterValue";
         this.checkEditCardInsertedAllowEnterParameterValue.Properties.Caption = "";
         this.checkEditCardInsertedAllowEnterParameterValue.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardInsertedAllowEnterParameterValue.StyleController = this.LayoutControl;
         this.checkEditCardInsertedAllowEnterParameterValue.TabIndex = 114;
         // 
         // checkEditCardInsertedAllowEnterObjectID
         // 
         this.checkEditCardInsertedAllowEnterObjectID.Location = new System.Drawing.Point(282, 226);
         this.checkEditCardInsertedAllowEnterObjectID.Name = "checkEditCardInsertedAllowEnterObjectID";
         this.checkEditCardInsertedAllowEnterObjectID.Properties.Caption = "";
         this.checkEditCardInsertedAllowEnterObjectID.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardInsertedAllowEnterObjectID.StyleController = this.LayoutControl;
         this.checkEditCardInsertedAllowEnterObjectID.TabIndex = 113;
         // 
         // checkEditCardInsertedAllowEnterFunctionCode
         // 
         this.checkEditCardInsertedAllowEnterFunctionCode.Location = new System.Drawing.Point(282, 200);
         this.checkEditCardInsertedAllowEnterFunctionCode.Name = "checkEditCardInsertedAllowEnterFunctionCode";
         this.checkEditCardInsertedAllowEnterFunctionCode.Properties.Caption = "";
         this.checkEditCardInsertedAllowEnterFunctionCode.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardInsertedAllowEnterFunctionCode.StyleController = this.LayoutControl;
         this.checkEditCardInsertedAllowEnterFunctionCode.TabIndex = 112;
         this.checkEditCardInsertedAllowEnterFunctionCode.CheckedChanged += new System.EventHandler(this.CheckEditCardInsertedAllowEnterFunctionCodeCheckedChanged);
         // 
         // checkEditDoubleUseOfCredentialAllowEnterParameterValue
         // 
         this.checkEditDoubleUseOfCredentialAllowEnterParameterValue.Location = new System.Drawing.Point(282, 252);
         this.checkEditDoubleUseOfCredentialAllowEnterParameterValue.Name = "checkEditDoubleUseOfCredentialAllowEnterParameterValue";
         this.checkEditDoubleUseOfCredentialAllowEnterParameterValue.Properties.Caption = "";
         this.checkEditDoubleUseOfCredentialAllowEnterParameterValue.Size = new System.Drawing.Size(234, 18);
         this.checkEditDoubleUseOfCredentialAllowEnterParameterValue.StyleController = this.LayoutControl;
         this.checkEditDoubleUseOfCredentialAllowEnterParameterValue.TabIndex = 111;
         // 
         // checkEditDoubleUseOfCredentialAllowEnterObjectID
         // 
         this.checkEditDoubleUseOfCredentialAllowEnterObjectID.Location = new System.Drawing.Point(282, 226);
         this.checkEditDoubleUseOfCredentialAllowEnterObjectID.Name = "checkEditDoubleUseOfCredentialAllowEnterObjectID";
         this.checkEditDoubleUseOfCredentialAllowEnterObjectID.Properties.Caption = "";
         this.checkEditDoubleUseOfCredentialAllowEnterObjectID.Size = new System.Drawing.Size(234, 18);
         this.checkEditDoubleUseOfCredentialAllowEnterObjectID.StyleController = this.LayoutControl;
         this.checkEditDoubleUseOfCredentialAllowEnterObjectID.TabIndex = 110;
         // 
         // checkEditDoubleUseOfCredentialAllowEnterFunctionCode
         // 
         this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Location = new System.Drawing.Point(282, 200);
         this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Name = "checkEditDoubleUseOfCredentialAllowEnterFunctionCode";
         this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Properties.Caption = "";
         this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Size = new System.Drawing.Size(234, 18);
         this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.StyleController = this.LayoutControl;
         this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.TabIndex = 109;
         this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.CheckedChanged += new System.EventHandler(this.CheckEditDoubleUseOfCredentialAllowEnterFunctionCodeCheckedChanged);
         // 
         // checkEditExtendedCardReadAllowEnterParameterValue
         // 
         this.checkEditExtendedCardReadAllowEnterParameterValue.Location = new System.Drawing.Point(282, 252);
         this.checkEditExtendedCardReadAllowEnterParameterValue.Name = "checkEditExtendedCardReadAllowEnterParameterValue";
         this.checkEditExtendedCardReadAllowEnterParameterValue.Properties.Caption = "";
         this.checkEditExtendedCardReadAllowEnterParameterValue.Size = new System.Drawing.Size(234, 18);
         this.checkEditExtendedCardReadAllowEnterParameterValue.StyleController = this.LayoutControl;
         this.checkEditExtendedCardReadAllowEnterParameterValue.TabIndex = 108;
         // 
         // checkEditExtendedCardReadAllowEnterObjectID
         // 
         this.checkEditExtendedCardReadAllowEnterObjectID.Location = new System.Drawing.Point(282, 226);
         this.checkEditExtendedCardReadAllowEnterObjectID.Name = "checkEditExtendedCardReadAllowEnterObjectID";
         this.checkEditExtendedCardReadAllowEnterObjectID.Properties.Caption = "";
         this.checkEditExtendedCardReadAllowEnterObjectID.Size = new System.Drawing.Size(234, 18);
         this.checkEditExtendedCardReadAllowEnterObjectID.StyleController = this.LayoutControl;
         this.checkEditExtendedCardReadAllowEnterObjectID.TabIndex = 107;
         // 
         // checkEditExtendedCardReadAllowEnterFunctionCode
         // 
         this.checkEditExtendedCardReadAllowEnterFunctionCode.Location = new System.Drawing.Point(282, 200);
         this.checkEditExtendedCardReadAllowEnterFunctionCode.Name = "checkEditExtendedCardReadAllowEnterFunctionCode";
         this.checkEditExtendedCardReadAllowEnterFunctionCode.Properties.Caption = "";
         this.checkEditExtendedCardReadAllowEnterFunctionCode.Size = new System.Drawing.Size(234, 18);
         this.checkEditExtendedCardReadAllowEnterFunctionCode.StyleController = this.LayoutControl;
         this.checkEditExtendedCardReadAllowEnterFunctionCode.TabIndex = 106;
         this.checkEditExtendedCardReadAllowEnterFunctionCode.CheckedChanged += new System.EventHandler(this.CheckEditExtendedCardReadAllowEnterFunctionCodeCheckedChanged);
         // 
         // checkEditShortCardReadAllowEnterParameterValue
         // 
         this.checkEditShortCardReadAllowEnterParameterValue.Location = new System.Drawing.Point(282, 252);
         this.checkEditShortCardReadAllowEnterParameterValue.Name = "checkEditShortCardReadAllowEnterParameterValue";
         this.checkEditShortCardReadAllowEnterParameterValue.Properties.Caption = "";
         this.checkEditShortCardReadAllowEnterParameterValue.Size = new System.Drawing.Size(234, 18);
         this.checkEditShortCardReadAllowEnterParameterValue.StyleController = this.LayoutControl;
         this.checkEditShortCardReadAllowEnterParameterValue.TabIndex = 105;
         // 
         // checkEditShortCardReadAllowEnterObjectID
         // 
         this.checkEditShortCardReadAllowEnterObjectID.Location = new System.Drawing.Point(282, 226);
         this.checkEditShortCardReadAllowEnterObjectID.Name = "checkEditShortCardReadAllowEnterObjectID";
         this.checkEditShortCardReadAllowEnterObjectID.Properties.Caption = "";
         this.checkEditShortCardReadAllowEnterObjectID.Size = new System.Drawing.Size(234, 18);
         this.checkEditShortCardReadAllowEnterObjectID.StyleController = this.LayoutControl;
         this.checkEditShortCardReadAllowEnterObjectID.TabIndex = 104;
         // 
         // checkEditShortCardReadAllowEnterFunctionCode
         // 
         this.checkEditShortCardReadAllowEnterFunctionCode.Location = new System.Drawing.Point(282, 200);
         this.checkEditShortCardReadAllowEnterFunctionCode.Name = "checkEditShortCardReadAllowEnterFunctionCode";
         this.checkEditShortCardReadAllowEnterFunctionCode.Properties.Caption = "";
         this.checkEditShortCardReadAllowEnterFunctionCode.Size = new System.Drawing.Size(234, 18);
         this.checkEditShortCardReadAllowEnterFunctionCode.StyleController = this.LayoutControl;
         this.checkEditShortCardReadAllowEnterFunctionCode.TabIndex = 103;
         this.checkEditShortCardReadAllowEnterFunctionCode.CheckedChanged += new System.EventHandler(this.CheckEditShortCardReadAllowEnterFunctionCodeCheckedChanged);
         // 
         // lueCardRemovedObject
         // 
         this.lueCardRemovedObject.Location = new System.Drawing.Point(102, 116);
         this.lueCardRemovedObject.Name = "lueCardRemovedObject";
         this.lueCardRemovedObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
         this.lueCardRemovedObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "Name")});
         this.lueCardRemovedObject.Properties.DisplayMember = "UserFriendlyName";
         this.lueCardRemovedObject.Properties.NullText = "";
         this.lueCardRemovedObject.Properties.ShowHeader = false;
         this.lueCardRemovedObject.Properties.ValueMember = "ID";
         this.lueCardRemovedObject.Size = new System.Drawing.Size(445, 20);
         this.lueCardRemovedObject.StyleController = this.LayoutControl;
         this.lueCardRemovedObject.TabIndex = 102;
         this.lueCardRemovedObject.Tag = "CardRemovedObject";
         this.lueCardRemovedObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueButtonClick);
         // 
         // lueCardInsertedObject
         // 
         this.lueCardInsertedObject.Location = new System.Drawing.Point(102, 116);
         this.lueCardInsertedObject.Name = "lueCardInsertedObject";
         this.lueCardInsertedObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
         this.lueCardInsertedObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "Name")});
         this.lueCardInsertedObject.Properties.DisplayMember = "UserFriendlyName";
         this.lueCardInsertedObject.Properties.NullText = "";
         this.lueCardInsertedObject.Properties.ShowHeader = false;
         this.lueCardInsertedObject.Properties.ValueMember = "ID";
         this.lueCardInsertedObject.Size = new System.Drawing.Size(445, 20);
         this.lueCardInsertedObject.StyleController = this.LayoutControl;
         this.lueCardInsertedObject.TabIndex = 101;
         this.lueCardInsertedObject.Tag = "CardInsertedObject";
         this.lueCardInsertedObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueButtonClick);
         // 
         // lueDoubleUseOfCredentialObject
         // 
         this.lueDoubleUseOfCredentialObject.Location = new System.Drawing.Point(102, 116);
         this.lueDoubleUseOfCredentialObject.Name = "lueDoubleUseOfCredentialObject";
         this.lueDoubleUseOfCredentialObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
         this.lueDoubleUseOfCredentialObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "Name")});
         this.lueDoubleUseOfCredentialObject.Properties.DisplayMember = "UserFriendlyName";
         this.lueDoubleUseOfCredentialObject.Properties.NullText = "";
         this.lueDoubleUseOfCredentialObject.Properties.ShowHeader = false;
         this.lueDoubleUseOfCredentialObject.Properties.ValueMember = "ID";
         this.lueDoubleUseOfCredentialObject.Size = new System.Drawing.Size(445, 20);
         this.lueDoubleUseOfCredentialObject.StyleController = this.LayoutControl;
         this.lueDoubleUseOfCredentialObject.TabIndex = 100;
         this.lueDoubleUseOfCredentialObject.Tag = "DoubleUseOfCredentialObject";
         this.lueDoubleUseOfCredentialObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueButtonClick);
         // 
         // lueExtendedCardReadObject
         // 
         this.lueExtendedCardReadObject.Location = new System.Drawing.Point(102, 116);
         this.lueExtendedCardReadObject.Name = "lueExtendedCardReadObject";
         this.lueExtendedCardReadObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
         this.lueExtendedCardReadObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "Name")});
         this.lueExtendedCardReadObject.Properties.DisplayMember = "UserFriendlyName";
         this.lueExtendedCardReadObject.Properties.NullText = "";
         this.lueExtendedCardReadObject.Properties.ShowHeader = false;
         this.lueExtendedCardReadObject.Properties.ValueMember = "ID";
         this.lueExtendedCardReadObject.Size = new System.Drawing.Size(445, 20);
         this.lueExtendedCardReadObject.StyleController = this.LayoutControl;
         this.lueExtendedCardReadObject.TabIndex = 99;
         this.lueExtendedCardReadObject.Tag = "ExtendedCardReadObject";
         this.lueExtendedCardReadObject.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueButtonClick);
         // 
         // lueShortCardReadObject
         // 
         this.lueShortCardReadObject.Location = new System.Drawing.Point(102, 116);
         this.lueShortCardReadObject.Name = "lueShortCardReadObject";
         this.lueShortCardReadObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
         this.lueShortCardReadObject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserFriendlyName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
         this.lueShortCardReadObject.Properties.DisplayMember = "UserFriendlyName";
         this.lueShortCardReadObject.Properties.NullText = "";
         this.lueShortCardReadObject.Properties.ShowHeader = false;
         this.lueShortCardReadObject.Properties.ValueMember = "ID";
         this.lueShortCardReadObject.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LueButtonClick);
         this.lueShortCardReadObject.Size = new System.Drawing.Size(445, 20);
         this.lueShortCardReadObject.StyleController = this.LayoutControl;
         this.lueShortCardReadObject.TabIndex = 98;
         this.lueShortCardReadObject.Tag = "ShortCardReadObject";
         // 
         // lueCardRemovedParameter
         // 
         this.lueCardRemovedParameter.Location = new System.Drawing.Point(102, 88);
         this.lueCardRemovedParameter.Name = "lueCardRemovedParameter";
         this.lueCardRemovedParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lueCardRemovedParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
         this.lueCardRemovedParameter.Properties.DisplayMember = "Name";
         this.lueCardRemovedParameter.Properties.NullText = "";
         this.lueCardRemovedParameter.Properties.ShowHeader = false;
         this.lueCardRemovedParameter.Properties.ValueMember = "Value";
         this.lueCardRemovedParameter.Size = new System.Drawing.Size(445, 20);
         this.lueCardRemovedParameter.StyleController = this.LayoutControl;
         this.lueCardRemovedParameter.TabIndex = 97;
         // 
         // lueCardInsertedParameter
         // 
         this.lueCardInsertedParameter.Location = new System.Drawing.Point(102, 88);
         this.lueCardInsertedParameter.Name = "lueCardInsertedParameter";
         this.lueCardInsertedParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lueCardInsertedParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
         this.lueCardInsertedParameter.Properties.DisplayMember = "Name";
         this.lueCardInsertedParameter.Properties.NullText = "";
         this.lueCardInsertedParameter.Properties.ShowHeader = false;
         this.lueCardInsertedParameter.Properties.ValueMember = "Value";
         this.lueCardInsertedParameter.Size = new System.Drawing.Size(445, 20);
         this.lueCardInsertedParameter.StyleController = this.LayoutControl;
         this.lueCardInsertedParameter.TabIndex = 96;
         // 
         // lueDoubleUseOfCredentialParameter
         // 
         this.lueDoubleUseOfCredentialParameter.Location = new System.Drawing.Point(102, 88);
         this.lueDoubleUseOfCredentialParameter.Name = "lueDoubleUseOfCredentialParameter";
         this.lueDoubleUseOfCredentialParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lueDoubleUseOfCredentialParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
         this.lueDoubleUseOfCredentialParameter.Properties.DisplayMember = "Name";
         this.lueDoubleUseOfCredentialParameter.Properties.NullText = "";
         this.lueDoubleUseOfCredentialParameter.Properties.ShowHeader = false;
         this.lueDoubleUseOfCredentialParameter.Properties.ValueMember = "Value";
         this.lueDoubleUseOfCredentialParameter.Size = new System.Drawing.Size(445, 20);
         this.lueDoubleUseOfCredentialParameter.StyleController = this.LayoutControl;
         this.lueDoubleUseOfCredentialParameter.TabIndex = 95;
         // 
         // lueExtendedCardReadParameter
         // 
         this.lueExtendedCardReadParameter.Location = new System.Drawing.Point(102, 88);
         this.lueExtendedCardReadParameter.Name = "lueExtendedCardReadParameter";
         this.lueExtendedCardReadParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lueExtendedCardReadParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
         this.lueExtendedCardReadParameter.Properties.DisplayMember = "Name";
         this.lueExtendedCardReadParameter.Properties.NullText = "";
         this.lueExtendedCardReadParameter.Properties.ShowHeader = false;
         this.lueExtendedCardReadParameter.Properties.ValueMember = "Value";
         this.lueExtendedCardReadParameter.Size = new System.Drawing.Size(445, 20);
         this.lueExtendedCardReadParameter.StyleController = this.LayoutControl;
         this.lueExtendedCardReadParameter.TabIndex = 94;
         // 
         // lueShortCardReadParameter
         // 
         this.lueShortCardReadParameter.Location = new System.Drawing.Point(102, 88);
         this.lueShortCardReadParameter.Name = "lueShortCardReadParameter";
         this.lueShortCardReadParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.lueShortCardReadParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
         this.lueShortCardReadParameter.Properties.DisplayMember = "Name";
         this.lueShortCardReadParameter.Properties.NullText = "";
         this.lueShortCardReadParameter.Properties.ShowHeader = false;
         this.lueShortCardReadParameter.Properties.ValueMember = "Value";
         this.lueShortCardReadParameter.Size = new System.Drawing.Size(445, 20);
         this.lueShortCardReadParameter.StyleController = this.LayoutControl;
         this.lueShortCardReadParameter.TabIndex = 93;
         // 
         // checkEditCardRemovedCheckParameterRights
         // 
         this.checkEditCardRemovedCheckParameterRights.Location = new System.Drawing.Point(282, 248);
         this.checkEditCardRemovedCheckParameterRights.Name = "checkEditCardRemovedCheckParameterRights";
         this.checkEditCardRemovedCheckParameterRights.Properties.Caption = "";
         this.checkEditCardRemovedCheckParameterRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardRemovedCheckParameterRights.StyleController = this.LayoutControl;
         this.checkEditCardRemovedCheckParameterRights.TabIndex = 92;
         this.checkEditCardRemovedCheckParameterRights.CheckedChanged += new System.EventHandler(this.CheckEditCardRemovedCheckParameterRightsCheckedChanged);
         // 
         // checkEditCardRemovedCheckObjectRights
         // 
         this.checkEditCardRemovedCheckObjectRights.Location = new System.Drawing.Point(282, 222);
         this.checkEditCardRemovedCheckObjectRights.Name = "checkEditCardRemovedCheckObjectRights";
         this.checkEditCardRemovedCheckObjectRights.Properties.Caption = "";
         this.checkEditCardRemovedCheckObjectRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardRemovedCheckObjectRights.StyleController = this.LayoutControl;
         this.checkEditCardRemovedCheckObjectRights.TabIndex = 91;
         this.checkEditCardRemovedCheckObjectRights.CheckedChanged += new System.EventHandler(this.CheckEditCardRemovedCheckObjectRightsCheckedChanged);
         // 
         // checkEditCardRemovedCheckPointRights
         // 
         this.checkEditCardRemovedCheckPointRights.Location = new System.Drawing.Point(282, 196);
         this.checkEditCardRemovedCheckPointRights.Name = "checkEditCardRemovedCheckPointRights";
         this.checkEditCardRemovedCheckPointRights.Properties.Caption = "";
         this.checkEditCardRemovedCheckPointRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardRemovedCheckPointRights.StyleController = this.LayoutControl;
         this.checkEditCardRemovedCheckPointRights.TabIndex = 90;
         this.checkEditCardRemovedCheckPointRights.CheckedChanged += new System.EventHandler(this.CheckEditCardRemovedCheckPointRightsCheckedChanged);
         // 
         // checkEditCardRemovedCheckRights
         // 
         this.checkEditCardRemovedCheckRights.Location = new System.Drawing.Point(282, 170);
         this.checkEditCardRemovedCheckRights.Name = "checkEditCardRemovedCheckRights";
         this.checkEditCardRemovedCheckRights.Properties.Caption = "";
         this.checkEditCardRemovedCheckRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardRemovedCheckRights.StyleController = this.LayoutControl;
         this.checkEditCardRemovedCheckRights.TabIndex = 89;
         // 
         // checkEditCardRemovedRaiseEvents
         // 
         this.checkEditCardRemovedRaiseEvents.Location = new System.Drawing.Point(102, 144);
         this.checkEditCardRemovedRaiseEvents.Name = "checkEditCardRemovedRaiseEvents";
         this.checkEditCardRemovedRaiseEvents.Properties.Caption = "";
         this.checkEditCardRemovedRaiseEvents.Size = new System.Drawing.Size(445, 18);
         this.checkEditCardRemovedRaiseEvents.StyleController = this.LayoutControl;
         this.checkEditCardRemovedRaiseEvents.TabIndex = 88;
         // 
         // checkEditCardInsertedCheckParameterRights
         // 
         this.checkEditCardInsertedCheckParameterRights.Location = new System.Drawing.Point(282, 248);
         this.checkEditCardInsertedCheckParameterRights.Name = "checkEditCardInsertedCheckParameterRights";
         this.checkEditCardInsertedCheckParameterRights.Properties.Caption = "";
         this.checkEditCardInsertedCheckParameterRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardInsertedCheckParameterRights.StyleController = this.LayoutControl;
         this.checkEditCardInsertedCheckParameterRights.TabIndex = 87;
         this.checkEditCardInsertedCheckParameterRights.CheckedChanged += new System.EventHandler(this.CheckEditCardInsertedCheckParameterRightsCheckedChanged);
         // 
         // checkEditCardInsertedCheckObjectRights
         // 
         this.checkEditCardInsertedCheckObjectRights.Location = new System.Drawing.Point(282, 222);
         this.checkEditCardInsertedCheckObjectRights.Name = "checkEditCardInsertedCheckObjectRights";
         this.checkEditCardInsertedCheckObjectRights.Properties.Caption = "";
         this.checkEditCardInsertedCheckObjectRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardInsertedCheckObjectRights.StyleController = this.LayoutControl;
         this.checkEditCardInsertedCheckObjectRights.TabIndex = 86;
         this.checkEditCardInsertedCheckObjectRights.CheckedChanged += new System.EventHandler(this.CheckEditCardInsertedCheckObjectRightsCheckedChanged);
         // 
         // checkEditCardInsertedCheckPointRights
         // 
         this.checkEditCardInsertedCheckPointRights.Location = new System.Drawing.Point(282, 196);
         this.checkEditCardInsertedCheckPointRights.Name = "checkEditCardInsertedCheckPointRights";
         this.checkEditCardInsertedCheckPointRights.Properties.Caption = "";
         this.checkEditCardInsertedCheckPointRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardInsertedCheckPointRights.StyleController = this.LayoutControl;
         this.checkEditCardInsertedCheckPointRights.TabIndex = 85;
         this.checkEditCardInsertedCheckPointRights.CheckedChanged += new System.EventHandler(this.CheckEditCardInsertedCheckPointRightsCheckedChanged);
         // 
         // checkEditCardInsertedCheckRights
         // 
         this.checkEditCardInsertedCheckRights.Location = new System.Drawing.Point(282, 170);
         this.checkEditCardInsertedCheckRights.Name = "checkEditCardInsertedCheckRights";
         this.checkEditCardInsertedCheckRights.Properties.Caption = "";
         this.checkEditCardInsertedCheckRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditCardInsertedCheckRights.StyleController = this.LayoutControl;
         this.checkEditCardInsertedCheckRights.TabIndex = 84;
         // 
         // checkEditCardInsertedRaiseEvents
         // 
         this.checkEditCardInsertedRaiseEvents.Location = new System.Drawing.Point(102, 144);
         this.checkEditCardInsertedRaiseEvents.Name = "checkEditCardInsertedRaiseEvents";
         this.checkEditCardInsertedRaiseEvents.Properties.Caption = "";
         this.checkEditCardInsertedRaiseEvents.Size = new System.Drawing.Size(445, 18);
         this.checkEditCardInsertedRaiseEvents.StyleController = this.LayoutControl;
         this.checkEditCardInsertedRaiseEvents.TabIndex = 83;
         // 
         // checkEditDoubleUseOfCredentialCheckParameterRights
         // 
         this.checkEditDoubleUseOfCredentialCheckParameterRights.Location = new System.Drawing.Point(282, 248);
         this.checkEditDoubleUseOfCredentialCheckParameterRights.Name = "checkEditDoubleUseOfCredentialCheckParameterRights";
         this.checkEditDoubleUseOfCredentialCheckParameterRights.Properties.Caption = "";
         this.checkEditDoubleUseOfCredentialCheckParameterRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditDoubleUseOfCredentialCheckParameterRights.StyleController = this.LayoutControl;
         this.checkEditDoubleUseOfCredentialCheckParameterRights.TabIndex = 82;
         this.checkEditDoubleUseOfCredentialCheckParameterRights.CheckedChanged += new System.EventHandler(this.CheckEditDoubleUseOfCredentialCheckParameterRightsCheckedChanged);
         // 
         // checkEditDoubleUseOfCredentialCheckObjectRights
         // 
         this.checkEditDoubleUseOfCredentialCheckObjectRights.Location = new System.Drawing.Point(282, 222);
         this.checkEditDoubleUseOfCredentialCheckObjectRights.Name = "checkEditDoubleUseOfCredentialCheckObjectRights";
         this.checkEditDoubleUseOfCredentialCheckObjectRights.Properties.Caption = "";
         this.checkEditDoubleUseOfCredentialCheckObjectRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditDoubleUseOfCredentialCheckObjectRights.StyleController = this.LayoutControl;
         this.checkEditDoubleUseOfCredentialCheckObjectRights.TabIndex = 81;
         this.checkEditDoubleUseOfCredentialCheckObjectRights.CheckedChanged += new System.EventHandler(this.CheckEditDoubleUseOfCredentialCheckObjectRightsCheckedChanged);
         // 
         // checkEditDoubleUseOfCredentialCheckPointRights
         // 
         this.checkEditDoubleUseOfCredentialCheckPointRights.Location = new System.Drawing.Point(282, 196);
         this.checkEditDoubleUseOfCredentialCheckPointRights.Name = "checkEditDoubleUseOfCredentialCheckPointRights";
         this.checkEditDoubleUseOfCredentialCheckPointRights.Properties.Caption = "";
         this.checkEditDoubleUseOfCredentialCheckPointRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditDoubleUseOfCredentialCheckPointRights.StyleController = this.LayoutControl;
         this.checkEditDoubleUseOfCredentialCheckPointRights.TabIndex = 80;
         this.checkEditDoubleUseOfCredentialCheckPointRights.CheckedChanged += new System.EventHandler(this.CheckEditDoubleUseOfCredentialCheckPointRightsCheckedChanged);
         // 
         // checkEditDoubleUseOfCredentialCheckRights
         // 
         this.checkEditDoubleUseOfCredentialCheckRights.Location = new System.Drawing.Point(282, 170);
         this.checkEditDoubleUseOfCredentialCheckRights.Name = "checkEditDoubleUseOfCredentialCheckRights";
         this.checkEditDoubleUseOfCredentialCheckRights.Properties.Caption = "";
         this.checkEditDoubleUseOfCredentialCheckRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditDoubleUseOfCredentialCheckRights.StyleController = this.LayoutControl;
         this.checkEditDoubleUseOfCredentialCheckRights.TabIndex = 79;
         // 
         // checkEditDoubleUseOfCredentialRaiseEvents
         // 
         this.checkEditDoubleUseOfCredentialRaiseEvents.Location = new System.Drawing.Point(102, 144);
         this.checkEditDoubleUseOfCredentialRaiseEvents.Name = "checkEditDoubleUseOfCredentialRaiseEvents";
         this.checkEditDoubleUseOfCredentialRaiseEvents.Properties.Caption = "";
         this.checkEditDoubleUseOfCredentialRaiseEvents.Size = new System.Drawing.Size(445, 18);
         this.checkEditDoubleUseOfCredentialRaiseEvents.StyleController = this.LayoutControl;
         this.checkEditDoubleUseOfCredentialRaiseEvents.TabIndex = 78;
         // 
         // checkEditExtendedCardReadCheckParameterRights
         // 
         this.checkEditExtendedCardReadCheckParameterRights.Location = new System.Drawing.Point(282, 248);
         this.checkEditExtendedCardReadCheckParameterRights.Name = "checkEditExtendedCardReadCheckParameterRights";
         this.checkEditExtendedCardReadCheckParameterRights.Properties.Caption = "";
         this.checkEditExtendedCardReadCheckParameterRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditExtendedCardReadCheckParameterRights.StyleController = this.LayoutControl;
         this.checkEditExtendedCardReadCheckParameterRights.TabIndex = 77;
         this.checkEditExtendedCardReadCheckParameterRights.CheckedChanged += new System.EventHandler(this.CheckEditExtendedCardReadCheckParameterRightsCheckedChanged);
         // 
         // checkEditExtendedCardReadCheckObjectRights
         // 
         this.checkEditExtendedCardReadCheckObjectRights.Location = new System.Drawing.Point(282, 222);
         this.checkEditExtendedCardReadCheckObjectRights.Name = "checkEditExtendedCardReadCheckObjectRights";
         this.checkEditExtendedCardReadCheckObjectRights.Properties.Caption = "";
         this.checkEditExtendedCardReadCheckObjectRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditExtendedCardReadCheckObjectRights.StyleController = this.LayoutControl;
         this.checkEditExtendedCardReadCheckObjectRights.TabIndex = 76;
         this.checkEditExtendedCardReadCheckObjectRights.CheckedChanged += new System.EventHandler(this.checkEditExtendedCardReadCheckObjectRights_CheckedChanged);
         // 
         // checkEditExtendedCardReadCheckPointRights
         // 
         this.checkEditExtendedCardReadCheckPointRights.Location = new System.Drawing.Point(282, 196);
         this.checkEditExtendedCardReadCheckPointRights.Name = "checkEditExtendedCardReadCheckPointRights";
         this.checkEditExtendedCardReadCheckPointRights.Properties.Caption = "";
         this.checkEditExtendedCardReadCheckPointRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditExtendedCardReadCheckPointRights.StyleController = this.LayoutControl;
         this.checkEditExtendedCardReadCheckPointRights.TabIndex = 75;
         this.checkEditExtendedCardReadCheckPointRights.CheckedChanged += new System.EventHandler(this.CheckEditExtendedCardReadCheckPointRightsCheckedChanged);
         // 
         // checkEditExtendedCardReadCheckRights
         // 
         this.checkEditExtendedCardReadCheckRights.Location = new System.Drawing.Point(282, 170);
         this.checkEditExtendedCardReadCheckRights.Name = "checkEditExtendedCardReadCheckRights";
         this.checkEditExtendedCardReadCheckRights.Properties.Caption = "";
         this.checkEditExtendedCardReadCheckRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditExtendedCardReadCheckRights.StyleController = this.LayoutControl;
         this.checkEditExtendedCardReadCheckRights.TabIndex = 74;
         // 
         // checkEditExtendedCardReadRaiseEvents
         // 
         this.checkEditExtendedCardReadRaiseEvents.Location = new System.Drawing.Point(102, 144);
         this.checkEditExtendedCardReadRaiseEvents.Name = "checkEditExtendedCardReadRaiseEvents";
         this.checkEditExtendedCardReadRaiseEvents.Properties.Caption = "";
         this.checkEditExtendedCardReadRaiseEvents.Size = new System.Drawing.Size(445, 18);
         this.checkEditExtendedCardReadRaiseEvents.StyleController = this.LayoutControl;
         this.checkEditExtendedCardReadRaiseEvents.TabIndex = 73;
         // 
         // checkEditShortCardReadCheckParameterRights
         // 
         this.checkEditShortCardReadCheckParameterRights.Location = new System.Drawing.Point(282, 248);
         this.checkEditShortCardReadCheckParameterRights.Name = "checkEditShortCardReadCheckParameterRights";
         this.checkEditShortCardReadCheckParameterRights.Properties.Caption = "";
         this.checkEditShortCardReadCheckParameterRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditShortCardReadCheckParameterRights.StyleController = this.LayoutControl;
         this.checkEditShortCardReadCheckParameterRights.TabIndex = 72;
         this.checkEditShortCardReadCheckParameterRights.CheckedChanged += new System.EventHandler(this.CheckEditShortCardReadCheckParameterRightsCheckedChanged);
         // 
         // checkEditShortCardReadCheckRights
         // 
         this.checkEditShortCardReadCheckRights.Location = new System.Drawing.Point(282, 170);
         this.checkEditShortCardReadCheckRights.Name = "checkEditShortCardReadCheckRights";
         this.checkEditShortCardReadCheckRights.Properties.Caption = "";
         this.checkEditShortCardReadCheckRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditShortCardReadCheckRights.StyleController = this.LayoutControl;
         this.checkEditShortCardReadCheckRights.TabIndex = 71;
         // 
         // checkEditShortCardReadCheckObjectRights
         // 
         this.checkEditShortCardReadCheckObjectRights.Location = new System.Drawing.Point(282, 222);
         this.checkEditShortCardReadCheckObjectRights.Name = "checkEditShortCardReadCheckObjectRights";
         this.checkEditShortCardReadCheckObjectRights.Properties.Caption = "";
         this.checkEditShortCardReadCheckObjectRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditShortCardReadCheckObjectRights.StyleController = this.LayoutControl;
         this.checkEditShortCardReadCheckObjectRights.TabIndex = 70;
         this.checkEditShortCardReadCheckObjectRights.CheckedChanged += new System.EventHandler(this.CheckEditShortCardReadCheckObjectRightsCheckedChanged);
         // 
         // checkEditShortCardReadCheckPointRights
         // 
         this.checkEditShortCardReadCheckPointRights.Location = new System.Drawing.Point(282, 196);
         this.checkEditShortCardReadCheckPointRights.Name = "checkEditShortCardReadCheckPointRights";
         this.checkEditShortCardReadCheckPointRights.Properties.Caption = "";
         this.checkEditShortCardReadCheckPointRights.Size = new System.Drawing.Size(234, 18);
         this.checkEditShortCardReadCheckPointRights.StyleController = this.LayoutControl;
         this.checkEditShortCardReadCheckPointRights.TabIndex = 69;
         this.checkEditShortCardReadCheckPointRights.CheckedChanged += new System.EventHandler(this.CheckEditShortCardReadCheckPointRightsCheckedChanged);
         // 
         // checkEditShortCardReadRaiseEvents
         // 
         this.checkEditShortCardReadRaiseEvents.Location = new System.Drawing.Point(102, 144);
         this.checkEditShortCardReadRaiseEvents.Name = "checkEditShortCardReadRaiseEvents";
         this.checkEditShortCardReadRaiseEvents.Properties.Caption = "";
         this.checkEditShortCardReadRaiseEvents.Size = new System.Drawing.Size(445, 18);
         this.checkEditShortCardReadRaiseEvents.StyleController = this.LayoutControl;
         this.checkEditShortCardReadRaiseEvents.TabIndex = 68;
         // 
         // cmbCardRemoved
         // 
         this.cmbCardRemoved.Location = new System.Drawing.Point(102, 60);
         this.cmbCardRemoved.Name = "cmbCardRemoved";
         this.cmbCardRemoved.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbCardRemoved.Size = new System.Drawing.Size(445, 20);
         this.cmbCardRemoved.StyleController = this.LayoutControl;
         this.cmbCardRemoved.TabIndex = 67;
         // 
         // cmbCardRemovedType
         // 
         this.cmbCardRemovedType.Location = new System.Drawing.Point(102, 32);
         this.cmbCardRemovedType.Name = "cmbCardRemovedType";
         this.cmbCardRemovedType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbCardRemovedType.Size = new System.Drawing.Size(445, 20);
         this.cmbCardRemovedType.StyleController = this.LayoutControl;
         this.cmbCardRemovedType.TabIndex = 66;
         this.cmbCardRemovedType.SelectedIndexChanged += new System.EventHandler(this.CmbCardRemovedTypeSelectedIndexChanged);
         // 
         // cmbCardInserted
         // 
         this.cmbCardInserted.Location = new System.Drawing.Point(102, 60);
         this.cmbCardInserted.Name = "cmbCardInserted";
         this.cmbCardInserted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbCardInserted.Size = new System.Drawing.Size(445, 20);
         this.cmbCardInserted.StyleController = this.LayoutControl;
         this.cmbCardInserted.TabIndex = 65;
         // 
         // cmbCardInsertedType
         // 
         this.cmbCardInsertedType.Location = new System.Drawing.Point(102, 32);
         this.cmbCardInsertedType.Name = "cmbCardInsertedType";
         this.cmbCardInsertedType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbCardInsertedType.Size = new System.Drawing.Size(445, 20);
         this.cmbCardInsertedType.StyleController = this.LayoutControl;
         this.cmbCardInsertedType.TabIndex = 64;
         this.cmbCardInsertedType.SelectedIndexChanged += new System.EventHandler(this.CmbCardInsertedTypeSelectedIndexChanged);
         // 
         // cmbDoubleUseOfCredentialType
         // 
         this.cmbDoubleUseOfCredentialType.Location = new System.Drawing.Point(102, 32);
         this.cmbDoubleUseOfCredentialType.Name = "cmbDoubleUseOfCredentialType";
         this.cmbDoubleUseOfCredentialType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbDoubleUseOfCredentialType.Size = new System.Drawing.Size(445, 20);
         this.cmbDoubleUseOfCredentialType.StyleController = this.LayoutControl;
         this.cmbDoubleUseOfCredentialType.TabIndex = 56;
         this.cmbDoubleUseOfCredentialType.SelectedIndexChanged += new System.EventHandler(this.CmbDoubleUseOfCredentialTypeSelectedIndexChanged);
         // 
         // cmbExtendedCardReadType
         // 
         this.cmbExtendedCardReadType.Location = new System.Drawing.Point(102, 32);
         this.cmbExtendedCardReadType.Name = "cmbExtendedCardReadType";
         this.cmbExtendedCardReadType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbExtendedCardReadType.Size = new System.Drawing.Size(445, 20);
         this.cmbExtendedCardReadType.StyleController = this.LayoutControl;
         this.cmbExtendedCardReadType.TabIndex = 55;
         this.cmbExtendedCardReadType.SelectedIndexChanged += new System.EventHandler(this.CmbExtendedCardReadTypeSelectedIndexChanged);
         // 
         // cmbShortCardReadType
         // 
         this.cmbShortCardReadType.Location = new System.Drawing.Point(102, 32);
         this.cmbShortCardReadType.Name = "cmbShortCardReadType";
         this.cmbShortCardReadType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbShortCardReadType.Size = new System.Drawing.Size(445, 20);
         this.cmbShortCardReadType.StyleController = this.LayoutControl;
         this.cmbShortCardReadType.TabIndex = 54;
         this.cmbShortCardReadType.SelectedIndexChanged += new System.EventHandler(this.CmbShortCardReadTypeSelectedIndexChanged);
         // 
         // cmbExtendedCardRead
         // 
         this.cmbExtendedCardRead.Location = new System.Drawing.Point(102, 60);
         this.cmbExtendedCardRead.Name = "cmbExtendedCardRead";
         this.cmbExtendedCardRead.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbExtendedCardRead.Size = new System.Drawing.Size(445, 20);
         this.cmbExtendedCardRead.StyleController = this.LayoutControl;
         this.cmbExtendedCardRead.TabIndex = 53;
         // 
         // cmbDoubleUseOfCredential
         // 
         this.cmbDoubleUseOfCredential.Location = new System.Drawing.Point(102, 60);
         this.cmbDoubleUseOfCredential.Name = "cmbDoubleUseOfCredential";
         this.cmbDoubleUseOfCredential.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbDoubleUseOfCredential.Size = new System.Drawing.Size(445, 20);
         this.cmbDoubleUseOfCredential.StyleController = this.LayoutControl;
         this.cmbDoubleUseOfCredential.TabIndex = 52;
         // 
         // cmbShortCardRead
         // 
         this.cmbShortCardRead.Location = new System.Drawing.Point(102, 60);
         this.cmbShortCardRead.Name = "cmbShortCardRead";
         this.cmbShortCardRead.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cmbShortCardRead.Size = new System.Drawing.Size(445, 20);
         this.cmbShortCardRead.StyleController = this.LayoutControl;
         this.cmbShortCardRead.TabIndex = 51;
         // 
         // layoutControlGroup1
         // 
         this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
         this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
         this.layoutControlGroup1.GroupBordersVisible = false;
         this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
         this.layoutControlGroup1.Name = "layoutControlGroup1";
         this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
         this.layoutControlGroup1.Size = new System.Drawing.Size(558, 234);
         this.layoutControlGroup1.TextVisible = false;
         // 
         // tabbedControlGroup1
         // 
         this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
         this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
         this.tabbedControlGroup1.Name = "tabbedControlGroup1";
         this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.tabbedControlGroup1.SelectedTabPage = this.groupExtendedCardRead;
         this.tabbedControlGroup1.Size = new System.Drawing.Size(558, 234);
         this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupShortCardRead,
            this.groupExtendedCardRead,
            this.groupDoubleUseOfCredential,
            this.groupCardInserted,
            this.groupCardRemoved});
         // 
         // groupShortCardRead
         // 
         this.groupShortCardRead.CustomizationFormText = "Short Card Read";
         this.groupShortCardRead.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.groupShortCardReadAuthorizationSettings,
            this.groupShortCardReadInteractiveOptions});
         this.groupShortCardRead.Location = new System.Drawing.Point(0, 0);
         this.groupShortCardRead.Name = "groupShortCardRead";
         this.groupShortCardRead.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
         this.groupShortCardRead.Size = new System.Drawing.Size(544, 199);
         this.groupShortCardRead.Text = "Short Card Read";
         // 
         // layoutControlGroup3
         // 
         this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
         this.layoutControlGroup3.GroupBordersVisible = false;
         this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemShortCardReadActionType,
            this.itemShortCardReadAction,
            this.itemShortCardReadParameter,
            this.itemShortCardReadObject,
            this.itemShortCardReadRaiseEvents});
         this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
         this.layoutControlGroup3.Name = "layoutControlGroup3";
         this.layoutControlGroup3.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
         this.layoutControlGroup3.Size = new System.Drawing.Size(544, 138);
         // 
         // itemShortCardReadActionType
         // 
         this.itemShortCardReadActionType.Control = this.cmbShortCardReadType;
         this.itemShortCardReadActionType.CustomizationFormText = "itemActionType";
         this.itemShortCardReadActionType.Location = new System.Drawing.Point(0, 0);
         this.itemShortCardReadActionType.Name = "itemShortCardReadActionType";
         this.itemShortCardReadActionType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadActionType.Size = new System.Drawing.Size(544, 28);
         this.itemShortCardReadActionType.Text = "itemActionType";
         this.itemShortCardReadActionType.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemShortCardReadAction
         // 
         this.itemShortCardReadAction.Control = this.cmbShortCardRead;
         this.itemShortCardReadAction.CustomizationFormText = "itemAction";
         this.itemShortCardReadAction.Location = new System.Drawing.Point(0, 28);
         this.itemShortCardReadAction.Name = "itemShortCardReadAction";
         this.itemShortCardReadAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadAction.Size = new System.Drawing.Size(544, 28);
         this.itemShortCardReadAction.Text = "itemAction";
         this.itemShortCardReadAction.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemShortCardReadParameter
         // 
         this.itemShortCardReadParameter.Control = this.lueShortCardReadParameter;
         this.itemShortCardReadParameter.CustomizationFormText = "itemParameter";
         this.itemShortCardReadParameter.Location = new System.Drawing.Point(0, 56);
         this.itemShortCardReadParameter.Name = "itemShortCardReadParameter";
         this.itemShortCardReadParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadParameter.Size = new System.Drawing.Size(544, 28);
         this.itemShortCardReadParameter.Text = "itemParameter";
         this.itemShortCardReadParameter.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemShortCardReadObject
         // 
         this.itemShortCardReadObject.Control = this.lueShortCardReadObject;
         this.itemShortCardReadObject.CustomizationFormText = "itemObject";
         this.itemShortCardReadObject.Location = new System.Drawing.Point(0, 84);
         this.itemShortCardReadObject.Name = "itemShortCardReadObject";
         this.itemShortCardReadObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadObject.Size = new System.Drawing.Size(544, 28);
         this.itemShortCardReadObject.Text = "itemObject";
         this.itemShortCardReadObject.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemShortCardReadRaiseEvents
         // 
         this.itemShortCardReadRaiseEvents.Control = this.checkEditShortCardReadRaiseEvents;
         this.itemShortCardReadRaiseEvents.CustomizationFormText = "itemRaiseEvents";
         this.itemShortCardReadRaiseEvents.Location = new System.Drawing.Point(0, 112);
         this.itemShortCardReadRaiseEvents.Name = "itemShortCardReadRaiseEvents";
         this.itemShortCardReadRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadRaiseEvents.Size = new System.Drawing.Size(544, 26);
         this.itemShortCardReadRaiseEvents.Text = "itemRaiseEvents";
         this.itemShortCardReadRaiseEvents.TextSize = new System.Drawing.Size(79, 13);
         // 
         // groupShortCardReadAuthorizationSettings
         // 
         this.groupShortCardReadAuthorizationSettings.CustomizationFormText = "groupAuthorizationSettings";
         this.groupShortCardReadAuthorizationSettings.ExpandButtonVisible = true;
         this.groupShortCardReadAuthorizationSettings.Expanded = false;
         this.groupShortCardReadAuthorizationSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupShortCardReadAuthorizationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemShortCardReadCheckRights,
            this.itemShortCardReadCheckPointRights,
            this.itemShortCardReadCheckObjectRights,
            this.itemShortCardReadCheckParameterRights});
         this.groupShortCardReadAuthorizationSettings.Location = new System.Drawing.Point(0, 138);
         this.groupShortCardReadAuthorizationSettings.Name = "groupShortCardReadAuthorizationSettings";
         this.groupShortCardReadAuthorizationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupShortCardReadAuthorizationSettings.Size = new System.Drawing.Size(544, 30);
         this.groupShortCardReadAuthorizationSettings.Tag = "0";
         this.groupShortCardReadAuthorizationSettings.Text = "groupAuthorizationSettings";
         // 
         // itemShortCardReadCheckRights
         // 
         this.itemShortCardReadCheckRights.Control = this.checkEditShortCardReadCheckRights;
         this.itemShortCardReadCheckRights.CustomizationFormText = "itemCheckRights";
         this.itemShortCardReadCheckRights.Location = new System.Drawing.Point(0, 0);
         this.itemShortCardReadCheckRights.Name = "itemShortCardReadCheckRights";
         this.itemShortCardReadCheckRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadCheckRights.Size = new System.Drawing.Size(513, 26);
         this.itemShortCardReadCheckRights.Text = "itemCheckRights";
         this.itemShortCardReadCheckRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemShortCardReadCheckPointRights
         // 
         this.itemShortCardReadCheckPointRights.Control = this.checkEditShortCardReadCheckPointRights;
         this.itemShortCardReadCheckPointRights.CustomizationFormText = "itemCheckPointRights";
         this.itemShortCardReadCheckPointRights.Location = new System.Drawing.Point(0, 26);
         this.itemShortCardReadCheckPointRights.Name = "itemShortCardReadCheckPointRights";
         this.itemShortCardReadCheckPointRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadCheckPointRights.Size = new System.Drawing.Size(513, 26);
         this.itemShortCardReadCheckPointRights.Text = "itemCheckPointRights";
         this.itemShortCardReadCheckPointRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemShortCardReadCheckObjectRights
         // 
         this.itemShortCardReadCheckObjectRights.Control = this.checkEditShortCardReadCheckObjectRights;
         this.itemShortCardReadCheckObjectRights.CustomizationFormText = "itemCheckObjectRights";
         this.itemShortCardReadCheckObjectRights.Location = new System.Drawing.Point(0, 52);
         this.itemShortCardReadCheckObjectRights.Name = "itemShortCardReadCheckObjectRights";
         this.itemShortCardReadCheckObjectRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadCheckObjectRights.Size = new System.Drawing.Size(513, 26);
         this.itemShortCardReadCheckObjectRights.Text = "itemCheckObjectRights";
         this.itemShortCardReadCheckObjectRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemShortCardReadCheckParameterRights
         // 
         this.itemShortCardReadCheckParameterRights.Control = this.checkEditShortCardReadCheckParameterRights;
         this.itemShortCardReadCheckParameterRights.CustomizationFormText = "itemCheckParameterRights";
         this.itemShortCardReadCheckParameterRights.Location = new System.Drawing.Point(0, 78);
         this.itemShortCardReadCheckParameterRights.Name = "itemShortCardReadCheckParameterRights";
         this.itemShortCardReadCheckParameterRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadCheckParameterRights.Size = new System.Drawing.Size(513, 26);
         this.itemShortCardReadCheckParameterRights.Text = "itemCheckParameterRights";
         this.itemShortCardReadCheckParameterRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupShortCardReadInteractiveOptions
         // 
         this.groupShortCardReadInteractiveOptions.CustomizationFormText = "groupShortCardReadInteractiveOptions";
         this.groupShortCardReadInteractiveOptions.ExpandButtonVisible = true;
         this.groupShortCardReadInteractiveOptions.Expanded = false;
         this.groupShortCardReadInteractiveOptions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupShortCardReadInteractiveOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemShortCardReadAllowEnterFunctionCode,
            this.itemShortCardReadAllowEnterObjectID,
            this.itemShortCardReadAllowEnterParameterValue});
         this.groupShortCardReadInteractiveOptions.Location = new System.Drawing.Point(0, 168);
         this.groupShortCardReadInteractiveOptions.Name = "groupShortCardReadInteractiveOptions";
         this.groupShortCardReadInteractiveOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupShortCardReadInteractiveOptions.Size = new System.Drawing.Size(544, 31);
         this.groupShortCardReadInteractiveOptions.Tag = "1";
         // 
         // itemShortCardReadAllowEnterFunctionCode
         // 
         this.itemShortCardReadAllowEnterFunctionCode.Control = this.checkEditShortCardReadAllowEnterFunctionCode;
         this.itemShortCardReadAllowEnterFunctionCode.CustomizationFormText = "itemShortCardReadAllowEnterFunctionCode";
         this.itemShortCardReadAllowEnterFunctionCode.Location = new System.Drawing.Point(0, 0);
         this.itemShortCardReadAllowEnterFunctionCode.Name = "itemShortCardReadAllowEnterFunctionCode";
         this.itemShortCardReadAllowEnterFunctionCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadAllowEnterFunctionCode.Size = new System.Drawing.Size(513, 26);
         this.itemShortCardReadAllowEnterFunctionCode.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemShortCardReadAllowEnterObjectID
         // 
         this.itemShortCardReadAllowEnterObjectID.Control = this.checkEditShortCardReadAllowEnterObjectID;
         this.itemShortCardReadAllowEnterObjectID.CustomizationFormText = "itemShortCardReadAllowEnterObjectID";
         this.itemShortCardReadAllowEnterObjectID.Location = new System.Drawing.Point(0, 26);
         this.itemShortCardReadAllowEnterObjectID.Name = "itemShortCardReadAllowEnterObjectID";
         this.itemShortCardReadAllowEnterObjectID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadAllowEnterObjectID.Size = new System.Drawing.Size(513, 26);
         this.itemShortCardReadAllowEnterObjectID.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemShortCardReadAllowEnterParameterValue
         // 
         this.itemShortCardReadAllowEnterParameterValue.Control = this.checkEditShortCardReadAllowEnterParameterValue;
         this.itemShortCardReadAllowEnterParameterValue.CustomizationFormText = "itemShortCardReadAllowEnterParameterValue";
         this.itemShortCardReadAllowEnterParameterValue.Location = new System.Drawing.Point(0, 52);
         this.itemShortCardReadAllowEnterParameterValue.Name = "itemShortCardReadAllowEnterParameterValue";
         this.itemShortCardReadAllowEnterParameterValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemShortCardReadAllowEnterParameterValue.Size = new System.Drawing.Size(513, 26);
         this.itemShortCardReadAllowEnterParameterValue.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupExtendedCardRead
         // 
         this.groupExtendedCardRead.CustomizationFormText = "Extended Card Read";
         this.groupExtendedCardRead.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.groupExtendedCardReadInteractiveOptions,
            this.groupExtendedCardReadAuthorizationSettings});
         this.groupExtendedCardRead.Location = new System.Drawing.Point(0, 0);
         this.groupExtendedCardRead.Name = "groupExtendedCardRead";
         this.groupExtendedCardRead.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupExtendedCardRead.Size = new System.Drawing.Size(544, 199);
         this.groupExtendedCardRead.Text = "Extended Card Read";
         // 
         // layoutControlGroup2
         // 
         this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
         this.layoutControlGroup2.GroupBordersVisible = false;
         this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemExtendedCardReadActionType,
            this.itemExtendedCardReadAction,
            this.itemExtendedCardReadParameter,
            this.itemExtendedCardReadObject,
            this.itemExtendedCardReadRaiseEvents});
         this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
         this.layoutControlGroup2.Name = "layoutControlGroup2";
         this.layoutControlGroup2.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
         this.layoutControlGroup2.Size = new System.Drawing.Size(544, 138);
         // 
         // itemExtendedCardReadActionType
         // 
         this.itemExtendedCardReadActionType.Control = this.cmbExtendedCardReadType;
         this.itemExtendedCardReadActionType.CustomizationFormText = "itemActionType";
         this.itemExtendedCardReadActionType.Location = new System.Drawing.Point(0, 0);
         this.itemExtendedCardReadActionType.Name = "itemExtendedCardReadActionType";
         this.itemExtendedCardReadActionType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadActionType.Size = new System.Drawing.Size(544, 28);
         this.itemExtendedCardReadActionType.Text = "itemActionType";
         this.itemExtendedCardReadActionType.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemExtendedCardReadAction
         // 
         this.itemExtendedCardReadAction.Control = this.cmbExtendedCardRead;
         this.itemExtendedCardReadAction.CustomizationFormText = "itemAction";
         this.itemExtendedCardReadAction.Location = new System.Drawing.Point(0, 28);
         this.itemExtendedCardReadAction.Name = "itemExtendedCardReadAction";
         this.itemExtendedCardReadAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadAction.Size = new System.Drawing.Size(544, 28);
         this.itemExtendedCardReadAction.Text = "itemAction";
         this.itemExtendedCardReadAction.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemExtendedCardReadParameter
         // 
         this.itemExtendedCardReadParameter.Control = this.lueExtendedCardReadParameter;
         this.itemExtendedCardReadParameter.CustomizationFormText = "itemParameter";
         this.itemExtendedCardReadParameter.Location = new System.Drawing.Point(0, 56);
         this.itemExtendedCardReadParameter.Name = "itemExtendedCardReadParameter";
         this.itemExtendedCardReadParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadParameter.Size = new System.Drawing.Size(544, 28);
         this.itemExtendedCardReadParameter.Text = "itemParameter";
         this.itemExtendedCardReadParameter.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemExtendedCardReadObject
         // 
         this.itemExtendedCardReadObject.Control = this.lueExtendedCardReadObject;
         this.itemExtendedCardReadObject.CustomizationFormText = "itemObject";
         this.itemExtendedCardReadObject.Location = new System.Drawing.Point(0, 84);
         this.itemExtendedCardReadObject.Name = "itemExtendedCardReadObject";
         this.itemExtendedCardReadObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadObject.Size = new System.Drawing.Size(544, 28);
         this.itemExtendedCardReadObject.Text = "itemObject";
         this.itemExtendedCardReadObject.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemExtendedCardReadRaiseEvents
         // 
         this.itemExtendedCardReadRaiseEvents.Control = this.checkEditExtendedCardReadRaiseEvents;
         this.itemExtendedCardReadRaiseEvents.CustomizationFormText = "itemRaiseEvents";
         this.itemExtendedCardReadRaiseEvents.Location = new System.Drawing.Point(0, 112);
         this.itemExtendedCardReadRaiseEvents.Name = "itemExtendedCardReadRaiseEvents";
         this.itemExtendedCardReadRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadRaiseEvents.Size = new System.Drawing.Size(544, 26);
         this.itemExtendedCardReadRaiseEvents.Text = "itemRaiseEvents";
         this.itemExtendedCardReadRaiseEvents.TextSize = new System.Drawing.Size(79, 13);
         // 
         // groupExtendedCardReadInteractiveOptions
         // 
         this.groupExtendedCardReadInteractiveOptions.CustomizationFormText = "groupExtendedCardReadInteractiveOptions";
         this.groupExtendedCardReadInteractiveOptions.ExpandButtonVisible = true;
         this.groupExtendedCardReadInteractiveOptions.Expanded = false;
         this.groupExtendedCardReadInteractiveOptions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupExtendedCardReadInteractiveOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemExtendedCardReadAllowEnterFunctionCode,
            this.itemExtendedCardReadAllowEnterObjectID,
            this.itemExtendedCardReadAllowEnterParameterValue});
         this.groupExtendedCardReadInteractiveOptions.Location = new System.Drawing.Point(0, 168);
         this.groupExtendedCardReadInteractiveOptions.Name = "groupExtendedCardReadInteractiveOptions";
         this.groupExtendedCardReadInteractiveOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupExtendedCardReadInteractiveOptions.Size = new System.Drawing.Size(544, 31);
         this.groupExtendedCardReadInteractiveOptions.Tag = "1";
         // 
         // itemExtendedCardReadAllowEnterFunctionCode
         // 
         this.itemExtendedCardReadAllowEnterFunctionCode.Control = this.checkEditExtendedCardReadAllowEnterFunctionCode;
         this.itemExtendedCardReadAllowEnterFunctionCode.CustomizationFormText = "itemExtendedCardReadAllowEnterFunctionCode";
         this.itemExtendedCardReadAllowEnterFunctionCode.Location = new System.Drawing.Point(0, 0);
         this.itemExtendedCardReadAllowEnterFunctionCode.Name = "itemExtendedCardReadAllowEnterFunctionCode";
         this.itemExtendedCardReadAllowEnterFunctionCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadAllowEnterFunctionCode.Size = new System.Drawing.Size(513, 26);
         this.itemExtendedCardReadAllowEnterFunctionCode.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemExtendedCardReadAllowEnterObjectID
         // 
         this.itemExtendedCardReadAllowEnterObjectID.Control = this.checkEditExtendedCardReadAllowEnterObjectID;
         this.itemExtendedCardReadAllowEnterObjectID.CustomizationFormText = "itemExtendedCardReadAllowEnterObjectID";
         this.itemExtendedCardReadAllowEnterObjectID.Location = new System.Drawing.Point(0, 26);
         this.itemExtendedCardReadAllowEnterObjectID.Name = "itemExtendedCardReadAllowEnterObjectID";
         this.itemExtendedCardReadAllowEnterObjectID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadAllowEnterObjectID.Size = new System.Drawing.Size(513, 26);
         this.itemExtendedCardReadAllowEnterObjectID.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemExtendedCardReadAllowEnterParameterValue
         // 
         this.itemExtendedCardReadAllowEnterParameterValue.Control = this.checkEditExtendedCardReadAllowEnterParameterValue;
         this.itemExtendedCardReadAllowEnterParameterValue.CustomizationFormText = "itemExtendedCardReadAllowEnterParameterValue";
         this.itemExtendedCardReadAllowEnterParameterValue.Location = new System.Drawing.Point(0, 52);
         this.itemExtendedCardReadAllowEnterParameterValue.Name = "itemExtendedCardReadAllowEnterParameterValue";
         this.itemExtendedCardReadAllowEnterParameterValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadAllowEnterParameterValue.Size = new System.Drawing.Size(513, 26);
         this.itemExtendedCardReadAllowEnterParameterValue.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupExtendedCardReadAuthorizationSettings
         // 
         this.groupExtendedCardReadAuthorizationSettings.CustomizationFormText = "groupAuthorizationSettings";
         this.groupExtendedCardReadAuthorizationSettings.ExpandButtonVisible = true;
         this.groupExtendedCardReadAuthorizationSettings.Expanded = false;
         this.groupExtendedCardReadAuthorizationSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupExtendedCardReadAuthorizationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemExtendedCardReadCheckRights,
            this.itemExtendedCardReadCheckPointRights,
            this.itemExtendedCardReadCheckObjectRights,
            this.itemExtendedCardReadCheckParameterRights});
         this.groupExtendedCardReadAuthorizationSettings.Location = new System.Drawing.Point(0, 138);
         this.groupExtendedCardReadAuthorizationSettings.Name = "groupExtendedCardReadAuthorizationSettings";
         this.groupExtendedCardReadAuthorizationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupExtendedCardReadAuthorizationSettings.Size = new System.Drawing.Size(544, 30);
         this.groupExtendedCardReadAuthorizationSettings.Tag = "0";
         this.groupExtendedCardReadAuthorizationSettings.Text = "groupAuthorizationSettings";
         // 
         // itemExtendedCardReadCheckRights
         // 
         this.itemExtendedCardReadCheckRights.Control = this.checkEditExtendedCardReadCheckRights;
         this.itemExtendedCardReadCheckRights.CustomizationFormText = "itemCheckRights";
         this.itemExtendedCardReadCheckRights.Location = new System.Drawing.Point(0, 0);
         this.itemExtendedCardReadCheckRights.Name = "itemExtendedCardReadCheckRights";
         this.itemExtendedCardReadCheckRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadCheckRights.Size = new System.Drawing.Size(513, 26);
         this.itemExtendedCardReadCheckRights.Text = "itemCheckRights";
         this.itemExtendedCardReadCheckRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemExtendedCardReadCheckPointRights
         // 
         this.itemExtendedCardReadCheckPointRights.Control = this.checkEditExtendedCardReadCheckPointRights;
         this.itemExtendedCardReadCheckPointRights.CustomizationFormText = "itemCheckPointRights";
         this.itemExtendedCardReadCheckPointRights.Location = new System.Drawing.Point(0, 26);
         this.itemExtendedCardReadCheckPointRights.Name = "itemExtendedCardReadCheckPointRights";
         this.itemExtendedCardReadCheckPointRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadCheckPointRights.Size = new System.Drawing.Size(513, 26);
         this.itemExtendedCardReadCheckPointRights.Text = "itemCheckPointRights";
         this.itemExtendedCardReadCheckPointRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemExtendedCardReadCheckObjectRights
         // 
         this.itemExtendedCardReadCheckObjectRights.Control = this.checkEditExtendedCardReadCheckObjectRights;
         this.itemExtendedCardReadCheckObjectRights.CustomizationFormText = "itemCheckObjectRights";
         this.itemExtendedCardReadCheckObjectRights.Location = new System.Drawing.Point(0, 52);
         this.itemExtendedCardReadCheckObjectRights.Name = "itemExtendedCardReadCheckObjectRights";
         this.itemExtendedCardReadCheckObjectRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadCheckObjectRights.Size = new System.Drawing.Size(513, 26);
         this.itemExtendedCardReadCheckObjectRights.Text = "itemCheckObjectRights";
         this.itemExtendedCardReadCheckObjectRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemExtendedCardReadCheckParameterRights
         // 
         this.itemExtendedCardReadCheckParameterRights.Control = this.checkEditExtendedCardReadCheckParameterRights;
         this.itemExtendedCardReadCheckParameterRights.CustomizationFormText = "itemCheckParameterRights";
         this.itemExtendedCardReadCheckParameterRights.Location = new System.Drawing.Point(0, 78);
         this.itemExtendedCardReadCheckParameterRights.Name = "itemExtendedCardReadCheckParameterRights";
         this.itemExtendedCardReadCheckParameterRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemExtendedCardReadCheckParameterRights.Size = new System.Drawing.Size(513, 26);
         this.itemExtendedCardReadCheckParameterRights.Text = "itemCheckParameterRights";
         this.itemExtendedCardReadCheckParameterRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupDoubleUseOfCredential
         // 
         this.groupDoubleUseOfCredential.CustomizationFormText = "Double Use of Credential";
         this.groupDoubleUseOfCredential.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.groupDoubleUseOfCredentialInteractiveOptions,
            this.groupDoubleUseOfCredentialAuthorizationSettings});
         this.groupDoubleUseOfCredential.Location = new System.Drawing.Point(0, 0);
         this.groupDoubleUseOfCredential.Name = "groupDoubleUseOfCredential";
         this.groupDoubleUseOfCredential.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupDoubleUseOfCredential.Size = new System.Drawing.Size(544, 199);
         this.groupDoubleUseOfCredential.Text = "Double Use of Credential";
         // 
         // layoutControlGroup4
         // 
         this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
         this.layoutControlGroup4.GroupBordersVisible = false;
         this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDoubleUseOfCredentialActionType,
            this.itemDoubleUseOfCredentialAction,
            this.itemDoubleUseOfCredentialParameter,
            this.itemDoubleUseOfCredentialObject,
            this.itemDoubleUseOfCredentialRaiseEvents});
         this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
         this.layoutControlGroup4.Name = "layoutControlGroup4";
         this.layoutControlGroup4.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
         this.layoutControlGroup4.Size = new System.Drawing.Size(544, 138);
         // 
         // itemDoubleUseOfCredentialActionType
         // 
         this.itemDoubleUseOfCredentialActionType.Control = this.cmbDoubleUseOfCredentialType;
         this.itemDoubleUseOfCredentialActionType.CustomizationFormText = "itemActionType";
         this.itemDoubleUseOfCredentialActionType.Location = new System.Drawing.Point(0, 0);
         this.itemDoubleUseOfCredentialActionType.Name = "itemDoubleUseOfCredentialActionType";
         this.itemDoubleUseOfCredentialActionType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialActionType.Size = new System.Drawing.Size(544, 28);
         this.itemDoubleUseOfCredentialActionType.Text = "itemActionType";
         this.itemDoubleUseOfCredentialActionType.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemDoubleUseOfCredentialAction
         // 
         this.itemDoubleUseOfCredentialAction.Control = this.cmbDoubleUseOfCredential;
         this.itemDoubleUseOfCredentialAction.CustomizationFormText = "itemAction";
         this.itemDoubleUseOfCredentialAction.Location = new System.Drawing.Point(0, 28);
         this.itemDoubleUseOfCredentialAction.Name = "itemDoubleUseOfCredentialAction";
         this.itemDoubleUseOfCredentialAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialAction.Size = new System.Drawing.Size(544, 28);
         this.itemDoubleUseOfCredentialAction.Text = "itemAction";
         this.itemDoubleUseOfCredentialAction.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemDoubleUseOfCredentialParameter
         // 
         this.itemDoubleUseOfCredentialParameter.Control = this.lueDoubleUseOfCredentialParameter;
         this.itemDoubleUseOfCredentialParameter.CustomizationFormText = "itemParameter";
         this.itemDoubleUseOfCredentialParameter.Location = new System.Drawing.Point(0, 56);
         this.itemDoubleUseOfCredentialParameter.Name = "itemDoubleUseOfCredentialParameter";
         this.itemDoubleUseOfCredentialParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialParameter.Size = new System.Drawing.Size(544, 28);
         this.itemDoubleUseOfCredentialParameter.Text = "itemParameter";
         this.itemDoubleUseOfCredentialParameter.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemDoubleUseOfCredentialObject
         // 
         this.itemDoubleUseOfCredentialObject.Control = this.lueDoubleUseOfCredentialObject;
         this.itemDoubleUseOfCredentialObject.CustomizationFormText = "itemObject";
         this.itemDoubleUseOfCredentialObject.Location = new System.Drawing.Point(0, 84);
         this.itemDoubleUseOfCredentialObject.Name = "itemDoubleUseOfCredentialObject";
         this.itemDoubleUseOfCredentialObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialObject.Size = new System.Drawing.Size(544, 28);
         this.itemDoubleUseOfCredentialObject.Text = "itemObject";
         this.itemDoubleUseOfCredentialObject.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemDoubleUseOfCredentialRaiseEvents
         // 
         this.itemDoubleUseOfCredentialRaiseEvents.Control = this.checkEditDoubleUseOfCredentialRaiseEvents;
         this.itemDoubleUseOfCredentialRaiseEvents.CustomizationFormText = "itemRaiseEvents";
         this.itemDoubleUseOfCredentialRaiseEvents.Location = new System.Drawing.Point(0, 112);
         this.itemDoubleUseOfCredentialRaiseEvents.Name = "itemDoubleUseOfCredentialRaiseEvents";
         this.itemDoubleUseOfCredentialRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialRaiseEvents.Size = new System.Drawing.Size(544, 26);
         this.itemDoubleUseOfCredentialRaiseEvents.Text = "itemRaiseEvents";
         this.itemDoubleUseOfCredentialRaiseEvents.TextSize = new System.Drawing.Size(79, 13);
         // 
         // groupDoubleUseOfCredentialInteractiveOptions
         // 
         this.groupDoubleUseOfCredentialInteractiveOptions.CustomizationFormText = "groupDoubleUseOfCredentialInteractiveOptions";
         this.groupDoubleUseOfCredentialInteractiveOptions.ExpandButtonVisible = true;
         this.groupDoubleUseOfCredentialInteractiveOptions.Expanded = false;
         this.groupDoubleUseOfCredentialInteractiveOptions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupDoubleUseOfCredentialInteractiveOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDoubleUseOfCredentialAllowEnterFunctionCode,
            this.itemDoubleUseOfCredentialAllowEnterObjectID,
            this.itemDoubleUseOfCredentialAllowEnterParameterValue});
         this.groupDoubleUseOfCredentialInteractiveOptions.Location = new System.Drawing.Point(0, 168);
         this.groupDoubleUseOfCredentialInteractiveOptions.Name = "groupDoubleUseOfCredentialInteractiveOptions";
         this.groupDoubleUseOfCredentialInteractiveOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupDoubleUseOfCredentialInteractiveOptions.Size = new System.Drawing.Size(544, 31);
         this.groupDoubleUseOfCredentialInteractiveOptions.Tag = "1";
         // 
         // itemDoubleUseOfCredentialAllowEnterFunctionCode
         // 
         this.itemDoubleUseOfCredentialAllowEnterFunctionCode.Control = this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode;
         this.itemDoubleUseOfCredentialAllowEnterFunctionCode.CustomizationFormText = "itemDoubleUseOfCredentialAllowEnterFunctionCode";
         this.itemDoubleUseOfCredentialAllowEnterFunctionCode.Location = new System.Drawing.Point(0, 0);
         this.itemDoubleUseOfCredentialAllowEnterFunctionCode.Name = "itemDoubleUseOfCredentialAllowEnterFunctionCode";
         this.itemDoubleUseOfCredentialAllowEnterFunctionCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialAllowEnterFunctionCode.Size = new System.Drawing.Size(513, 26);
         this.itemDoubleUseOfCredentialAllowEnterFunctionCode.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemDoubleUseOfCredentialAllowEnterObjectID
         // 
         this.itemDoubleUseOfCredentialAllowEnterObjectID.Control = this.checkEditDoubleUseOfCredentialAllowEnterObjectID;
         this.itemDoubleUseOfCredentialAllowEnterObjectID.CustomizationFormText = "itemDoubleUseOfCredentialAllowEnterObjectID";
         this.itemDoubleUseOfCredentialAllowEnterObjectID.Location = new System.Drawing.Point(0, 26);
         this.itemDoubleUseOfCredentialAllowEnterObjectID.Name = "itemDoubleUseOfCredentialAllowEnterObjectID";
         this.itemDoubleUseOfCredentialAllowEnterObjectID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialAllowEnterObjectID.Size = new System.Drawing.Size(513, 26);
         this.itemDoubleUseOfCredentialAllowEnterObjectID.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemDoubleUseOfCredentialAllowEnterParameterValue
         // 
         this.itemDoubleUseOfCredentialAllowEnterParameterValue.Control = this.checkEditDoubleUseOfCredentialAllowEnterParameterValue;
         this.itemDoubleUseOfCredentialAllowEnterParameterValue.CustomizationFormText = "itemDoubleUseOfCredentialAllowEnterParameterValue";
         this.itemDoubleUseOfCredentialAllowEnterParameterValue.Location = new System.Drawing.Point(0, 52);
         this.itemDoubleUseOfCredentialAllowEnterParameterValue.Name = "itemDoubleUseOfCredentialAllowEnterParameterValue";
         this.itemDoubleUseOfCredentialAllowEnterParameterValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialAllowEnterParameterValue.Size = new System.Drawing.Size(513, 26);
         this.itemDoubleUseOfCredentialAllowEnterParameterValue.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupDoubleUseOfCredentialAuthorizationSettings
         // 
         this.groupDoubleUseOfCredentialAuthorizationSettings.CustomizationFormText = "groupAuthorizationSettings";
         this.groupDoubleUseOfCredentialAuthorizationSettings.ExpandButtonVisible = true;
         this.groupDoubleUseOfCredentialAuthorizationSettings.Expanded = false;
         this.groupDoubleUseOfCredentialAuthorizationSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupDoubleUseOfCredentialAuthorizationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDoubleUseOfCredentialCheckRights,
            this.itemDoubleUseOfCredentialCheckPointRights,
            this.itemDoubleUseOfCredentialCheckObjectRights,
            this.itemDoubleUseOfCredentialCheckParameterRights});
         this.groupDoubleUseOfCredentialAuthorizationSettings.Location = new System.Drawing.Point(0, 138);
         this.groupDoubleUseOfCredentialAuthorizationSettings.Name = "groupDoubleUseOfCredentialAuthorizationSettings";
         this.groupDoubleUseOfCredentialAuthorizationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupDoubleUseOfCredentialAuthorizationSettings.Size = new System.Drawing.Size(544, 30);
         this.groupDoubleUseOfCredentialAuthorizationSettings.Tag = "0";
         this.groupDoubleUseOfCredentialAuthorizationSettings.Text = "groupAuthorizationSettings";
         // 
         // itemDoubleUseOfCredentialCheckRights
         // 
         this.itemDoubleUseOfCredentialCheckRights.Control = this.checkEditDoubleUseOfCredentialCheckRights;
         this.itemDoubleUseOfCredentialCheckRights.CustomizationFormText = "itemCheckRights";
         this.itemDoubleUseOfCredentialCheckRights.Location = new System.Drawing.Point(0, 0);
         this.itemDoubleUseOfCredentialCheckRights.Name = "itemDoubleUseOfCredentialCheckRights";
         this.itemDoubleUseOfCredentialCheckRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialCheckRights.Size = new System.Drawing.Size(513, 26);
         this.itemDoubleUseOfCredentialCheckRights.Text = "itemCheckRights";
         this.itemDoubleUseOfCredentialCheckRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemDoubleUseOfCredentialCheckPointRights
         // 
         this.itemDoubleUseOfCredentialCheckPointRights.Control = this.checkEditDoubleUseOfCredentialCheckPointRights;
         this.itemDoubleUseOfCredentialCheckPointRights.CustomizationFormText = "itemCheckPointRights";
         this.itemDoubleUseOfCredentialCheckPointRights.Location = new System.Drawing.Point(0, 26);
         this.itemDoubleUseOfCredentialCheckPointRights.Name = "itemDoubleUseOfCredentialCheckPointRights";
         this.itemDoubleUseOfCredentialCheckPointRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialCheckPointRights.Size = new System.Drawing.Size(513, 26);
         this.itemDoubleUseOfCredentialCheckPointRights.Text = "itemCheckPointRights";
         this.itemDoubleUseOfCredentialCheckPointRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemDoubleUseOfCredentialCheckObjectRights
         // 
         this.itemDoubleUseOfCredentialCheckObjectRights.Control = this.checkEditDoubleUseOfCredentialCheckObjectRights;
         this.itemDoubleUseOfCredentialCheckObjectRights.CustomizationFormText = "itemCheckObjectRights";
         this.itemDoubleUseOfCredentialCheckObjectRights.Location = new System.Drawing.Point(0, 52);
         this.itemDoubleUseOfCredentialCheckObjectRights.Name = "itemDoubleUseOfCredentialCheckObjectRights";
         this.itemDoubleUseOfCredentialCheckObjectRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialCheckObjectRights.Size = new System.Drawing.Size(513, 26);
         this.itemDoubleUseOfCredentialCheckObjectRights.Text = "itemCheckObjectRights";
         this.itemDoubleUseOfCredentialCheckObjectRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemDoubleUseOfCredentialCheckParameterRights
         // 
         this.itemDoubleUseOfCredentialCheckParameterRights.Control = this.checkEditDoubleUseOfCredentialCheckParameterRights;
         this.itemDoubleUseOfCredentialCheckParameterRights.CustomizationFormText = "itemCheckParameterRights";
         this.itemDoubleUseOfCredentialCheckParameterRights.Location = new System.Drawing.Point(0, 78);
         this.itemDoubleUseOfCredentialCheckParameterRights.Name = "itemDoubleUseOfCredentialCheckParameterRights";
         this.itemDoubleUseOfCredentialCheckParameterRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemDoubleUseOfCredentialCheckParameterRights.Size = new System.Drawing.Size(513, 26);
         this.itemDoubleUseOfCredentialCheckParameterRights.Text = "itemCheckParameterRights";
         this.itemDoubleUseOfCredentialCheckParameterRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupCardInserted
         // 
         this.groupCardInserted.CustomizationFormText = "Card Inserted";
         this.groupCardInserted.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.groupCardInsertedInteractiveOptions,
            this.groupCardInsertedAuthorizationSettings});
         this.groupCardInserted.Location = new System.Drawing.Point(0, 0);
         this.groupCardInserted.Name = "groupCardInserted";
         this.groupCardInserted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupCardInserted.Size = new System.Drawing.Size(544, 199);
         this.groupCardInserted.Text = "Card Inserted";
         // 
         // layoutControlGroup5
         // 
         this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
         this.layoutControlGroup5.GroupBordersVisible = false;
         this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCardInsertedActionType,
            this.itemCardInsertedAction,
            this.itemCardInsertedParameter,
            this.itemCardInsertedObject,
            this.itemCardInsertedRaiseEvents});
         this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
         this.layoutControlGroup5.Name = "layoutControlGroup5";
         this.layoutControlGroup5.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
         this.layoutControlGroup5.Size = new System.Drawing.Size(544, 138);
         // 
         // itemCardInsertedActionType
         // 
         this.itemCardInsertedActionType.Control = this.cmbCardInsertedType;
         this.itemCardInsertedActionType.CustomizationFormText = "itemActionType";
         this.itemCardInsertedActionType.Location = new System.Drawing.Point(0, 0);
         this.itemCardInsertedActionType.Name = "itemCardInsertedActionType";
         this.itemCardInsertedActionType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedActionType.Size = new System.Drawing.Size(544, 28);
         this.itemCardInsertedActionType.Text = "itemActionType";
         this.itemCardInsertedActionType.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemCardInsertedAction
         // 
         this.itemCardInsertedAction.Control = this.cmbCardInserted;
         this.itemCardInsertedAction.CustomizationFormText = "itemAction";
         this.itemCardInsertedAction.Location = new System.Drawing.Point(0, 28);
         this.itemCardInsertedAction.Name = "itemCardInsertedAction";
         this.itemCardInsertedAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedAction.Size = new System.Drawing.Size(544, 28);
         this.itemCardInsertedAction.Text = "itemAction";
         this.itemCardInsertedAction.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemCardInsertedParameter
         // 
         this.itemCardInsertedParameter.Control = this.lueCardInsertedParameter;
         this.itemCardInsertedParameter.CustomizationFormText = "itemParameter";
         this.itemCardInsertedParameter.Location = new System.Drawing.Point(0, 56);
         this.itemCardInsertedParameter.Name = "itemCardInsertedParameter";
         this.itemCardInsertedParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedParameter.Size = new System.Drawing.Size(544, 28);
         this.itemCardInsertedParameter.Text = "itemParameter";
         this.itemCardInsertedParameter.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemCardInsertedObject
         // 
         this.itemCardInsertedObject.Control = this.lueCardInsertedObject;
         this.itemCardInsertedObject.CustomizationFormText = "itemObject";
         this.itemCardInsertedObject.Location = new System.Drawing.Point(0, 84);
         this.itemCardInsertedObject.Name = "itemCardInsertedObject";
         this.itemCardInsertedObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedObject.Size = new System.Drawing.Size(544, 28);
         this.itemCardInsertedObject.Text = "itemObject";
         this.itemCardInsertedObject.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemCardInsertedRaiseEvents
         // 
         this.itemCardInsertedRaiseEvents.Control = this.checkEditCardInsertedRaiseEvents;
         this.itemCardInsertedRaiseEvents.CustomizationFormText = "itemRaiseEvents";
         this.itemCardInsertedRaiseEvents.Location = new System.Drawing.Point(0, 112);
         this.itemCardInsertedRaiseEvents.Name = "itemCardInsertedRaiseEvents";
         this.itemCardInsertedRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedRaiseEvents.Size = new System.Drawing.Size(544, 26);
         this.itemCardInsertedRaiseEvents.Text = "itemRaiseEvents";
         this.itemCardInsertedRaiseEvents.TextSize = new System.Drawing.Size(79, 13);
         // 
         // groupCardInsertedInteractiveOptions
         // 
         this.groupCardInsertedInteractiveOptions.CustomizationFormText = "groupCardInsertedInteractiveOptions";
         this.groupCardInsertedInteractiveOptions.ExpandButtonVisible = true;
         this.groupCardInsertedInteractiveOptions.Expanded = false;
         this.groupCardInsertedInteractiveOptions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupCardInsertedInteractiveOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCardInsertedAllowEnterFunctionCode,
            this.itemCardInsertedAllowEnterObjectID,
            this.itemCardInsertedAllowEnterParameterValue});
         this.groupCardInsertedInteractiveOptions.Location = new System.Drawing.Point(0, 168);
         this.groupCardInsertedInteractiveOptions.Name = "groupCardInsertedInteractiveOptions";
         this.groupCardInsertedInteractiveOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupCardInsertedInteractiveOptions.Size = new System.Drawing.Size(544, 31);
         this.groupCardInsertedInteractiveOptions.Tag = "1";
         // 
         // itemCardInsertedAllowEnterFunctionCode
         // 
         this.itemCardInsertedAllowEnterFunctionCode.Control = this.checkEditCardInsertedAllowEnterFunctionCode;
         this.itemCardInsertedAllowEnterFunctionCode.CustomizationFormText = "itemCardInsertedAllowEnterFunctionCode";
         this.itemCardInsertedAllowEnterFunctionCode.Location = new System.Drawing.Point(0, 0);
         this.itemCardInsertedAllowEnterFunctionCode.Name = "itemCardInsertedAllowEnterFunctionCode";
         this.itemCardInsertedAllowEnterFunctionCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedAllowEnterFunctionCode.Size = new System.Drawing.Size(513, 26);
         this.itemCardInsertedAllowEnterFunctionCode.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardInsertedAllowEnterObjectID
         // 
         this.itemCardInsertedAllowEnterObjectID.Control = this.checkEditCardInsertedAllowEnterObjectID;
         this.itemCardInsertedAllowEnterObjectID.CustomizationFormText = "itemCardInsertedAllowEnterObjectID";
         this.itemCardInsertedAllowEnterObjectID.Location = new System.Drawing.Point(0, 26);
         this.itemCardInsertedAllowEnterObjectID.Name = "itemCardInsertedAllowEnterObjectID";
         this.itemCardInsertedAllowEnterObjectID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedAllowEnterObjectID.Size = new System.Drawing.Size(513, 26);
         this.itemCardInsertedAllowEnterObjectID.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardInsertedAllowEnterParameterValue
         // 
         this.itemCardInsertedAllowEnterParameterValue.Control = this.checkEditCardInsertedAllowEnterParameterValue;
         this.itemCardInsertedAllowEnterParameterValue.CustomizationFormText = "itemCardInsertedAllowEnterParameterValue";
         this.itemCardInsertedAllowEnterParameterValue.Location = new System.Drawing.Point(0, 52);
         this.itemCardInsertedAllowEnterParameterValue.Name = "itemCardInsertedAllowEnterParameterValue";
         this.itemCardInsertedAllowEnterParameterValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedAllowEnterParameterValue.Size = new System.Drawing.Size(513, 26);
         this.itemCardInsertedAllowEnterParameterValue.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupCardInsertedAuthorizationSettings
         // 
         this.groupCardInsertedAuthorizationSettings.CustomizationFormText = "groupAuthorizationSettings";
         this.groupCardInsertedAuthorizationSettings.ExpandButtonVisible = true;
         this.groupCardInsertedAuthorizationSettings.Expanded = false;
         this.groupCardInsertedAuthorizationSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupCardInsertedAuthorizationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCardInsertedCheckRights,
            this.itemCardInsertedCheckObjectRights,
            this.itemCardInsertedCheckParameterRights,
            this.itemCardInsertedCheckPointRights});
         this.groupCardInsertedAuthorizationSettings.Location = new System.Drawing.Point(0, 138);
         this.groupCardInsertedAuthorizationSettings.Name = "groupCardInsertedAuthorizationSettings";
         this.groupCardInsertedAuthorizationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupCardInsertedAuthorizationSettings.Size = new System.Drawing.Size(544, 30);
         this.groupCardInsertedAuthorizationSettings.Tag = "0";
         this.groupCardInsertedAuthorizationSettings.Text = "groupAuthorizationSettings";
         // 
         // itemCardInsertedCheckRights
         // 
         this.itemCardInsertedCheckRights.Control = this.checkEditCardInsertedCheckRights;
         this.itemCardInsertedCheckRights.CustomizationFormText = "itemCheckRights";
         this.itemCardInsertedCheckRights.Location = new System.Drawing.Point(0, 0);
         this.itemCardInsertedCheckRights.Name = "itemCardInsertedCheckRights";
         this.itemCardInsertedCheckRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedCheckRights.Size = new System.Drawing.Size(513, 26);
         this.itemCardInsertedCheckRights.Text = "itemCheckRights";
         this.itemCardInsertedCheckRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardInsertedCheckObjectRights
         // 
         this.itemCardInsertedCheckObjectRights.Control = this.checkEditCardInsertedCheckObjectRights;
         this.itemCardInsertedCheckObjectRights.CustomizationFormText = "itemCheckObjectRights";
         this.itemCardInsertedCheckObjectRights.Location = new System.Drawing.Point(0, 52);
         this.itemCardInsertedCheckObjectRights.Name = "itemCardInsertedCheckObjectRights";
         this.itemCardInsertedCheckObjectRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedCheckObjectRights.Size = new System.Drawing.Size(513, 26);
         this.itemCardInsertedCheckObjectRights.Text = "itemCheckObjectRights";
         this.itemCardInsertedCheckObjectRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardInsertedCheckParameterRights
         // 
         this.itemCardInsertedCheckParameterRights.Control = this.checkEditCardInsertedCheckParameterRights;
         this.itemCardInsertedCheckParameterRights.CustomizationFormText = "itemCheckParameterRights";
         this.itemCardInsertedCheckParameterRights.Location = new System.Drawing.Point(0, 78);
         this.itemCardInsertedCheckParameterRights.Name = "itemCardInsertedCheckParameterRights";
         this.itemCardInsertedCheckParameterRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedCheckParameterRights.Size = new System.Drawing.Size(513, 26);
         this.itemCardInsertedCheckParameterRights.Text = "itemCheckParameterRights";
         this.itemCardInsertedCheckParameterRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardInsertedCheckPointRights
         // 
         this.itemCardInsertedCheckPointRights.Control = this.checkEditCardInsertedCheckPointRights;
         this.itemCardInsertedCheckPointRights.CustomizationFormText = "itemCheckPointRights";
         this.itemCardInsertedCheckPointRights.Location = new System.Drawing.Point(0, 26);
         this.itemCardInsertedCheckPointRights.Name = "itemCardInsertedCheckPointRights";
         this.itemCardInsertedCheckPointRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardInsertedCheckPointRights.Size = new System.Drawing.Size(513, 26);
         this.itemCardInsertedCheckPointRights.Text = "itemCheckPointRights";
         this.itemCardInsertedCheckPointRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupCardRemoved
         // 
         this.groupCardRemoved.CustomizationFormText = "Card Removed";
         this.groupCardRemoved.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.groupCardRemovedInteractiveOptions,
            this.groupCardRemovedAuthorizationSettings});
         this.groupCardRemoved.Location = new System.Drawing.Point(0, 0);
         this.groupCardRemoved.Name = "groupCardRemoved";
         this.groupCardRemoved.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupCardRemoved.Size = new System.Drawing.Size(544, 199);
         this.groupCardRemoved.Text = "Card Removed";
         // 
         // layoutControlGroup6
         // 
         this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
         this.layoutControlGroup6.GroupBordersVisible = false;
         this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCardRemovedActionType,
            this.itemCardRemovedAction,
            this.itemCardRemovedParameter,
            this.itemCardRemovedObject,
            this.itemCardRemovedRaiseEvents});
         this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
         this.layoutControlGroup6.Name = "layoutControlGroup6";
         this.layoutControlGroup6.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
         this.layoutControlGroup6.Size = new System.Drawing.Size(544, 138);
         // 
         // itemCardRemovedActionType
         // 
         this.itemCardRemovedActionType.Control = this.cmbCardRemovedType;
         this.itemCardRemovedActionType.CustomizationFormText = "itemActionType";
         this.itemCardRemovedActionType.Location = new System.Drawing.Point(0, 0);
         this.itemCardRemovedActionType.Name = "itemCardRemovedActionType";
         this.itemCardRemovedActionType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedActionType.Size = new System.Drawing.Size(544, 28);
         this.itemCardRemovedActionType.Text = "itemActionType";
         this.itemCardRemovedActionType.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemCardRemovedAction
         // 
         this.itemCardRemovedAction.Control = this.cmbCardRemoved;
         this.itemCardRemovedAction.CustomizationFormText = "itemAction";
         this.itemCardRemovedAction.Location = new System.Drawing.Point(0, 28);
         this.itemCardRemovedAction.Name = "itemCardRemovedAction";
         this.itemCardRemovedAction.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedAction.Size = new System.Drawing.Size(544, 28);
         this.itemCardRemovedAction.Text = "itemAction";
         this.itemCardRemovedAction.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemCardRemovedParameter
         // 
         this.itemCardRemovedParameter.Control = this.lueCardRemovedParameter;
         this.itemCardRemovedParameter.CustomizationFormText = "itemParameter";
         this.itemCardRemovedParameter.Location = new System.Drawing.Point(0, 56);
         this.itemCardRemovedParameter.Name = "itemCardRemovedParameter";
         this.itemCardRemovedParameter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedParameter.Size = new System.Drawing.Size(544, 28);
         this.itemCardRemovedParameter.Text = "itemParameter";
         this.itemCardRemovedParameter.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemCardRemovedObject
         // 
         this.itemCardRemovedObject.Control = this.lueCardRemovedObject;
         this.itemCardRemovedObject.CustomizationFormText = "itemObject";
         this.itemCardRemovedObject.Location = new System.Drawing.Point(0, 84);
         this.itemCardRemovedObject.Name = "itemCardRemovedObject";
         this.itemCardRemovedObject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedObject.Size = new System.Drawing.Size(544, 28);
         this.itemCardRemovedObject.Text = "itemObject";
         this.itemCardRemovedObject.TextSize = new System.Drawing.Size(79, 13);
         // 
         // itemCardRemovedRaiseEvents
         // 
         this.itemCardRemovedRaiseEvents.Control = this.checkEditCardRemovedRaiseEvents;
         this.itemCardRemovedRaiseEvents.CustomizationFormText = "itemRaiseEvents";
         this.itemCardRemovedRaiseEvents.Location = new System.Drawing.Point(0, 112);
         this.itemCardRemovedRaiseEvents.Name = "itemCardRemovedRaiseEvents";
         this.itemCardRemovedRaiseEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedRaiseEvents.Size = new System.Drawing.Size(544, 26);
         this.itemCardRemovedRaiseEvents.Text = "itemRaiseEvents";
         this.itemCardRemovedRaiseEvents.TextSize = new System.Drawing.Size(79, 13);
         // 
         // groupCardRemovedInteractiveOptions
         // 
         this.groupCardRemovedInteractiveOptions.CustomizationFormText = "groupCardRemovedInteractiveOptions";
         this.groupCardRemovedInteractiveOptions.ExpandButtonVisible = true;
         this.groupCardRemovedInteractiveOptions.Expanded = false;
         this.groupCardRemovedInteractiveOptions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupCardRemovedInteractiveOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCardRemovedAllowEnterFunctionCode,
            this.itemCardRemovedAllowEnterObjectID,
            this.itemCardRemovedAllowEnterParameterValue});
         this.groupCardRemovedInteractiveOptions.Location = new System.Drawing.Point(0, 168);
         this.groupCardRemovedInteractiveOptions.Name = "groupCardRemovedInteractiveOptions";
         this.groupCardRemovedInteractiveOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupCardRemovedInteractiveOptions.Size = new System.Drawing.Size(544, 31);
         this.groupCardRemovedInteractiveOptions.Tag = "1";
         // 
         // itemCardRemovedAllowEnterFunctionCode
         // 
         this.itemCardRemovedAllowEnterFunctionCode.Control = this.checkEditCardRemovedAllowEnterFunctionCode;
         this.itemCardRemovedAllowEnterFunctionCode.CustomizationFormText = "itemCardRemovedAllowEnterFunctionCode";
         this.itemCardRemovedAllowEnterFunctionCode.Location = new System.Drawing.Point(0, 0);
         this.itemCardRemovedAllowEnterFunctionCode.Name = "itemCardRemovedAllowEnterFunctionCode";
         this.itemCardRemovedAllowEnterFunctionCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedAllowEnterFunctionCode.Size = new System.Drawing.Size(513, 26);
         this.itemCardRemovedAllowEnterFunctionCode.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardRemovedAllowEnterObjectID
         // 
         this.itemCardRemovedAllowEnterObjectID.Control = this.checkEditCardRemovedAllowEnterObjectID;
         this.itemCardRemovedAllowEnterObjectID.CustomizationFormText = "itemCardRemovedAllowEnterObjectID";
         this.itemCardRemovedAllowEnterObjectID.Location = new System.Drawing.Point(0, 26);
         this.itemCardRemovedAllowEnterObjectID.Name = "itemCardRemovedAllowEnterObjectID";
         this.itemCardRemovedAllowEnterObjectID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedAllowEnterObjectID.Size = new System.Drawing.Size(513, 26);
         this.itemCardRemovedAllowEnterObjectID.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardRemovedAllowEnterParameterValue
         // 
         this.itemCardRemovedAllowEnterParameterValue.Control = this.checkEditCardRemovedAllowEnterParameterValue;
         this.itemCardRemovedAllowEnterParameterValue.CustomizationFormText = "itemCardRemovedAllowEnterParameterValue";
         this.itemCardRemovedAllowEnterParameterValue.Location = new System.Drawing.Point(0, 52);
         this.itemCardRemovedAllowEnterParameterValue.Name = "itemCardRemovedAllowEnterParameterValue";
         this.itemCardRemovedAllowEnterParameterValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedAllowEnterParameterValue.Size = new System.Drawing.Size(513, 26);
         this.itemCardRemovedAllowEnterParameterValue.TextSize = new System.Drawing.Size(259, 13);
         // 
         // groupCardRemovedAuthorizationSettings
         // 
         this.groupCardRemovedAuthorizationSettings.CustomizationFormText = "groupAuthorizationSettings";
         this.groupCardRemovedAuthorizationSettings.ExpandButtonVisible = true;
         this.groupCardRemovedAuthorizationSettings.Expanded = false;
         this.groupCardRemovedAuthorizationSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
         this.groupCardRemovedAuthorizationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCardRemovedCheckRights,
            this.itemCardRemovedCheckObjectRights,
            this.itemCardRemovedCheckPointRights,
            this.itemCardRemovedCheckParameterRights});
         this.groupCardRemovedAuthorizationSettings.Location = new System.Drawing.Point(0, 138);
         this.groupCardRemovedAuthorizationSettings.Name = "groupCardRemovedAuthorizationSettings";
         this.groupCardRemovedAuthorizationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupCardRemovedAuthorizationSettings.Size = new System.Drawing.Size(544, 30);
         this.groupCardRemovedAuthorizationSettings.Tag = "0";
         this.groupCardRemovedAuthorizationSettings.Text = "groupAuthorizationSettings";
         // 
         // itemCardRemovedCheckRights
         // 
         this.itemCardRemovedCheckRights.Control = this.checkEditCardRemovedCheckRights;
         this.itemCardRemovedCheckRights.CustomizationFormText = "itemCheckRights";
         this.itemCardRemovedCheckRights.Location = new System.Drawing.Point(0, 0);
         this.itemCardRemovedCheckRights.Name = "itemCardRemovedCheckRights";
         this.itemCardRemovedCheckRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedCheckRights.Size = new System.Drawing.Size(513, 26);
         this.itemCardRemovedCheckRights.Text = "itemCheckRights";
         this.itemCardRemovedCheckRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardRemovedCheckObjectRights
         // 
         this.itemCardRemovedCheckObjectRights.Control = this.checkEditCardRemovedCheckObjectRights;
         this.itemCardRemovedCheckObjectRights.CustomizationFormText = "itemCheckObjectRights";
         this.itemCardRemovedCheckObjectRights.Location = new System.Drawing.Point(0, 52);
         this.itemCardRemovedCheckObjectRights.Name = "itemCardRemovedCheckObjectRights";
         this.itemCardRemovedCheckObjectRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedCheckObjectRights.Size = new System.Drawing.Size(513, 26);
         this.itemCardRemovedCheckObjectRights.Text = "itemCheckObjectRights";
         this.itemCardRemovedCheckObjectRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardRemovedCheckPointRights
         // 
         this.itemCardRemovedCheckPointRights.Control = this.checkEditCardRemovedCheckPointRights;
         this.itemCardRemovedCheckPointRights.CustomizationFormText = "itemCheckPointRights";
         this.itemCardRemovedCheckPointRights.Location = new System.Drawing.Point(0, 26);
         this.itemCardRemovedCheckPointRights.Name = "itemCardRemovedCheckPointRights";
         this.itemCardRemovedCheckPointRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedCheckPointRights.Size = new System.Drawing.Size(513, 26);
         this.itemCardRemovedCheckPointRights.Text = "itemCheckPointRights";
         this.itemCardRemovedCheckPointRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // itemCardRemovedCheckParameterRights
         // 
         this.itemCardRemovedCheckParameterRights.Control = this.checkEditCardRemovedCheckParameterRights;
         this.itemCardRemovedCheckParameterRights.CustomizationFormText = "itemCheckParameterRights";
         this.itemCardRemovedCheckParameterRights.Location = new System.Drawing.Point(0, 78);
         this.itemCardRemovedCheckParameterRights.Name = "itemCardRemovedCheckParameterRights";
         this.itemCardRemovedCheckParameterRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCardRemovedCheckParameterRights.Size = new System.Drawing.Size(513, 26);
         this.itemCardRemovedCheckParameterRights.Text = "itemCheckParameterRights";
         this.itemCardRemovedCheckParameterRights.TextSize = new System.Drawing.Size(259, 13);
         // 
         // layoutControlItem4
         // 
         this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
         this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
         this.layoutControlItem4.Name = "layoutControlItem4";
         this.layoutControlItem4.Size = new System.Drawing.Size(0, 0);
         this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
         // 
         // layoutControlItem5
         // 
         this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
         this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
         this.layoutControlItem5.Name = "layoutControlItem5";
         this.layoutControlItem5.Size = new System.Drawing.Size(0, 0);
         this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 20);
         // 
         // layoutControlItem6
         // 
         this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
         this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
         this.layoutControlItem6.Name = "layoutControlItem6";
         this.layoutControlItem6.Size = new System.Drawing.Size(0, 0);
         this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 20);
         // 
         // AccessPointLoggingOptionsControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.LayoutControl);
         this.Name = "AccessPointLoggingOptionsControl";
         this.Size = new System.Drawing.Size(558, 234);
         ((System.ComponentModel.ISupportInitialize)(this.LayoutControl)).EndInit();
         this.LayoutControl.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedAllowEnterParameterValue.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedAllowEnterObjectID.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedAllowEnterFunctionCode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedAllowEnterParameterValue.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedAllowEnterObjectID.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedAllowEnterFunctionCode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialAllowEnterParameterValue.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialAllowEnterObjectID.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialAllowEnterFunctionCode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadAllowEnterParameterValue.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadAllowEnterObjectID.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadAllowEnterFunctionCode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadAllowEnterParameterValue.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadAllowEnterObjectID.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadAllowEnterFunctionCode.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCardRemovedObject.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCardInsertedObject.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueDoubleUseOfCredentialObject.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueExtendedCardReadObject.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueShortCardReadObject.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCardRemovedParameter.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueCardInsertedParameter.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueDoubleUseOfCredentialParameter.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueExtendedCardReadParameter.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lueShortCardReadParameter.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedCheckParameterRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedCheckObjectRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedCheckPointRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedCheckRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardRemovedRaiseEvents.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedCheckParameterRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedCheckObjectRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedCheckPointRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedCheckRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditCardInsertedRaiseEvents.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialCheckParameterRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialCheckObjectRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialCheckPointRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialCheckRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditDoubleUseOfCredentialRaiseEvents.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadCheckParameterRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadCheckObjectRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadCheckPointRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadCheckRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditExtendedCardReadRaiseEvents.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadCheckParameterRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadCheckRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadCheckObjectRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadCheckPointRights.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditShortCardReadRaiseEvents.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCardRemoved.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCardRemovedType.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCardInserted.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbCardInsertedType.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbDoubleUseOfCredentialType.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbExtendedCardReadType.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbShortCardReadType.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbExtendedCardRead.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbDoubleUseOfCredential.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbShortCardRead.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupShortCardRead)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadActionType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadAction)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadParameter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadObject)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadRaiseEvents)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupShortCardReadAuthorizationSettings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadCheckRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadCheckPointRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadCheckObjectRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadCheckParameterRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupShortCardReadInteractiveOptions)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadAllowEnterFunctionCode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadAllowEnterObjectID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemShortCardReadAllowEnterParameterValue)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupExtendedCardRead)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadActionType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadAction)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadParameter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadObject)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadRaiseEvents)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupExtendedCardReadInteractiveOptions)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadAllowEnterFunctionCode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadAllowEnterObjectID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadAllowEnterParameterValue)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupExtendedCardReadAuthorizationSettings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadCheckRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadCheckPointRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadCheckObjectRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemExtendedCardReadCheckParameterRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupDoubleUseOfCredential)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialActionType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialAction)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialParameter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialObject)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialRaiseEvents)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupDoubleUseOfCredentialInteractiveOptions)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialAllowEnterFunctionCode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialAllowEnterObjectID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialAllowEnterParameterValue)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupDoubleUseOfCredentialAuthorizationSettings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialCheckRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialCheckPointRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialCheckObjectRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemDoubleUseOfCredentialCheckParameterRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardInserted)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedActionType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedAction)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedParameter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedObject)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedRaiseEvents)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardInsertedInteractiveOptions)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedAllowEnterFunctionCode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedAllowEnterObjectID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedAllowEnterParameterValue)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardInsertedAuthorizationSettings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedCheckRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedCheckObjectRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedCheckParameterRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardInsertedCheckPointRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardRemoved)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedActionType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedAction)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedParameter)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedObject)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedRaiseEvents)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardRemovedInteractiveOptions)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedAllowEnterFunctionCode)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedAllowEnterObjectID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedAllowEnterParameterValue)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupCardRemovedAuthorizationSettings)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedCheckRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedCheckObjectRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedCheckPointRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCardRemovedCheckParameterRights)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
