/*
 * Implements a DevExpress form for editing a CCTV device: identity, provider, network address and
 * port, RTSP and SSL settings, an SDK folder path and logon credentials. A presenter drives it
 * through EventsHandler. It pushes data in with FillControls, SetAuthenticateFields and the Set
 * and ShowHide methods, and reads edits back through the getter properties. User edits and button
 * clicks flow the other way: each control event calls an On* method that forwards to the handler.
 * Layout-item visibility doubles as state, and the read-only flags from SetAuthenticateFields are
 * cached so that SetCommandState can reapply them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using XtraEditViewBase = Dratara.Presentation.WindowsForms.StandardView.Core.EditView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Builds on the shared edit view, whose members EventsHandler, SetCommandState, ParentHeight,
	/// layoutControlBase, btnOK, btnCancel and lblError are used and overridden here.
	/// </summary>
	public class CctvDeviceEditView : XtraEditViewBase, ICctvDeviceEditView
	{
		/// <summary>
		/// Read-only state last given to the user and password boxes by SetAuthenticateFields. It
		/// is kept so that SetCommandState can restore it after the base class applies its own
		/// editor states for command code 4.
		/// </summary>
		private bool _txtUserIsReadOnly;
		private bool _txtPasswordIsReadOnly;
		/// <summary>
		/// Null until InitSdkPathEditor runs. After that it is the single tooltip item whose text
		/// SdkFilePathHelpTooltipText sets.
		/// </summary>
		private ToolTipItem _sdkFilePathToolTipItem;
		private IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraEditors.LabelControl lblInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.SimpleButton btnTest;
		private DevExpress.XtraEditors.TextEdit txtProvider;
		private DevExpress.XtraLayout.LayoutControlItem itemProvider;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.TextEdit txtPassword;
		private DevExpress.XtraEditors.TextEdit txtUser;
		private DevExpress.XtraEditors.TextEdit txtAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemPort;
		private DevExpress.XtraEditors.SpinEdit spinPort;
		private DevExpress.XtraLayout.LayoutControlGroup groupAuthorizationInfo;
		private DevExpress.XtraLayout.LayoutControlItem itemUser;
		private DevExpress.XtraLayout.LayoutControlItem itemPassword;
		private DevExpress.XtraEditors.TextEdit txtID;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SimpleButton btnDiscovery;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonDiscovery;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem itemAuthentication;
		private DevExpress.XtraEditors.ImageComboBoxEdit CmbAuthentication;
		private DevExpress.XtraEditors.MemoEdit txtAdditionalParameters;
		private DevExpress.XtraLayout.LayoutControlItem itemAdditionalParameters;
		private DevExpress.XtraEditors.MemoEdit txtRtspAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemRtspAddress;
		private DevExpress.XtraEditors.SpinEdit spinRtspPort;
		private DevExpress.XtraLayout.LayoutControlItem itemRtspPort;
		private DevExpress.XtraEditors.CheckEdit chlSsl;
		private DevExpress.XtraLayout.LayoutControlItem itemSsl;
		private DevExpress.XtraEditors.ButtonEdit editSdkPath;
		private DevExpress.XtraLayout.LayoutControlItem itemSdkPath;

		public CctvDeviceEditView()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates the two editor buttons that this call
			// configures.
			InitSdkPathEditor();
		}

		#region Events

		#region Actions

		private void InitSdkPathEditor()
		{
			// Button 0 is the plain button added in InitializeComponent; it asks the presenter to
			// pick a path. Button 1 is the glyph button, which becomes a 16x16 help icon whose
			// super tooltip holds _sdkFilePathToolTipItem.
			editSdkPath.Properties.Buttons[0].Click += SelectPathBtnClick;
			editSdkPath.Properties.Buttons[1].ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			editSdkPath.Properties.Buttons[1].ImageOptions.SvgImage = ViewServicesCache.SystemImageService["help_circle"];
			editSdkPath.Properties.Buttons[1].SuperTip = new SuperToolTip();
			_sdkFilePathToolTipItem = new ToolTipItem();
			editSdkPath.Properties.Buttons[1].SuperTip.Items.Add(_sdkFilePathToolTipItem);
		}

		/// <summary>
		/// These control handlers carry no logic. Each calls the matching On* method, which passes
		/// the event on to EventsHandler.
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

		private void BtnTestClick(object sender, EventArgs e)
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

		private void TxtPasswordEnter(object sender, EventArgs e)
		{
			// On the first focus only, the password box is emptied, so whatever value was filled
			// in earlier is not edited in place. DidEnterPasswordTextEdit then stays true, and
			// nothing in this class resets it, so later focus changes keep what the user typed.
			if (DidEnterPasswordTextEdit) return;
			txtPassword.Text = string.Empty;
			DidEnterPasswordTextEdit = true;
		}

		private void SelectPathBtnClick(object sender, EventArgs e)
		{
			OnSelectPathClicked();
		}
		#endregion

		#endregion

		#region CommandSource

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Command code 1 is absorbed without calling the base, so it changes nothing in this
			// view. Code 4 lets the base apply its state first, then reasserts this view's rules:
			// ID, provider and RTSP address stay locked, and user and password return to the flags
			// cached by SetAuthenticateFields. Any other code goes to the base alone.
			switch (command.CommandCode)
			{
				case 1:
					{
						break;
					}
				case 4:
                {
                    base.SetCommandState(command, commandState);

                    txtID.Properties.ReadOnly = true;
                    txtProvider.Properties.ReadOnly = true;
                    txtUser.ReadOnly = _txtUserIsReadOnly;
                    txtPassword.ReadOnly = _txtPasswordIsReadOnly;
                    txtRtspAddress.Properties.ReadOnly = true;
                    break;
                }
				default:
					{
						base.SetCommandState(command, commandState);

						break;
					}

			}
		}

		#endregion

		#region IEditView

		/// <summary>
		/// Resets the main fields. spinPort becomes null, so Port then reads 0. The RTSP port, SSL
		/// box, SDK path, authentication combo and DidEnterPasswordTextEdit are left unchanged.
		/// </summary>
		public override void ClearControls()
		{
			txtID.Text = string.Empty;
			txtName.Text = string.Empty;
			txtProvider.Text = string.Empty;
			txtAddress.Text = string.Empty;
			spinPort.EditValue = null;
			txtAdditionalParameters.Text = string.Empty;
			txtRtspAddress.Text = string.Empty;
			txtDescription.Text = string.Empty;
			txtUser.Text = string.Empty;
			txtPassword.Text = string.Empty;
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only these editors are handed to ShowErrors. The password, authentication, RTSP
			// address, RTSP port and SSL editors are not in the list.
			this.ShowErrors(validationResult, new Control[]
			{
				txtName,
				txtProvider,
				txtAddress,
				spinPort,
				txtAdditionalParameters,
				txtDescription,
				txtUser,
				editSdkPath
			});
		}

		#region ICctvDeviceEditView Members

		public new ICctvDeviceEditViewEvents EventsHandler
		{
			// A null base handler stays null, which makes every On* forward a no-op. A non-null
			// handler that does not implement ICctvDeviceEditViewEvents makes this getter throw
			// InvalidCastException.
			get => (ICctvDeviceEditViewEvents)base.EventsHandler;
			set => base.EventsHandler = value;
		}

		public void SetHeight(int additionalHeight)
        {
	        // Height is a fixed base plus the caller's extra. For example, SetHeight(50) gives
	        // 405, and SetHeight(130) gives 485, the value InitializeComponent sets.
	        ParentHeight = 355 + additionalHeight;
        }
		/// <summary>
		/// This overload shows the additional parameters as raw text in the memo box, rather than
		/// spreading them over the RTSP port, SSL and path editors.
		/// </summary>
		public void FillControls(CctvDevice cctvDevice)
		{
            FillControlsCommon(cctvDevice);
			txtAdditionalParameters.Text = cctvDevice.AdditionalParameters;
		}

		public void FillControls(CctvDevice cctvDevice, CctvDeviceAdditionalParameters additionalParameters)
		{
			FillControlsCommon(cctvDevice);
			// A null additionalParameters, or any unset member, leaves the matching editor with
			// its current value, so values from an earlier fill survive. This overload never
			// touches the memo box.
			if (additionalParameters != null)
			{
				
				if (additionalParameters.RtspPort.HasValue)
					spinRtspPort.EditValue = additionalParameters.RtspPort.Value;

				if(additionalParameters.SslEnabled.HasValue)
					chlSsl.EditValue = additionalParameters.SslEnabled.Value;

				if (!additionalParameters.Path.IsNullOrEmpty())
					editSdkPath.Text = additionalParameters.Path;
			}
		}

		private void FillControlsCommon(CctvDevice cctvDevice)
		{
			txtID.Text = cctvDevice.ID.ToString();
			txtName.Text = cctvDevice.Name;
			txtProvider.Text = cctvDevice.Provider;
			txtAddress.Text = cctvDevice.Address;
			spinPort.EditValue = cctvDevice.Port;
			txtDescription.Text = cctvDevice.Description;
		}

		public void SetAuthenticateFields(bool isReadOnly, string user, string password)
		{
			txtUser.Text = user;
			txtPassword.Text = password;
			// The chained assignment sets the control's ReadOnly and caches the same flag, which
			// SetCommandState reapplies for command code 4.
			_txtUserIsReadOnly = txtUser.ReadOnly = isReadOnly;
			_txtPasswordIsReadOnly = txtPassword.ReadOnly = isReadOnly;
		}

		public void FillAuthenticationTypes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> providers)
		{
			// Items are added with byte values. This matches the byte given to
			// SetComboAuthenticateType and the byte conversion done in Authentication.
			CmbAuthentication.AddItemsFromListItems(providers, typeof(byte), false);
		}

		public void SetComboAuthenticateType(byte authenticateType)
		{
			CmbAuthentication.EditValue = authenticateType;
		}

		public void SetProviderName(string providerName)
		{
			txtProvider.Text = providerName;
		}

		public void SetProviderPort(int providerPort)
		{
			spinPort.Value = providerPort;
		}

		public void ShowDiscoveryButton(bool show)
		{
			// Only Visibility is switched, because InitializeComponent already hides this item's
			// caption.
			itemButtonDiscovery.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		public void ShowUserField(bool show)
		{
			// Caption and item are toggled together, so a hidden field leaves no orphan label. The
			// other ShowHide methods follow the same pattern.
			itemUser.TextVisible = show;
			itemUser.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		public void ShowHideAuthenticationTypeCombo(bool show)
		{
			itemAuthentication.TextVisible = show;
			itemAuthentication.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}
		public void ShowHideAdditionalParametersTextBox(bool show)
		{
			itemAdditionalParameters.TextVisible = show;
			itemAdditionalParameters.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		public void ShowHideRtspAddressTextBox(bool show)
		{
			itemRtspAddress.TextVisible = show;
			itemRtspAddress.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		public void ShowHidePortTextBox(bool show)
		{
			itemPort.TextVisible = show;
			itemPort.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		/// <summary>
		/// Hiding this item also makes SslEnabled return null, because that getter checks this
		/// Visibility.
		/// </summary>
		public void ShowHideSslCheckBox(bool show)
		{
			itemSsl.TextVisible = show;
			itemSsl.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		/// <summary>
		/// Hiding this item also makes RtspPort return null, because that getter checks this
		/// Visibility.
		/// </summary>
		public void ShowHideRtspPort(bool show)
		{
			itemRtspPort.TextVisible = show;
			itemRtspPort.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		public void ShowHidePathEdit(bool show)
		{
			itemSdkPath.TextVisible = show;
			itemSdkPath.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		public void FillDeviceAddress(IDeviceUri lastDiscoveredDeviceUri)
		{
			// Copies the discovered URI's host and port into the address and port editors;
			// txtAddress carries the IPv4 regex mask set in InitializeComponent.
			txtAddress.Text = lastDiscoveredDeviceUri.Host;
			spinPort.EditValue = lastDiscoveredDeviceUri.Port;
        }

		public void FillRtspAddress(string rtspAddress)
		{
            txtRtspAddress.Text = rtspAddress;
		}

		public void SetSdkPath(string selectedPath)
		{
			// The path editor hides its text box through HideTextEditor. Within this class, this
			// method and FillControls are the only places its text changes.
			editSdkPath.Text = selectedPath;
		}

		public string ShowOpenFolderDialog()
		{
			// Opens a folder dialog through the shared helper, passing an empty string, and
			// returns the helper's result unchanged.
			return Dratara.Presentation.Utils.Helpers.DialogHelper.ShowOpenFolderDialog(string.Empty);
		}

		public string Provider => txtProvider.Text;

		public string ObjectName => txtName.Text;

		public string Description => txtDescription.Text;

        #endregion

        #region IEditViewEvents
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region ICctvDeviceEditViewEvents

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

        public void OnTestProviderCommand()
        {
	        EventsHandler?.OnTestProviderCommand();
        }

        public void OnDiscoveryDevicesCommand()
        {
	        EventsHandler?.OnDiscoveryDevicesCommand();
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

        #endregion

        #region ICctvDeviceEditViewLocalizableElements Members

        public string LabelViewInfo
        {
            set => lblInfo.Text = value;
        }

        public string LabelProvider
        {
            // The chained assignment gives the caption and the customization-form text the same
            // string. The label setters below do likewise.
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

        public string LabelSdkPath
        {
	        set => itemSdkPath.Text = itemSdkPath.CustomizationFormText = value;
        }

        public string ButtonTestDriverText
        {
            set => btnTest.Text = value;
        }

        public string ButtonDiscoveryText
        {
            set => btnDiscovery.Text = value;
        }

        public string GroupAuthorizationInfoText
        {
            set => groupAuthorizationInfo.Text = groupAuthorizationInfo.CustomizationFormText = value;
        }

        public string SdkFilePathHelpTooltipText
        {
	        // Writes into the tooltip item that InitSdkPathEditor created and attached to the help
	        // button.
	        set => _sdkFilePathToolTipItem.Text = value;
        }

        // The interface's names of the SDK path's label and tooltip; the edit dialog has no change-provider button.
        public string LabelIxdalinSdkPath { set => LabelSdkPath = value; }

        public string IxdalinSdkFilePathHelpTooltipText { set => SdkFilePathHelpTooltipText = value; }

        public string ButtonChangeProviderText { set { } }

        #endregion

        #region ICctvDeviceEditView

        public string Address => txtAddress.Text;
        /// <summary>
        /// An empty spin value converts to null and then to 0. After ClearControls, for example,
        /// Port is 0.
        /// </summary>
        public int Port => ConversionHelper.AsNullableIntValue(spinPort.EditValue).GetValueOrDefault();
        public string AdditionalParameters => txtAdditionalParameters.Text;
        public string User => txtUser.Text;
        public string Password => txtPassword.Text;
        /// <summary>
        /// Returns null while the SSL item is hidden, so callers can tell a hidden setting apart
        /// from an unchecked box.
        /// </summary>
        public bool? SslEnabled => itemSsl.Visibility == LayoutVisibility.Always ? (bool?)chlSsl.Checked : null;
        /// <summary>
        /// Null while the RTSP port item is hidden; otherwise the spin value converted to a
        /// nullable int.
        /// </summary>
        public int? RtspPort => itemRtspPort.Visibility == LayoutVisibility.Always ? ConversionHelper.AsNullableIntValue(spinRtspPort.EditValue) : null;
        /// <summary>
        /// Returns the SDK path only when the provider box exactly equals one specific provider
        /// name, using case-sensitive string equality. For any other provider it returns null, even
        /// when a path was filled.
        /// </summary>
        public string Path => txtProvider.Text == "Ixdalin VMS Camera Provider" ? editSdkPath.Text : null;
        /// <summary>
        /// Converts the combo's edit value to a byte and casts it to the authentication enum.
        /// </summary>
        public CctvAuthenticationType Authentication => (CctvAuthenticationType)ConversionHelper.AsByteValue(CmbAuthentication.EditValue);
        /// <summary>
        /// Set to true only by TxtPasswordEnter, on the first focus of the password box. It is
        /// readable from outside but writable only here.
        /// </summary>
        public bool DidEnterPasswordTextEdit { get; private set; }
        #endregion

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container before the base class disposes the rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every editor and layout item of the form, including the test button placed in the
		/// base layout. It wires change handlers for address, port, additional parameters, user,
		/// password and the authentication combo, but none for the RTSP address, RTSP port or SSL
		/// box. ID and provider are read-only. The port spins accept integers from 0 to 65535.
		/// Address input is masked to four dot-separated octets, each 0 to 255. The password box
		/// shows system password characters.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CctvDeviceEditView));
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			editSdkPath = new DevExpress.XtraEditors.ButtonEdit();
			btnDiscovery = new DevExpress.XtraEditors.SimpleButton();
			txtID = new DevExpress.XtraEditors.TextEdit();
			txtPassword = new DevExpress.XtraEditors.TextEdit();
			txtUser = new DevExpress.XtraEditors.TextEdit();
			txtAddress = new DevExpress.XtraEditors.TextEdit();
			txtProvider = new DevExpress.XtraEditors.TextEdit();
			lblInfo = new DevExpress.XtraEditors.LabelControl();
			txtDescription = new DevExpress.XtraEditors.MemoEdit();
			txtName = new DevExpress.XtraEditors.TextEdit();
			spinPort = new DevExpress.XtraEditors.SpinEdit();
			CmbAuthentication = new DevExpress.XtraEditors.ImageComboBoxEdit();
			txtAdditionalParameters = new DevExpress.XtraEditors.MemoEdit();
			txtRtspAddress = new DevExpress.XtraEditors.MemoEdit();
			spinRtspPort = new DevExpress.XtraEditors.SpinEdit();
			chlSsl = new DevExpress.XtraEditors.CheckEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
			itemPort = new DevExpress.XtraLayout.LayoutControlItem();
			groupAuthorizationInfo = new DevExpress.XtraLayout.LayoutControlGroup();
			itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
			itemUser = new DevExpress.XtraLayout.LayoutControlItem();
			itemAuthentication = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			itemButtonDiscovery = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			itemProvider = new DevExpress.XtraLayout.LayoutControlItem();
			itemAdditionalParameters = new DevExpress.XtraLayout.LayoutControlItem();
			itemRtspAddress = new DevExpress.XtraLayout.LayoutControlItem();
			itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			itemName = new DevExpress.XtraLayout.LayoutControlItem();
			itemRtspPort = new DevExpress.XtraLayout.LayoutControlItem();
			itemSsl = new DevExpress.XtraLayout.LayoutControlItem();
			itemSdkPath = new DevExpress.XtraLayout.LayoutControlItem();
			btnTest = new DevExpress.XtraEditors.SimpleButton();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			((ISupportInitialize)layoutControlBase).BeginInit();
			layoutControlBase.SuspendLayout();
			((ISupportInitialize)layoutControlGroupBase).BeginInit();
			((ISupportInitialize)editBottomEmptySpaceItem).BeginInit();
			((ISupportInitialize)layoutControlItemOk).BeginInit();
			((ISupportInitialize)layoutControlItemCancel).BeginInit();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((ISupportInitialize)editSdkPath.Properties).BeginInit();
			((ISupportInitialize)txtID.Properties).BeginInit();
			((ISupportInitialize)txtPassword.Properties).BeginInit();
			((ISupportInitialize)txtUser.Properties).BeginInit();
			((ISupportInitialize)txtAddress.Properties).BeginInit();
			((ISupportInitialize)txtProvider.Properties).BeginInit();
			((ISupportInitialize)txtDescription.Properties).BeginInit();
			((ISupportInitialize)txtName.Properties).BeginInit();
			((ISupportInitialize)spinPort.Properties).BeginInit();
			((ISupportInitialize)CmbAuthentication.Properties).BeginInit();
			((ISupportInitialize)txtAdditionalParameters.Properties).BeginInit();
			((ISupportInitialize)txtRtspAddress.Properties).BeginInit();
			((ISupportInitialize)spinRtspPort.Properties).BeginInit();
			((ISupportInitialize)chlSsl.Properties).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)itemAddress).BeginInit();
			((ISupportInitialize)itemPort).BeginInit();
			((ISupportInitialize)groupAuthorizationInfo).BeginInit();
			((ISupportInitialize)itemPassword).BeginInit();
			((ISupportInitialize)itemUser).BeginInit();
			((ISupportInitialize)itemAuthentication).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)itemButtonDiscovery).BeginInit();
			((ISupportInitialize)layoutControlGroup2).BeginInit();
			((ISupportInitialize)itemProvider).BeginInit();
			((ISupportInitialize)itemAdditionalParameters).BeginInit();
			((ISupportInitialize)itemRtspAddress).BeginInit();
			((ISupportInitialize)itemDescription).BeginInit();
			((ISupportInitialize)itemName).BeginInit();
			((ISupportInitialize)itemRtspPort).BeginInit();
			((ISupportInitialize)itemSsl).BeginInit();
			((ISupportInitialize)itemSdkPath).BeginInit();
			((ISupportInitialize)layoutControlItem4).BeginInit();
			SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			btnOK.Appearance.Options.UseBackColor = true;
			controlIdExtender.SetControlId(btnOK, null);
			btnOK.Location = new System.Drawing.Point(272, 2);
			// 
			// btnCancel
			// 
			controlIdExtender.SetControlId(btnCancel, null);
			btnCancel.Location = new System.Drawing.Point(362, 2);
			// 
			// layoutControlBase
			// 
			layoutControlBase.AllowCustomization = false;
			controlIdExtender.SetControlId(layoutControlBase, null);
			layoutControlBase.Controls.Add(btnTest);
			layoutControlBase.Location = new System.Drawing.Point(0, 457);
			layoutControlBase.Size = new System.Drawing.Size(450, 28);
			layoutControlBase.Controls.SetChildIndex(btnTest, 0);
			layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
			layoutControlBase.Controls.SetChildIndex(btnOK, 0);
			// 
			// layoutControlGroupBase
			// 
			layoutControlGroupBase.Size = new System.Drawing.Size(450, 28);
			// 
			// editBottomEmptySpaceItem
			// 
			editBottomEmptySpaceItem.Size = new System.Drawing.Size(270, 28);
			// 
			// layoutControlItemOk
			// 
			layoutControlItemOk.Location = new System.Drawing.Point(270, 0);
			// 
			// layoutControlItemCancel
			// 
			layoutControlItemCancel.Location = new System.Drawing.Point(360, 0);
			// 
			// lblError
			// 
			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblError.Appearance.ImageIndex = 0;
			lblError.Appearance.Options.UseBackColor = true;
			lblError.Appearance.Options.UseForeColor = true;
			lblError.Appearance.Options.UseImageAlign = true;
			lblError.Appearance.Options.UseImageIndex = true;
			lblError.Appearance.Options.UseImageList = true;
			lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
			lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			lblError.Size = new System.Drawing.Size(450, 20);
			// 
			// layoutControl2
			// 
			controlIdExtender.SetControlId(layoutControl2, null);
			layoutControl2.Controls.Add(editSdkPath);
			layoutControl2.Controls.Add(btnDiscovery);
			layoutControl2.Controls.Add(txtID);
			layoutControl2.Controls.Add(txtPassword);
			layoutControl2.Controls.Add(txtUser);
			layoutControl2.Controls.Add(txtAddress);
			layoutControl2.Controls.Add(txtProvider);
			layoutControl2.Controls.Add(lblInfo);
			layoutControl2.Controls.Add(txtDescription);
			layoutControl2.Controls.Add(txtName);
			layoutControl2.Controls.Add(spinPort);
			layoutControl2.Controls.Add(CmbAuthentication);
			layoutControl2.Controls.Add(txtAdditionalParameters);
			layoutControl2.Controls.Add(txtRtspAddress);
			layoutControl2.Controls.Add(spinRtspPort);
			layoutControl2.Controls.Add(chlSsl);
			layoutControl2.Dock = DockStyle.Fill;
			layoutControl2.Location = new System.Drawing.Point(0, 20);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = layoutControlGroup1;
			layoutControl2.Size = new System.Drawing.Size(450, 437);
			layoutControl2.TabIndex = 1;
			layoutControl2.Text = "layoutControl2";
			// 
			// editSdkPath
			// 
			controlIdExtender.SetControlId(editSdkPath, null);
			editSdkPath.Location = new System.Drawing.Point(122, 374);
			editSdkPath.Name = "editSdkPath";
			editSdkPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
			});
			editSdkPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			editSdkPath.Size = new System.Drawing.Size(307, 20);
			editSdkPath.StyleController = layoutControl2;
			editSdkPath.TabIndex = 17;
			editSdkPath.Tag = "SdkPath";
			// 
			// btnDiscovery
			// 
			controlIdExtender.SetControlId(btnDiscovery, null);
			btnDiscovery.Location = new System.Drawing.Point(337, 190);
			btnDiscovery.Name = "btnDiscovery";
			btnDiscovery.Size = new System.Drawing.Size(92, 22);
			btnDiscovery.StyleController = layoutControl2;
			btnDiscovery.TabIndex = 14;
			btnDiscovery.Text = "Discovery";
			btnDiscovery.Click += BtnDiscoveryClick;
			// 
			// txtID
			// 
			controlIdExtender.SetControlId(txtID, "ID");
			txtID.Location = new System.Drawing.Point(122, 38);
			txtID.Name = "txtID";
			txtID.Properties.ReadOnly = true;
			txtID.Size = new System.Drawing.Size(307, 20);
			txtID.StyleController = layoutControl2;
			txtID.TabIndex = 13;
			txtID.Tag = "ID";
			// 
			// txtPassword
			// 
			controlIdExtender.SetControlId(txtPassword, null);
			txtPassword.Location = new System.Drawing.Point(125, 482);
			txtPassword.Name = "txtPassword";
			txtPassword.Properties.UseSystemPasswordChar = true;
			txtPassword.Size = new System.Drawing.Size(301, 20);
			txtPassword.StyleController = layoutControl2;
			txtPassword.TabIndex = 12;
			txtPassword.EditValueChanged += TxtPasswordEditValueChanged;
			txtPassword.Enter += TxtPasswordEnter;
			// 
			// txtUser
			// 
			controlIdExtender.SetControlId(txtUser, null);
			txtUser.Location = new System.Drawing.Point(125, 454);
			txtUser.Name = "txtUser";
			txtUser.Size = new System.Drawing.Size(301, 20);
			txtUser.StyleController = layoutControl2;
			txtUser.TabIndex = 11;
			txtUser.Tag = "User";
			txtUser.EditValueChanged += TxtUserEditValueChanged;
			// 
			// txtAddress
			// 
			controlIdExtender.SetControlId(txtAddress, null);
			txtAddress.Location = new System.Drawing.Point(122, 192);
			txtAddress.Name = "txtAddress";
			txtAddress.Properties.Mask.BeepOnError = true;
			txtAddress.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
			txtAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			txtAddress.Size = new System.Drawing.Size(101, 20);
			txtAddress.StyleController = layoutControl2;
			txtAddress.TabIndex = 9;
			txtAddress.Tag = "Address";
			txtAddress.EditValueChanged += TxtAddressEditValueChanged;
			// 
			// txtProvider
			// 
			controlIdExtender.SetControlId(txtProvider, null);
			txtProvider.Location = new System.Drawing.Point(122, 164);
			txtProvider.Name = "txtProvider";
			txtProvider.Properties.ReadOnly = true;
			txtProvider.Size = new System.Drawing.Size(307, 20);
			txtProvider.StyleController = layoutControl2;
			txtProvider.TabIndex = 7;
			txtProvider.Tag = "Provider";
			// 
			// lblInfo
			// 
			lblInfo.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblInfo.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
			lblInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblInfo.Appearance.Options.UseBackColor = true;
			lblInfo.Appearance.Options.UseForeColor = true;
			lblInfo.Appearance.Options.UseImage = true;
			lblInfo.Appearance.Options.UseImageAlign = true;
			lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			controlIdExtender.SetControlId(lblInfo, null);
			lblInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			lblInfo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lblInfo.ImageOptions.Image");
			lblInfo.Location = new System.Drawing.Point(4, 4);
			lblInfo.Name = "lblInfo";
			lblInfo.Size = new System.Drawing.Size(425, 26);
			lblInfo.StyleController = layoutControl2;
			lblInfo.TabIndex = 6;
			lblInfo.Text = "Enter information to connect to the selected CCTV Device Driver or click Change to choose a different driver.";
			// 
			// txtDescription
			// 
			controlIdExtender.SetControlId(txtDescription, null);
			txtDescription.Location = new System.Drawing.Point(122, 94);
			txtDescription.Name = "txtDescription";
			txtDescription.Size = new System.Drawing.Size(307, 62);
			txtDescription.StyleController = layoutControl2;
			txtDescription.TabIndex = 5;
			txtDescription.Tag = "Description";
			// 
			// txtName
			// 
			controlIdExtender.SetControlId(txtName, "Name");
			txtName.Location = new System.Drawing.Point(122, 66);
			txtName.Name = "txtName";
			txtName.Size = new System.Drawing.Size(307, 20);
			txtName.StyleController = layoutControl2;
			txtName.TabIndex = 4;
			txtName.Tag = "Name";
			// 
			// spinPort
			// 
			controlIdExtender.SetControlId(spinPort, null);
			spinPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinPort.Location = new System.Drawing.Point(260, 192);
			spinPort.Name = "spinPort";
			spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			spinPort.Properties.IsFloatValue = false;
			spinPort.Properties.Mask.EditMask = "N00";
			spinPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			spinPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
			spinPort.Size = new System.Drawing.Size(69, 20);
			spinPort.StyleController = layoutControl2;
			spinPort.TabIndex = 10;
			spinPort.Tag = "Port";
			spinPort.EditValueChanged += SpinPortEditValueChanged;
			// 
			// CmbAuthentication
			// 
			controlIdExtender.SetControlId(CmbAuthentication, null);
			CmbAuthentication.Location = new System.Drawing.Point(125, 426);
			CmbAuthentication.Name = "CmbAuthentication";
			CmbAuthentication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			CmbAuthentication.Size = new System.Drawing.Size(301, 20);
			CmbAuthentication.StyleController = layoutControl2;
			CmbAuthentication.TabIndex = 16;
			CmbAuthentication.EditValueChanged += CmbAuthenticationEditValueChanged;
			// 
			// txtAdditionalParameters
			// 
			controlIdExtender.SetControlId(txtAdditionalParameters, null);
			txtAdditionalParameters.Location = new System.Drawing.Point(122, 274);
			txtAdditionalParameters.Name = "txtAdditionalParameters";
			txtAdditionalParameters.Size = new System.Drawing.Size(307, 42);
			txtAdditionalParameters.StyleController = layoutControl2;
			txtAdditionalParameters.TabIndex = 5;
			txtAdditionalParameters.Tag = "AdditionalParameters";
			txtAdditionalParameters.EditValueChanged += TxtAdditionalParametersEditValueChanged;
			// 
			// txtRtspAddress
			// 
			controlIdExtender.SetControlId(txtRtspAddress, null);
			txtRtspAddress.Location = new System.Drawing.Point(122, 324);
			txtRtspAddress.Name = "txtRtspAddress";
			txtRtspAddress.Size = new System.Drawing.Size(307, 42);
			txtRtspAddress.StyleController = layoutControl2;
			txtRtspAddress.TabIndex = 5;
			txtRtspAddress.Tag = "RtspAddress";
			// 
			// spinRtspPort
			// 
			controlIdExtender.SetControlId(spinRtspPort, null);
			spinRtspPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinRtspPort.Location = new System.Drawing.Point(122, 220);
			spinRtspPort.MaximumSize = new System.Drawing.Size(80, 0);
			spinRtspPort.Name = "spinRtspPort";
			spinRtspPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinRtspPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			spinRtspPort.Properties.IsFloatValue = false;
			spinRtspPort.Properties.MaskSettings.Set("mask", "N00");
			spinRtspPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
			spinRtspPort.Size = new System.Drawing.Size(80, 20);
			spinRtspPort.StyleController = layoutControl2;
			spinRtspPort.TabIndex = 15;
			spinRtspPort.Tag = "Port";
			// 
			// chlSsl
			// 
			controlIdExtender.SetControlId(chlSsl, null);
			chlSsl.Location = new System.Drawing.Point(122, 248);
			chlSsl.Name = "chlSsl";
			chlSsl.Properties.Caption = "";
			chlSsl.Size = new System.Drawing.Size(307, 18);
			chlSsl.StyleController = layoutControl2;
			chlSsl.TabIndex = 16;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				layoutControlItem1,
				itemAddress,
				itemPort,
				groupAuthorizationInfo,
				layoutControlItem2,
				itemButtonDiscovery,
				layoutControlGroup2,
				itemAdditionalParameters,
				itemRtspAddress,
				itemDescription,
				itemName,
				itemRtspPort,
				itemSsl,
				itemSdkPath
			});
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(433, 509);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = lblInfo;
			layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			layoutControlItem1.Size = new System.Drawing.Size(433, 34);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// itemAddress
			// 
			itemAddress.AppearanceItemCaption.Options.UseFont = true;
			itemAddress.Control = txtAddress;
			itemAddress.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemAddress.CustomizationFormText = "layoutControlItem5";
			itemAddress.Location = new System.Drawing.Point(0, 188);
			itemAddress.Name = "itemAddress";
			itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemAddress.Size = new System.Drawing.Size(227, 28);
			itemAddress.Text = "Address:";
			itemAddress.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemPort
			// 
			itemPort.Control = spinPort;
			itemPort.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemPort.CustomizationFormText = "Port:";
			itemPort.Location = new System.Drawing.Point(227, 188);
			itemPort.MaxSize = new System.Drawing.Size(106, 0);
			itemPort.MinSize = new System.Drawing.Size(106, 28);
			itemPort.Name = "itemPort";
			itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemPort.Size = new System.Drawing.Size(106, 28);
			itemPort.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemPort.Text = "Port:";
			itemPort.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			itemPort.TextSize = new System.Drawing.Size(24, 13);
			itemPort.TextToControlDistance = 5;
			// 
			// groupAuthorizationInfo
			// 
			groupAuthorizationInfo.CustomizationFormText = "Log on to the device";
			groupAuthorizationInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				itemPassword,
				itemUser,
				itemAuthentication
			});
			groupAuthorizationInfo.Location = new System.Drawing.Point(0, 398);
			groupAuthorizationInfo.Name = "groupAuthorizationInfo";
			groupAuthorizationInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			groupAuthorizationInfo.Size = new System.Drawing.Size(433, 111);
			groupAuthorizationInfo.Text = "Log on to the device";
			// 
			// itemPassword
			// 
			itemPassword.Control = txtPassword;
			itemPassword.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemPassword.CustomizationFormText = "Password:";
			itemPassword.Location = new System.Drawing.Point(0, 56);
			itemPassword.Name = "itemPassword";
			itemPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemPassword.Size = new System.Drawing.Size(427, 28);
			itemPassword.Text = "Password:";
			itemPassword.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemUser
			// 
			itemUser.Control = txtUser;
			itemUser.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemUser.CustomizationFormText = "User:";
			itemUser.Location = new System.Drawing.Point(0, 28);
			itemUser.Name = "itemUser";
			itemUser.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemUser.Size = new System.Drawing.Size(427, 28);
			itemUser.Text = "User:";
			itemUser.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemAuthentication
			// 
			itemAuthentication.Control = CmbAuthentication;
			itemAuthentication.Location = new System.Drawing.Point(0, 0);
			itemAuthentication.Name = "itemAuthentication";
			itemAuthentication.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemAuthentication.Size = new System.Drawing.Size(427, 28);
			itemAuthentication.Text = "Authentication:";
			itemAuthentication.TextSize = new System.Drawing.Size(106, 13);
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
			layoutControlItem2.Control = txtID;
			layoutControlItem2.CustomizationFormText = "ID:";
			layoutControlItem2.Location = new System.Drawing.Point(0, 34);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			layoutControlItem2.Size = new System.Drawing.Size(433, 28);
			layoutControlItem2.Text = "ID:";
			layoutControlItem2.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemButtonDiscovery
			// 
			itemButtonDiscovery.Control = btnDiscovery;
			itemButtonDiscovery.CustomizationFormText = "itemButtonDiscovery";
			itemButtonDiscovery.Location = new System.Drawing.Point(333, 188);
			itemButtonDiscovery.MaxSize = new System.Drawing.Size(100, 26);
			itemButtonDiscovery.MinSize = new System.Drawing.Size(100, 26);
			itemButtonDiscovery.Name = "itemButtonDiscovery";
			itemButtonDiscovery.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
			itemButtonDiscovery.Size = new System.Drawing.Size(100, 28);
			itemButtonDiscovery.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemButtonDiscovery.TextSize = new System.Drawing.Size(0, 0);
			itemButtonDiscovery.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			layoutControlGroup2.GroupBordersVisible = false;
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
			{
				itemProvider
			});
			layoutControlGroup2.Location = new System.Drawing.Point(0, 160);
			layoutControlGroup2.Name = "layoutControlGroup2";
			layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup2.Size = new System.Drawing.Size(433, 28);
			// 
			// itemProvider
			// 
			itemProvider.AppearanceItemCaption.Options.UseFont = true;
			itemProvider.Control = txtProvider;
			itemProvider.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemProvider.CustomizationFormText = "Provider:";
			itemProvider.Location = new System.Drawing.Point(0, 0);
			itemProvider.Name = "itemProvider";
			itemProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemProvider.Size = new System.Drawing.Size(433, 28);
			itemProvider.Text = "Provider:";
			itemProvider.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemAdditionalParameters
			// 
			itemAdditionalParameters.Control = txtAdditionalParameters;
			itemAdditionalParameters.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemAdditionalParameters.CustomizationFormText = "AdditionalParameters:";
			itemAdditionalParameters.Location = new System.Drawing.Point(0, 270);
			itemAdditionalParameters.MaxSize = new System.Drawing.Size(0, 50);
			itemAdditionalParameters.MinSize = new System.Drawing.Size(50, 50);
			itemAdditionalParameters.Name = "itemAdditionalParameters";
			itemAdditionalParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemAdditionalParameters.Size = new System.Drawing.Size(433, 50);
			itemAdditionalParameters.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemAdditionalParameters.Text = "AdditionalParameters:";
			itemAdditionalParameters.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemRtspAddress
			// 
			itemRtspAddress.Control = txtRtspAddress;
			itemRtspAddress.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemRtspAddress.CustomizationFormText = "itemRtspAddress";
			itemRtspAddress.Location = new System.Drawing.Point(0, 320);
			itemRtspAddress.MaxSize = new System.Drawing.Size(0, 50);
			itemRtspAddress.MinSize = new System.Drawing.Size(50, 50);
			itemRtspAddress.Name = "itemRtspAddress";
			itemRtspAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemRtspAddress.Size = new System.Drawing.Size(433, 50);
			itemRtspAddress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemRtspAddress.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemDescription
			// 
			itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
			itemDescription.Control = txtDescription;
			itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemDescription.CustomizationFormText = "Description:";
			itemDescription.Location = new System.Drawing.Point(0, 90);
			itemDescription.MaxSize = new System.Drawing.Size(0, 70);
			itemDescription.MinSize = new System.Drawing.Size(78, 70);
			itemDescription.Name = "itemDescription";
			itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemDescription.Size = new System.Drawing.Size(433, 70);
			itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemDescription.Text = "Description:";
			itemDescription.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemName
			// 
			itemName.AppearanceItemCaption.Options.UseFont = true;
			itemName.Control = txtName;
			itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			itemName.CustomizationFormText = "Object name:";
			itemName.Location = new System.Drawing.Point(0, 62);
			itemName.Name = "itemName";
			itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemName.Size = new System.Drawing.Size(433, 28);
			itemName.Text = "Name:";
			itemName.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemRtspPort
			// 
			itemRtspPort.Control = spinRtspPort;
			itemRtspPort.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			itemRtspPort.CustomizationFormText = "itemRtspPort";
			itemRtspPort.Location = new System.Drawing.Point(0, 216);
			itemRtspPort.Name = "itemRtspPort";
			itemRtspPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemRtspPort.Size = new System.Drawing.Size(433, 28);
			itemRtspPort.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemSsl
			// 
			itemSsl.Control = chlSsl;
			itemSsl.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			itemSsl.CustomizationFormText = "Enable SSL:";
			itemSsl.Location = new System.Drawing.Point(0, 244);
			itemSsl.Name = "itemSsl";
			itemSsl.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemSsl.Size = new System.Drawing.Size(433, 26);
			itemSsl.Text = "Enable SSL:";
			itemSsl.TextSize = new System.Drawing.Size(106, 13);
			// 
			// itemSdkPath
			// 
			itemSdkPath.Control = editSdkPath;
			itemSdkPath.Location = new System.Drawing.Point(0, 370);
			itemSdkPath.Name = "itemSdkPath";
			itemSdkPath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemSdkPath.Size = new System.Drawing.Size(433, 28);
			itemSdkPath.TextSize = new System.Drawing.Size(106, 13);
			// 
			// btnTest
			// 
			controlIdExtender.SetControlId(btnTest, null);
			btnTest.Location = new System.Drawing.Point(2, 2);
			btnTest.Name = "btnTest";
			btnTest.Size = new System.Drawing.Size(100, 24);
			btnTest.StyleController = layoutControlBase;
			btnTest.TabIndex = 6;
			btnTest.Text = "RunTestEnvironment driver";
			btnTest.Click += BtnTestClick;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = btnTest;
			layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			layoutControlItem4.MaxSize = new System.Drawing.Size(87, 28);
			layoutControlItem4.MinSize = new System.Drawing.Size(87, 28);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(87, 28);
			layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// CctvDeviceEditView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Controls.Add(layoutControl2);
			Name = "CctvDeviceEditView";
			ParentHeight = 485;
			ParentWidth = 450;
			Size = new System.Drawing.Size(450, 485);
			Controls.SetChildIndex(layoutControlBase, 0);
			Controls.SetChildIndex(lblError, 0);
			Controls.SetChildIndex(layoutControl2, 0);
			((ISupportInitialize)layoutControlBase).EndInit();
			layoutControlBase.ResumeLayout(false);
			((ISupportInitialize)layoutControlGroupBase).EndInit();
			((ISupportInitialize)editBottomEmptySpaceItem).EndInit();
			((ISupportInitialize)layoutControlItemOk).EndInit();
			((ISupportInitialize)layoutControlItemCancel).EndInit();
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((ISupportInitialize)editSdkPath.Properties).EndInit();
			((ISupportInitialize)txtID.Properties).EndInit();
			((ISupportInitialize)txtPassword.Properties).EndInit();
			((ISupportInitialize)txtUser.Properties).EndInit();
			((ISupportInitialize)txtAddress.Properties).EndInit();
			((ISupportInitialize)txtProvider.Properties).EndInit();
			((ISupportInitialize)txtDescription.Properties).EndInit();
			((ISupportInitialize)txtName.Properties).EndInit();
			((ISupportInitialize)spinPort.Properties).EndInit();
			((ISupportInitialize)CmbAuthentication.Properties).EndInit();
			((ISupportInitialize)txtAdditionalParameters.Properties).EndInit();
			((ISupportInitialize)txtRtspAddress.Properties).EndInit();
			((ISupportInitialize)spinRtspPort.Properties).EndInit();
			((ISupportInitialize)chlSsl.Properties).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)itemAddress).EndInit();
			((ISupportInitialize)itemPort).EndInit();
			((ISupportInitialize)groupAuthorizationInfo).EndInit();
			((ISupportInitialize)itemPassword).EndInit();
			((ISupportInitialize)itemUser).EndInit();
			((ISupportInitialize)itemAuthentication).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)itemButtonDiscovery).EndInit();
			((ISupportInitialize)layoutControlGroup2).EndInit();
			((ISupportInitialize)itemProvider).EndInit();
			((ISupportInitialize)itemAdditionalParameters).EndInit();
			((ISupportInitialize)itemRtspAddress).EndInit();
			((ISupportInitialize)itemDescription).EndInit();
			((ISupportInitialize)itemName).EndInit();
			((ISupportInitialize)itemRtspPort).EndInit();
			((ISupportInitialize)itemSsl).EndInit();
			((ISupportInitialize)itemSdkPath).EndInit();
			((ISupportInitialize)layoutControlItem4).EndInit();
			ResumeLayout(false);
		}
	}
}
