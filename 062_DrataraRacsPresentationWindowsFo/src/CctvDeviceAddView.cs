/*
 * Builds a DevExpress form for entering a CCTV device's connection settings: name, description,
 * provider, address and port, RTSP address and port, SSL, an SDK folder and log-on credentials.
 * Designer-wired edit and click handlers pass each user action to an On... method, which forwards
 * it to EventsHandler when one is set. That handler drives the form back through the Set, Fill and
 * ShowHide methods and reads the entries through getters, several of which return null while their
 * row is hidden or another provider is shown. SetCommandState filters command states before the
 * base class applies them.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Services.Dialogs;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using ListItem = Dratara.Domain.Core.Entities.ListItem;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The OK and Cancel buttons, error label, layoutControlBase and controlIdExtender used in
    /// InitializeComponent are not declared here, so they come from AddView.
    /// </summary>
    public class CctvDeviceAddView : AddView, ICctvDeviceAddView
    {
        /// <summary>
        /// SetCommandState handles these codes itself: a command with code 1 never reaches the base
        /// class, and a command with code 3 only makes the RTSP address box read-only.
        /// </summary>
        private const short IgnoredCommandCode = 1;
        private const short TestConnectionCommandCode = 3;

        /// <summary>
        /// Created in InitIxdalinSdkPathEditor and written only through
        /// IxdalinSdkFilePathHelpTooltipText.
        /// </summary>
        private DevExpress.Utils.ToolTipItem _ixdalinSdkFilePathToolTipItem;
        public CctvDeviceAddView() : base()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it indexes editSdkPath's buttons, which the
            // designer code creates as a plain button at index 0 and a glyph button at index 1.
            this.InitIxdalinSdkPathEditor();
        }

        /// <summary>
        /// Wires the folder button and sets up the help button. The editor's TextEditStyle is
        /// HideTextEditor, so the user does not type the path; it arrives through SetSdkPath.
        /// </summary>
        private void InitIxdalinSdkPathEditor()
        {
            // Button 0 leads through SelectIxdalinPathBtnClick to
            // EventsHandler.OnSelectPathClicked; ShowOpenFolderDialog and SetSdkPath are the
            // members a handler can use to pick a folder and show it.
            this.editSdkPath.Properties.Buttons[0].Click += SelectIxdalinPathBtnClick;

            this.editSdkPath.Properties.Buttons[1].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.editSdkPath.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["help_circle"];
            this.editSdkPath.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
            // IxdalinSdkFilePathHelpTooltipText writes into this item, so that setter relies on the
            // constructor having created it.
            this._ixdalinSdkFilePathToolTipItem = new DevExpress.Utils.ToolTipItem();
            this.editSdkPath.Properties.Buttons[1].SuperTip.Items.Add(this._ixdalinSdkFilePathToolTipItem);
        }

        #region Event Handers

        /// <summary>
        /// Each handler in this region only calls the matching public On... method, so a user
        /// action and a direct call on the interface reach EventsHandler the same way.
        /// </summary>
        private void TxtAddressEditValueChanged(object sender, EventArgs e)
        {
            OnAddressChanged();
        }

        private void SpinPortEditValueChanged(object sender, EventArgs e)
        {
            OnPortChanged();
        }

        private void TxtAdditionalParametersEditValueChanged(object sender, EventArgs e)
        {
            OnAdditionalParametersChanged();
        }

        private void TxtUserEditValueChanged(object sender, EventArgs e)
        {
            OnUserChanged();
        }


        private void TxtPasswordEditValueChanged(object sender, EventArgs e)
        {
            OnPasswordChanged();
        }

        private void BtnChangeProviderClick(object sender, EventArgs e)
        {
            OnChangeProviderCommand();
        }

        private void BtnTestDriverClick(object sender, EventArgs e)
        {
            OnTestProviderCommand();
        }

        private void BtnDiscoveryClick(object sender, EventArgs e)
        {
            OnDiscoveryDevicesCommand();
        }

        private void CmbAuthenticationEditValueChanged(object sender, EventArgs e)
        {
            OnAuthenticateTypeChanged();
        }

        /// <summary>
        /// This handler is attached in InitIxdalinSdkPathEditor, not in the designer code.
        /// </summary>
        private void SelectIxdalinPathBtnClick(object sender, EventArgs e)
        {
            OnSelectPathClicked();
        }


        #endregion



        #region CommandManager

        /// <summary>
        /// commandState is not consulted for the two intercepted codes. Example: a command with
        /// code 3 in any state sets txtRtspAddress read-only and returns, while a command with code
        /// 2 falls through to base.SetCommandState.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case IgnoredCommandCode:
                    return;
                case TestConnectionCommandCode:
                    this.txtRtspAddress.Properties.ReadOnly = true;
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        #endregion

        /// <summary>
        /// Empties the text boxes and sets spinPort's EditValue to default, which for an object is
        /// null. editSdkPath, spinRtspPort, chlSsl and CmbAuthentication keep their values.
        /// </summary>
        public override void ClearControls()
        {
            this.txtName.Text = string.Empty;
            this.txtProvider.Text = string.Empty;
            this.txtAddress.Text = string.Empty;
            this.spinPort.EditValue = default;
            this.txtDescription.Text = string.Empty;
            this.txtAdditionalParameters.Text = string.Empty;
            this.txtRtspAddress.Text = string.Empty;
            this.txtUser.Text = string.Empty;
            this.txtPassword.Text = string.Empty;
        }

        /// <summary>
        /// Passes the result to the base ShowErrors together with the controls it may mark. The
        /// RTSP, additional-parameter, password and authentication fields are not in this array.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new System.Windows.Forms.Control[]
            {
                this.txtName, this.txtProvider, this.txtAddress, this.spinPort, this.txtDescription, this.txtUser, this.editSdkPath
            });
        }

        #region ICctvDeviceAddView Implementation

        /// <summary>
        /// Hides the base property with the CCTV-specific interface. The getter casts, so a base
        /// handler of another type throws InvalidCastException here, and every On... forwarder
        /// below reads through this getter.
        /// </summary>
        public new ICctvDeviceAddViewEvents EventsHandler
        {
            get => (ICctvDeviceAddViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void SetProviderName(string providerName)
        {
            this.txtProvider.Text = providerName;
        }

        public void SetProviderPort(int providerPort)
        {
            this.spinPort.Value = providerPort;
        }

        /// <summary>
        /// RtspPort reads spinRtspPort only while itemRtspPort is visible, so a default set here is
        /// not reported after ShowHideRtspPort(false).
        /// </summary>
        public void SetProviderDefaultRtspPort(int providerRtspPort)
        {
            this.spinRtspPort.Value = providerRtspPort;
        }

        public void ShowHideDiscoveryButton(bool show)
        {
            this.itemButtonDiscovery.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Each ShowHide method toggles a layout item's caption and visibility together. The
        /// visibility is also read as state: SslEnabled and RtspPort check for
        /// LayoutVisibility.Always before reading their controls.
        /// </summary>
        public void ShowHideUserField(bool show)
        {
            this.itemUser.TextVisible = show;
            this.itemUser.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        public void ShowHideAuthenticationTypeCombo(bool show)
        {
            this.itemAuthentication.TextVisible = show;
            this.itemAuthentication.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowHideAdditionalParametersTextBox(bool show)
        {
            this.itemAdditionalParameters.TextVisible = show;
            this.itemAdditionalParameters.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        public void ShowHideRtspAddressTextBox(bool show)
        {
            this.itemRtspAddress.TextVisible = show;
            this.itemRtspAddress.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        public void ShowHidePortTextBox(bool show)
        {
            this.itemPort.TextVisible = show;
            this.itemPort.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowHideSslCheckBox(bool show)
        {
            this.itemSsl.TextVisible = show;
            this.itemSsl.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowHideRtspPort(bool show)
        {
            this.itemRtspPort.TextVisible = show;
            this.itemRtspPort.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Path does not look at this row's visibility; it depends on the provider name alone.
        /// </summary>
        public void ShowHidePathEdit(bool show)
        {
            this.itemSdkPath.TextVisible = show;
            this.itemSdkPath.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }


        /// <summary>
        /// Copies a discovered device's host and port into the address fields; a null argument
        /// throws NullReferenceException on the first line.
        /// </summary>
        public void FillDeviceAddress(IDeviceUri lastDiscoveredDeviceUri)
        {
            this.txtAddress.Text = lastDiscoveredDeviceUri.Host;
            this.spinPort.EditValue = lastDiscoveredDeviceUri.Port;
        }

        /// <summary>
        /// Sets the hosting window's height from a base of 320. Example: SetHeight(130) gives
        /// ParentHeight 450, the value InitializeComponent starts with; SetHeight(0) gives 320.
        /// </summary>
        public void SetHeight(int additionalHeight)
        {
            this.ParentHeight = 320 + additionalHeight;
        }

        public void SetDefaultValues(CctvDevice cctvDevice)
        {
            txtName.Text = cctvDevice.Name;
            spinPort.Value = cctvDevice.Port;
        }

        public void SetComboAuthenticateType(byte authenticateType)
        {
            this.CmbAuthentication.EditValue = authenticateType;
        }

        /// <summary>
        /// Sets the values before the read-only flag, so a single call can both fill and lock the
        /// fields; passing false unlocks them again.
        /// </summary>
        public void SetAuthenticateFields(bool isReadOnly, string user, string password)
        {
            this.txtUser.Text = user;
            this.txtPassword.Text = password;

            this.txtUser.ReadOnly = isReadOnly;
            this.txtPassword.ReadOnly = isReadOnly;
        }

        /// <summary>
        /// Item values are typed as byte, which matches the byte passed to SetComboAuthenticateType
        /// and the byte read back in Authentication.
        /// </summary>
        public void FillAuthenticationTypes(IList<ListItem> providers)
        {
            CmbAuthentication.AddItemsFromListItems(providers, typeof(byte), false);
        }

        public void FillRtspAddress(string rtspAddress)
        {
            txtRtspAddress.Text = rtspAddress;
        }

        public void SetSdkPath(string selectedPath)
        {
            this.editSdkPath.Text = selectedPath;
        }

        public string ShowOpenFolderDialog()
        {
            return Dratara.Presentation.Utils.Helpers.DialogHelper.ShowOpenFolderDialog(string.Empty);
        }

        public string Provider => txtProvider.Text;

        public string ObjectName => txtName.Text;

        public string Description => txtDescription.Text;

        public string Address => txtAddress.Text;

        public string AdditionalParameters => txtAdditionalParameters.Text;

        /// <summary>
        /// Falls back to 0 when the conversion of the spin value gives null.
        /// </summary>
        public int Port => spinPort.EditValue.AsNullableIntValue() ?? 0;

        public string User => txtUser.Text;

        public string Password => txtPassword.Text;
        public CctvAuthenticationType Authentication => (CctvAuthenticationType)CmbAuthentication.EditValue.AsByteValue();

        /// <summary>
        /// Null while the SSL row is hidden, so a caller can tell a setting that does not apply
        /// from an unchecked box.
        /// </summary>
        public bool? SslEnabled => this.itemSsl.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always? (bool?)chlSsl.Checked: null;

        /// <summary>
        /// Null while the RTSP port row is hidden; otherwise the converted spin value, which can
        /// itself be null.
        /// </summary>
        public int? RtspPort => this.itemRtspPort.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? spinRtspPort.EditValue.AsNullableIntValue() : null;

        /// <summary>
        /// Returns the SDK path only when the provider box holds exactly this name, compared
        /// case-sensitively. For any other provider the result is null, even if editSdkPath holds
        /// text.
        /// </summary>
        public string Path => txtProvider.Text == "Ixdalin VMS Camera Provider"? this.editSdkPath.Text: null;


        /// <summary>
        /// Every forwarder below uses ?., so each call does nothing while no handler is assigned.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnAddressChanged()
        {
            EventsHandler?.OnAddressChanged();
        }

        public void OnPortChanged()
        {
            EventsHandler?.OnPortChanged();
        }

        public void OnAdditionalParametersChanged()
        {
            EventsHandler?.OnAdditionalParametersChanged();
        }

        public void OnUserChanged()
        {
            EventsHandler?.OnUserChanged();
        }

        public void OnPasswordChanged()
        {
            EventsHandler?.OnPasswordChanged();
        }

        public void OnChangeProviderCommand()
        {
            EventsHandler?.OnChangeProviderCommand();
        }

        public void OnDiscoveryDevicesCommand()
        {
            EventsHandler?.OnDiscoveryDevicesCommand();
        }

        public void OnTestProviderCommand()
        {
            EventsHandler?.OnTestProviderCommand();
        }

        public void OnAuthenticateTypeChanged()
        {
            EventsHandler?.OnAuthenticateTypeChanged();
        }

        public void OnSelectPathClicked() 
        {
            EventsHandler?.OnSelectPathClicked();
        }

        #endregion

        #region ICctvDeviceAddViewLocalizableElements Implementation
        /// <summary>
        /// Write-only setters for localized captions. Those for layout items assign the same value
        /// to Text and CustomizationFormText in one chained assignment.
        /// </summary>
        public string LabelViewInfo
        {
            set => lblInfo.Text = value;
        }

        public string LabelProvider
        {
            set => itemProvider.Text = itemProvider.CustomizationFormText = value;
        }

        public string LabelName
        {
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        public string LabelAddress
        {
            set => itemAddress.Text = itemAddress.CustomizationFormText = value;
        }

        public string LabelPort
        {
            set => itemPort.Text = itemPort.CustomizationFormText = value;
        }
        public string LabelRtspPort
        {
            set => itemRtspPort.Text = itemRtspPort.CustomizationFormText = value;
        }
        public string LabelEnableSsl
        {
            set => itemSsl.Text = itemSsl.CustomizationFormText = value;
        }
        
        public string LabelAdditionalParameters
        {
            set => itemAdditionalParameters.Text = itemAdditionalParameters.CustomizationFormText = value;
        }

        public string LabelRtspAddress 
        { 
            set => itemRtspAddress.Text = itemRtspAddress.CustomizationFormText = value; 
        }
        
        public string LabelUser
        {
            set => itemUser.Text = itemUser.CustomizationFormText = value;
        }
        public string LabelPassword
        {
            set => itemPassword.Text = itemPassword.CustomizationFormText = value;
        }
        public string LabelAuthentication
        { 
            set => itemAuthentication.Text = itemAuthentication.CustomizationFormText = value;
        }

        public string LabelIxdalinSdkPath
        {
            set => itemSdkPath.Text = itemSdkPath.CustomizationFormText = value;
        }


        public string ButtonChangeProviderText
        {
            set => btnChangeProvider.Text = value;
        }

        public string ButtonTestDriverText
        {
            set => btnTestDriver.Text = value;
        }
        
        public string ButtonDiscoveryText
        {
            set => btnDiscovery.Text = value;
        }

        public string GroupAuthorizationInfoText
        {
            set => groupAuthorizationInfo.Text = groupAuthorizationInfo.CustomizationFormText = value;
        }

        /// <summary>
        /// The text appears when the user hovers over the help button beside the SDK path.
        /// </summary>
        public string IxdalinSdkFilePathHelpTooltipText 
        { 
            set => _ixdalinSdkFilePathToolTipItem.Text = value;
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnChangeProvider;
        private DevExpress.XtraEditors.TextEdit txtProvider;
        private DevExpress.XtraLayout.LayoutControlItem itemProvider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraEditors.SpinEdit spinPort;
        private DevExpress.XtraEditors.SimpleButton btnTestDriver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthorizationInfo;
        private DevExpress.XtraLayout.LayoutControlItem itemUser;
        private DevExpress.XtraLayout.LayoutControlItem itemPassword;
        private DevExpress.XtraEditors.SimpleButton btnDiscovery;
        private DevExpress.XtraLayout.LayoutControlItem itemButtonDiscovery;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemAuthentication;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAuthentication;
        private DevExpress.XtraEditors.MemoEdit txtAdditionalParameters;
        private DevExpress.XtraLayout.LayoutControlItem itemAdditionalParameters;
        private DevExpress.XtraEditors.MemoEdit txtRtspAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemRtspAddress;
        private DevExpress.XtraEditors.CheckEdit chlSsl;
        private DevExpress.XtraEditors.SpinEdit spinRtspPort;
        private DevExpress.XtraLayout.LayoutControlItem itemRtspPort;
        private DevExpress.XtraLayout.LayoutControlItem itemSsl;
        /// <summary>
        /// Its buttons are kept in a fixed order: index 0 selects a folder and index 1 is the help
        /// glyph. InitIxdalinSdkPathEditor depends on these indexes.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit editSdkPath;
        private DevExpress.XtraLayout.LayoutControlItem itemSdkPath;

        /// <summary>
        /// Disposes the designer container only when called with disposing set to true, not from a
        /// finalizer, then lets the base class release its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the test button in the base bottom bar next to OK and Cancel, builds the field
        /// rows, and wires EditValueChanged and Click to the handlers above. txtAddress takes only
        /// a regex-masked dotted IPv4 address, each part 0 to 255. Both port spinners take whole
        /// numbers up to 65535. txtName, txtDescription, txtRtspAddress and editSdkPath's text have
        /// no change handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvDeviceAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chlSsl = new DevExpress.XtraEditors.CheckEdit();
            this.spinRtspPort = new DevExpress.XtraEditors.SpinEdit();
            this.btnDiscovery = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.btnChangeProvider = new DevExpress.XtraEditors.SimpleButton();
            this.txtProvider = new DevExpress.XtraEditors.TextEdit();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.spinPort = new DevExpress.XtraEditors.SpinEdit();
            this.CmbAuthentication = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtAdditionalParameters = new DevExpress.XtraEditors.MemoEdit();
            this.txtRtspAddress = new DevExpress.XtraEditors.MemoEdit();
            this.editSdkPath = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAuthorizationInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAuthentication = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemButtonDiscovery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemProvider = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAdditionalParameters = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRtspAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRtspPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSsl = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSdkPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTestDriver = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chlSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRtspPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvider.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalParameters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRtspAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSdkPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthorizationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthentication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonDiscovery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAdditionalParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRtspAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRtspPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSsl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSdkPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Controls.Add(this.btnTestDriver);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 422);
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnTestDriver, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(270, 28);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.chlSsl);
            this.layoutControl2.Controls.Add(this.spinRtspPort);
            this.layoutControl2.Controls.Add(this.btnDiscovery);
            this.layoutControl2.Controls.Add(this.txtPassword);
            this.layoutControl2.Controls.Add(this.txtUser);
            this.layoutControl2.Controls.Add(this.txtAddress);
            this.layoutControl2.Controls.Add(this.btnChangeProvider);
            this.layoutControl2.Controls.Add(this.txtProvider);
            this.layoutControl2.Controls.Add(this.lblInfo);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.spinPort);
            this.layoutControl2.Controls.Add(this.CmbAuthentication);
            this.layoutControl2.Controls.Add(this.txtAdditionalParameters);
            this.layoutControl2.Controls.Add(this.txtRtspAddress);
            this.layoutControl2.Controls.Add(this.editSdkPath);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(450, 402);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chlSsl
            // 
            this.controlIdExtender.SetControlId(this.chlSsl, null);
            this.chlSsl.Location = new System.Drawing.Point(122, 220);
            this.chlSsl.Name = "chlSsl";
            this.chlSsl.Properties.Caption = "";
            this.chlSsl.Size = new System.Drawing.Size(307, 18);
            this.chlSsl.StyleController = this.layoutControl2;
            this.chlSsl.TabIndex = 16;
            // 
            // spinRtspPort
            // 
            this.controlIdExtender.SetControlId(this.spinRtspPort, null);
            this.spinRtspPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinRtspPort.Location = new System.Drawing.Point(122, 192);
            this.spinRtspPort.MaximumSize = new System.Drawing.Size(80, 0);
            this.spinRtspPort.Name = "spinRtspPort";
            this.spinRtspPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRtspPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinRtspPort.Properties.IsFloatValue = false;
            this.spinRtspPort.Properties.MaskSettings.Set("mask", "N00");
            this.spinRtspPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            this.spinRtspPort.Size = new System.Drawing.Size(80, 20);
            this.spinRtspPort.StyleController = this.layoutControl2;
            this.spinRtspPort.TabIndex = 15;
            this.spinRtspPort.Tag = "Port";
            // 
            // btnDiscovery
            // 
            this.controlIdExtender.SetControlId(this.btnDiscovery, null);
            this.btnDiscovery.Location = new System.Drawing.Point(345, 162);
            this.btnDiscovery.Name = "btnDiscovery";
            this.btnDiscovery.Size = new System.Drawing.Size(84, 22);
            this.btnDiscovery.StyleController = this.layoutControl2;
            this.btnDiscovery.TabIndex = 13;
            this.btnDiscovery.Text = "Discovery";
            this.btnDiscovery.Click += new System.EventHandler(this.BtnDiscoveryClick);
            // 
            // txtPassword
            // 
            this.controlIdExtender.SetControlId(this.txtPassword, null);
            this.txtPassword.Location = new System.Drawing.Point(125, 454);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(301, 20);
            this.txtPassword.StyleController = this.layoutControl2;
            this.txtPassword.TabIndex = 12;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.TxtPasswordEditValueChanged);
            // 
            // txtUser
            // 
            this.controlIdExtender.SetControlId(this.txtUser, null);
            this.txtUser.Location = new System.Drawing.Point(125, 426);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(301, 20);
            this.txtUser.StyleController = this.layoutControl2;
            this.txtUser.TabIndex = 11;
            this.txtUser.Tag = "User";
            this.txtUser.EditValueChanged += new System.EventHandler(this.TxtUserEditValueChanged);
            // 
            // txtAddress
            // 
            this.controlIdExtender.SetControlId(this.txtAddress, null);
            this.txtAddress.Location = new System.Drawing.Point(122, 164);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.txtAddress.Properties.Mask.BeepOnError = true;
            this.txtAddress.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.txtAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAddress.Size = new System.Drawing.Size(108, 20);
            this.txtAddress.StyleController = this.layoutControl2;
            this.txtAddress.TabIndex = 9;
            this.txtAddress.Tag = "Address";
            this.txtAddress.EditValueChanged += new System.EventHandler(this.TxtAddressEditValueChanged);
            // 
            // btnChangeProvider
            // 
            this.controlIdExtender.SetControlId(this.btnChangeProvider, null);
            this.btnChangeProvider.Location = new System.Drawing.Point(337, 134);
            this.btnChangeProvider.Name = "btnChangeProvider";
            this.btnChangeProvider.Size = new System.Drawing.Size(92, 22);
            this.btnChangeProvider.StyleController = this.layoutControl2;
            this.btnChangeProvider.TabIndex = 8;
            this.btnChangeProvider.Text = "Change...";
            this.btnChangeProvider.Click += new System.EventHandler(this.BtnChangeProviderClick);
            // 
            // txtProvider
            // 
            this.controlIdExtender.SetControlId(this.txtProvider, null);
            this.txtProvider.Location = new System.Drawing.Point(122, 136);
            this.txtProvider.Name = "txtProvider";
            this.txtProvider.Properties.ReadOnly = true;
            this.txtProvider.Size = new System.Drawing.Size(207, 20);
            this.txtProvider.StyleController = this.layoutControl2;
            this.txtProvider.TabIndex = 7;
            this.txtProvider.Tag = "Provider";
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblInfo.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfo.Appearance.Options.UseBackColor = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.Appearance.Options.UseImage = true;
            this.lblInfo.Appearance.Options.UseImageAlign = true;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlIdExtender.SetControlId(this.lblInfo, null);
            this.lblInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblInfo.ImageOptions.Image")));
            this.lblInfo.Location = new System.Drawing.Point(4, 4);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(425, 26);
            this.lblInfo.StyleController = this.layoutControl2;
            this.lblInfo.TabIndex = 6;
            this.lblInfo.Text = "Enter information to connect to the selected CCTV Device Driver or click Change to choose a different driver.";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(122, 66);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(307, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(122, 38);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(307, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // spinPort
            // 
            this.controlIdExtender.SetControlId(this.spinPort, null);
            this.spinPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinPort.Location = new System.Drawing.Point(267, 164);
            this.spinPort.Name = "spinPort";
            this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinPort.Properties.IsFloatValue = false;
            this.spinPort.Properties.Mask.EditMask = "N00";
            this.spinPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            this.spinPort.Size = new System.Drawing.Size(70, 20);
            this.spinPort.StyleController = this.layoutControl2;
            this.spinPort.TabIndex = 10;
            this.spinPort.Tag = "Port";
            this.spinPort.EditValueChanged += new System.EventHandler(this.SpinPortEditValueChanged);
            // 
            // CmbAuthentication
            // 
            this.controlIdExtender.SetControlId(this.CmbAuthentication, null);
            this.CmbAuthentication.Location = new System.Drawing.Point(125, 398);
            this.CmbAuthentication.Name = "CmbAuthentication";
            this.CmbAuthentication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAuthentication.Size = new System.Drawing.Size(301, 20);
            this.CmbAuthentication.StyleController = this.layoutControl2;
            this.CmbAuthentication.TabIndex = 14;
            this.CmbAuthentication.EditValueChanged += new System.EventHandler(this.CmbAuthenticationEditValueChanged);
            // 
            // txtAdditionalParameters
            // 
            this.controlIdExtender.SetControlId(this.txtAdditionalParameters, null);
            this.txtAdditionalParameters.Location = new System.Drawing.Point(122, 246);
            this.txtAdditionalParameters.Name = "txtAdditionalParameters";
            this.txtAdditionalParameters.Size = new System.Drawing.Size(307, 42);
            this.txtAdditionalParameters.StyleController = this.layoutControl2;
            this.txtAdditionalParameters.TabIndex = 5;
            this.txtAdditionalParameters.Tag = "AdditionalParameters";
            this.txtAdditionalParameters.EditValueChanged += new System.EventHandler(this.TxtAdditionalParametersEditValueChanged);
            // 
            // txtRtspAddress
            // 
            this.controlIdExtender.SetControlId(this.txtRtspAddress, null);
            this.txtRtspAddress.Location = new System.Drawing.Point(122, 296);
            this.txtRtspAddress.Name = "txtRtspAddress";
            this.txtRtspAddress.Size = new System.Drawing.Size(307, 42);
            this.txtRtspAddress.StyleController = this.layoutControl2;
            this.txtRtspAddress.TabIndex = 5;
            this.txtRtspAddress.Tag = "RtspAddress";
            // 
            // editSdkPath
            // 
            this.controlIdExtender.SetControlId(this.editSdkPath, null);
            this.editSdkPath.Location = new System.Drawing.Point(122, 346);
            this.editSdkPath.Name = "editSdkPath";
            this.editSdkPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.editSdkPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.editSdkPath.Size = new System.Drawing.Size(307, 20);
            this.editSdkPath.StyleController = this.layoutControl2;
            this.editSdkPath.TabIndex = 17;
            this.editSdkPath.Tag = "SdkPath";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.layoutControlItem1,
            this.itemAddress,
            this.itemPort,
            this.groupAuthorizationInfo,
            this.itemButtonDiscovery,
            this.layoutControlGroup2,
            this.itemAdditionalParameters,
            this.itemRtspAddress,
            this.itemRtspPort,
            this.itemSsl,
            this.itemSdkPath});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(433, 481);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "Object name:";
            this.itemName.Location = new System.Drawing.Point(0, 34);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(433, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblInfo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(433, 34);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemAddress
            // 
            this.itemAddress.AppearanceItemCaption.Options.UseFont = true;
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemAddress.CustomizationFormText = "layoutControlItem5";
            this.itemAddress.Location = new System.Drawing.Point(0, 160);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(234, 28);
            this.itemAddress.Text = "Address:";
            this.itemAddress.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinPort;
            this.itemPort.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPort.CustomizationFormText = "Port:";
            this.itemPort.Location = new System.Drawing.Point(234, 160);
            this.itemPort.MaxSize = new System.Drawing.Size(107, 0);
            this.itemPort.MinSize = new System.Drawing.Size(107, 28);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(107, 28);
            this.itemPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemPort.Text = "Port:";
            this.itemPort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemPort.TextSize = new System.Drawing.Size(24, 13);
            this.itemPort.TextToControlDistance = 5;
            // 
            // groupAuthorizationInfo
            // 
            this.groupAuthorizationInfo.CustomizationFormText = "Log on to the device";
            this.groupAuthorizationInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemUser,
            this.itemPassword,
            this.itemAuthentication});
            this.groupAuthorizationInfo.Location = new System.Drawing.Point(0, 370);
            this.groupAuthorizationInfo.Name = "groupAuthorizationInfo";
            this.groupAuthorizationInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAuthorizationInfo.Size = new System.Drawing.Size(433, 111);
            this.groupAuthorizationInfo.Text = "Log on to the device";
            // 
            // itemUser
            // 
            this.itemUser.Control = this.txtUser;
            this.itemUser.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemUser.CustomizationFormText = "User:";
            this.itemUser.Location = new System.Drawing.Point(0, 28);
            this.itemUser.Name = "itemUser";
            this.itemUser.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUser.Size = new System.Drawing.Size(427, 28);
            this.itemUser.Text = "User:";
            this.itemUser.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemPassword
            // 
            this.itemPassword.Control = this.txtPassword;
            this.itemPassword.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPassword.CustomizationFormText = "Password:";
            this.itemPassword.Location = new System.Drawing.Point(0, 56);
            this.itemPassword.Name = "itemPassword";
            this.itemPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassword.Size = new System.Drawing.Size(427, 28);
            this.itemPassword.Text = "Password:";
            this.itemPassword.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemAuthentication
            // 
            this.itemAuthentication.Control = this.CmbAuthentication;
            this.itemAuthentication.Location = new System.Drawing.Point(0, 0);
            this.itemAuthentication.Name = "itemAuthentication";
            this.itemAuthentication.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAuthentication.Size = new System.Drawing.Size(427, 28);
            this.itemAuthentication.Text = "Authentication:";
            this.itemAuthentication.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemButtonDiscovery
            // 
            this.itemButtonDiscovery.Control = this.btnDiscovery;
            this.itemButtonDiscovery.CustomizationFormText = "itemButtonDiscovery";
            this.itemButtonDiscovery.Location = new System.Drawing.Point(341, 160);
            this.itemButtonDiscovery.Name = "itemButtonDiscovery";
            this.itemButtonDiscovery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.itemButtonDiscovery.Size = new System.Drawing.Size(92, 28);
            this.itemButtonDiscovery.TextSize = new System.Drawing.Size(0, 0);
            this.itemButtonDiscovery.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemProvider,
            this.itemDescription,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 62);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(433, 98);
            // 
            // itemProvider
            // 
            this.itemProvider.AppearanceItemCaption.Options.UseFont = true;
            this.itemProvider.Control = this.txtProvider;
            this.itemProvider.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemProvider.CustomizationFormText = "Provider:";
            this.itemProvider.Location = new System.Drawing.Point(0, 70);
            this.itemProvider.Name = "itemProvider";
            this.itemProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemProvider.Size = new System.Drawing.Size(333, 28);
            this.itemProvider.Text = "Provider:";
            this.itemProvider.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 0);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(433, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnChangeProvider;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(333, 70);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemAdditionalParameters
            // 
            this.itemAdditionalParameters.Control = this.txtAdditionalParameters;
            this.itemAdditionalParameters.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemAdditionalParameters.CustomizationFormText = "AdditionalParameters:";
            this.itemAdditionalParameters.Location = new System.Drawing.Point(0, 242);
            this.itemAdditionalParameters.MaxSize = new System.Drawing.Size(0, 50);
            this.itemAdditionalParameters.MinSize = new System.Drawing.Size(50, 50);
            this.itemAdditionalParameters.Name = "itemAdditionalParameters";
            this.itemAdditionalParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAdditionalParameters.Size = new System.Drawing.Size(433, 50);
            this.itemAdditionalParameters.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemAdditionalParameters.Text = "AdditionalParameters:";
            this.itemAdditionalParameters.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemRtspAddress
            // 
            this.itemRtspAddress.Control = this.txtRtspAddress;
            this.itemRtspAddress.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemRtspAddress.CustomizationFormText = "itemRtspAddress";
            this.itemRtspAddress.Location = new System.Drawing.Point(0, 292);
            this.itemRtspAddress.MaxSize = new System.Drawing.Size(0, 50);
            this.itemRtspAddress.MinSize = new System.Drawing.Size(50, 50);
            this.itemRtspAddress.Name = "itemRtspAddress";
            this.itemRtspAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRtspAddress.Size = new System.Drawing.Size(433, 50);
            this.itemRtspAddress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemRtspAddress.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemRtspPort
            // 
            this.itemRtspPort.Control = this.spinRtspPort;
            this.itemRtspPort.Location = new System.Drawing.Point(0, 188);
            this.itemRtspPort.Name = "itemRtspPort";
            this.itemRtspPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRtspPort.Size = new System.Drawing.Size(433, 28);
            this.itemRtspPort.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemSsl
            // 
            this.itemSsl.Control = this.chlSsl;
            this.itemSsl.Location = new System.Drawing.Point(0, 216);
            this.itemSsl.Name = "itemSsl";
            this.itemSsl.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSsl.Size = new System.Drawing.Size(433, 26);
            this.itemSsl.Text = "Enable SSL:";
            this.itemSsl.TextSize = new System.Drawing.Size(106, 13);
            // 
            // itemSdkPath
            // 
            this.itemSdkPath.Control = this.editSdkPath;
            this.itemSdkPath.Location = new System.Drawing.Point(0, 342);
            this.itemSdkPath.Name = "itemSdkPath";
            this.itemSdkPath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSdkPath.Size = new System.Drawing.Size(433, 28);
            this.itemSdkPath.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // btnTestDriver
            // 
            this.controlIdExtender.SetControlId(this.btnTestDriver, null);
            this.btnTestDriver.Location = new System.Drawing.Point(2, 2);
            this.btnTestDriver.Name = "btnTestDriver";
            this.btnTestDriver.Size = new System.Drawing.Size(100, 24);
            this.btnTestDriver.StyleController = this.layoutControlBase;
            this.btnTestDriver.TabIndex = 6;
            this.btnTestDriver.Text = "RunTestEnvironment driver";
            this.btnTestDriver.Click += new System.EventHandler(this.BtnTestDriverClick);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTestDriver;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // CctvDeviceAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CctvDeviceAddView";
            this.ParentHeight = 450;
            this.ParentWidth = 450;
            this.Size = new System.Drawing.Size(450, 450);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chlSsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRtspPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvider.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalParameters.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRtspAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSdkPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAuthorizationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAuthentication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonDiscovery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAdditionalParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRtspAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRtspPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSsl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSdkPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
