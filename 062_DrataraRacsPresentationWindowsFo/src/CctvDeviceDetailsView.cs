/*
 * Shows one CCTV device record in a details panel: identity, name, driver, address and port,
 * description, login credentials and an authentication type, plus optional extras such as RTSP
 * port and address, an SSL flag, an SDK path and free-form additional parameters. Callers fill the
 * editors through the FillControls overloads, turn optional rows on or off through the Show/Hide
 * methods, and set captions through write-only label properties. On load, the child editors are
 * made read-only through the shared helper. The test command is forwarded to the events handler.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class CctvDeviceDetailsView : DetailsView, ICctvDeviceDetailsView
    {
        public CctvDeviceDetailsView()
        {
            InitializeComponent();

            // The additional-parameters row starts hidden, so it appears only after a caller
            // passes true to ShowHideAdditionalParametersTextBox.
            ShowHideAdditionalParametersTextBox(false);
        }

        /// <summary>
        /// The designer subscribes this handler to Load, so the read-only state is applied once the
        /// control is first shown, not in the constructor.
        /// </summary>
        private void CctvDeviceDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Some commands are handled here instead of by the base view: Print hides its toolbar
        /// button and ignores commandState, and AddNew is dropped without calling the base at all.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case LocalCommandCodes.TestConnection:
                    // The base applies the state first. The ID box is then set read-only again, so
                    // after a connection test the ID can never be edited.
                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;
                    break;
                case LocalCommandCodes.Print:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case CommandCodes.AddNew:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Spin and check editors are reset to null instead of 0 or false, so they show as empty
        /// rather than as a real value.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = String.Empty;
            txtName.Text = String.Empty;
            txtProvider.Text = String.Empty;
            txtAddress.Text = String.Empty;
            spinPort.EditValue = null;
            txtAdditionalParameters.Text = String.Empty;
            txtRtspAddress.Text = String.Empty;
            txtDescription.Text = String.Empty;
            txtUser.Text = String.Empty;
            txtPassword.Text = String.Empty;
            txtAdditionalParameters.Text = String.Empty;
            spinRtspPort.EditValue = null;
            chlSsl.EditValue = null;
        }

        /// <summary>
        /// This hides the base property with a typed view of the same handler. A non-null handler
        /// of another type makes the getter throw InvalidCastException, while null passes through
        /// as null.
        /// </summary>
        public new ICctvDeviceDetailsViewEvents EventsHandler
        {
            get => (ICctvDeviceDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// This overload shows the raw additional-parameters text. When cctvDevice is null, every
        /// editor keeps its earlier value, and only the authentication combo loses its buttons.
        /// </summary>
        public void FillControls(CctvDevice cctvDevice)
        {
            FillControlsCommon(cctvDevice);
            if (cctvDevice != null)
            {
                txtAdditionalParameters.Text = cctvDevice.AdditionalParameters;
            }
        }

        /// <summary>
        /// Each optional value is written only when present. For example, if RtspPort is null,
        /// spinRtspPort keeps whatever it showed before, so callers that reuse the view may need
        /// ClearControls first. The additional-parameters box is not touched here.
        /// </summary>
        public void FillControls(CctvDevice cctvDevice, CctvDeviceAdditionalParameters additionalParameters)
        {
            FillControlsCommon(cctvDevice);
            if (additionalParameters != null)
            {
                if (additionalParameters.RtspPort.HasValue)
                {
                    spinRtspPort.EditValue = additionalParameters.RtspPort.Value;
                }

                if (additionalParameters.SslEnabled.HasValue)
                {
                    chlSsl.EditValue = additionalParameters.SslEnabled.Value;
                }

                if (!additionalParameters.Path.IsNullOrEmpty())
                {
                    txtSdkPath.Text = additionalParameters.Path;
                }
            }
        }

        private void FillControlsCommon(CctvDevice cctvDevice)
        {
            if (cctvDevice != null)
            {
                // The numeric ID is shown as text in a read-only box.
                txtID.Text = cctvDevice.ID.ToString();
                txtName.Text = cctvDevice.Name;
                txtProvider.Text = cctvDevice.Provider;
                txtAddress.Text = cctvDevice.Address;
                spinPort.EditValue = cctvDevice.Port;
                txtDescription.Text = cctvDevice.Description;
                txtUser.Text = cctvDevice.User;
                txtPassword.Text = cctvDevice.Password;                
            }

            // This runs even for a null device, so after any fill the authentication combo has no
            // dropdown button.
            CmbAuthentication.Properties.Buttons.Clear();
        }

        /// <summary>
        /// Each Show/Hide method hides both the caption and the layout item. Never takes the row
        /// out of the layout, so the items below it move up.
        /// </summary>
        public void ShowUserField(Boolean show)
        {
            itemUser.TextVisible = show;
            itemUser.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowAuthenticationTypeCombo(Boolean show)
        {
            itemAuthentication.TextVisible = show;
            itemAuthentication.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowHideAdditionalParametersTextBox(Boolean show)
        {
            itemAdditionalParameters.TextVisible = show;
            itemAdditionalParameters.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowHideRtspAddressTextBox(Boolean show)
        {
            itemRtspAddress.TextVisible = show;
            itemRtspAddress.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowHidePortTextBox(Boolean show)
        {
            itemPort.TextVisible = show;
            itemPort.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowHideSslCheckBox(Boolean show)
        {
            itemSsl.TextVisible = show;
            itemSsl.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowHideRtspPort(Boolean show)
        {
            itemRtspPort.TextVisible = show;
            itemRtspPort.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void FillAuthenticationTypes(IList<ListItem> providers)
        {
            // Items are added with Byte values so that the Byte passed to SetComboAuthenticateType
            // can match one of them and select it.
            CmbAuthentication.AddItemsFromListItems(providers, typeof(Byte), false);
        }

        public void FillRtspAddress(String rtspAddress)
        {
            txtRtspAddress.Text = rtspAddress;
        }

        public void ShowHidePathEdit(Boolean show)
        {
            itemSdkPath.TextVisible = show;
            itemSdkPath.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void SetComboAuthenticateType(Byte authenticateType)
        {
            // The selection shows only if an item with an equal Byte value was loaded earlier
            // through FillAuthenticationTypes.
            CmbAuthentication.EditValue = authenticateType;
        }

        public void OnTestCommand()
        {
            // Without a handler, the test command does nothing.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// The label properties are write-only. Each one sets the visible caption and the
        /// customization-form text to the same value, so the two stay in step.
        /// </summary>
        public String LabelProvider
        {
            set { itemProvider.Text = itemProvider.CustomizationFormText = value; }
        }

        public String LabelName
        {
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public String LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public String LabelAddress
        {
            set { itemAddess.Text = itemAddess.CustomizationFormText = value; }
        }

        public String LabelPort
        {
            set { itemPort.Text = itemPort.CustomizationFormText = value; }
        }

        public String LabelRtspPort
        {
            set { itemRtspPort.Text = itemRtspPort.CustomizationFormText = value; }
        }

        public String LabelEnableSsl
        {
            set { itemSsl.Text = itemSsl.CustomizationFormText = value; }
        }

        public String LabelUser
        {
            set { itemUser.Text = itemUser.CustomizationFormText = value; }
        }

        public String LabelPassword
        {
            set { itemPassword.Text = itemPassword.CustomizationFormText = value; }
        }

        public String LabelAuthentication
        {
            set { itemAuthentication.Text = itemAuthentication.CustomizationFormText = value; }
        }

        public String LabelAdditionalParameters
        {
            set { itemAdditionalParameters.Text = itemAdditionalParameters.CustomizationFormText = value; }
        }

        public String LabelRtspAddress
        {
            set { itemRtspAddress.Text = itemRtspAddress.CustomizationFormText = value; }
        }

        /// <summary>
        /// The group captions use the same pattern, applied to the two layout groups instead of
        /// single items.
        /// </summary>
        public String GroupAuthorizationInfoText
        { 
            set { groupAuthorizationInfo.Text = groupAuthorizationInfo.CustomizationFormText = value; } 
        }

        public String GroupGeneralText
        { 
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } 
        }

        public String LabelSdkPath
        { 
            set { itemSdkPath.Text = itemSdkPath.CustomizationFormText = value; } 
        }
    }
}
