namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessConfigurationTreeView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            portProfileRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnPortProfileRootOpen),
            new DevExpress.XtraBars.LinkPersistInfo(btnPortProfileRootAdd, true)});
            this.portProfileRootMenu.Manager = this.barManager;
            this.portProfileRootMenu.Name = "portProfileRootMenu";
            // 
            // btnPortProfileRootOpen
            // 
            this.btnPortProfileRootOpen.Caption = "Open";
            this.btnPortProfileRootOpen.Id = 5;
            this.btnPortProfileRootOpen.ImageOptions.ImageIndex = 2;
            this.btnPortProfileRootOpen.Name = "btnPortProfileRootOpen";
            this.btnPortProfileRootOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortProfileRootOpenItemClick);
            // 
            // btnPortProfileRootAdd
            // 
            this.btnPortProfileRootAdd.Caption = "Add";
            this.btnPortProfileRootAdd.Id = 6;
            this.btnPortProfileRootAdd.ImageOptions.ImageIndex = 3;
            this.btnPortProfileRootAdd.Name = "btnPortProfileRootAdd";
            this.btnPortProfileRootAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPortProfileRootAddItemClick);            
            // 
            // AccessConfigurationTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessConfigurationTreeView";
            this.Size = new System.Drawing.Size(360, 800);
            ((System.ComponentModel.ISupportInitialize)(this.accessUserPersonMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserGroupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserAssetMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessCredentialRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsBasicRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessCredentialAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.networkMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialDataInputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerPointsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerDoorsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerReadersMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerInputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerOutputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.credentialFactorMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceObjectMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerDevicesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserPersonRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fingerprintDeviceRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fingerprintDeviceMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserAssetRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationPolicyRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationPolicyMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationFactorTypeMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authenticationFactorTypeRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialEventsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneEntryPointsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneExitPointsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsRulesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsRuleMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.armingPointsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointDoorsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointOutputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointInputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointCredentialDataInputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointInputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointCredentialDataInputAssignMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointCredentialDataInputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorInputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorInputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorOutputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorOutputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneOutputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneOutputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneInputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneInputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointOutputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneOutputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneOutputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneInputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneInputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserPersonCredentialsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserPersonCredentialMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorCredentialsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserVisitorCredentialMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessControllerFunctionKeysMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.functionKeyMenu)).EndInit();            
            ((System.ComponentModel.ISupportInitialize)(this.accessPointFunctionKeysMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessPointFunctionKeyMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorFunctionKeysMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorFunctionKeyMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneFunctionKeysMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneFunctionKeyMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneFunctionKeysMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmZoneFunctionKeyMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessDoorGroupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automationPointGroupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsGroupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserAssetCredentialMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessUserAssetCredentialsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessZoneInternalPointsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayLinePopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandRemoteCommandMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandRemoteCommandsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandControlCommandMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandControlCommandsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compositeCommandRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneEntryPointsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneExitPointsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneInternalPointsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perimeterZoneAssignedPointMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsGroupRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accessRightsAdvancedRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posTerminalMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posTerminalRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.feederMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualControllerDevicesRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualControllerDeviceMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireTerminalMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hireTerminalRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integraTerminalMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalFunctionKeyMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalFunctionKeysMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalInputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalInputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalOutputMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualTerminalOutputsMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otisTerminalMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otisTerminalRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyDepositorTerminalMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galaxyTerminalMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portTerminalMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portTerminalRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portProfileMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portProfileRootMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
