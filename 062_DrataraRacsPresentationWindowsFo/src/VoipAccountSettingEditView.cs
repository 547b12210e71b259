/*
 * Provides the edit screen for a VoIP account setting by wrapping one embedded details control.
 * Every value the presenter reads, every list it fills and every caption it sets is forwarded to
 * that control, so this class holds no field values of its own. User actions go the other way: the
 * Test button leads through OnTestPhoneCallExecuteCommand to the events handler, which is stored
 * in the base view and cast to the VoIP-specific interface. Validation errors are shown against
 * the controls that the details control reports as needing validation.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VoipAccountSettingEditView : EditView, IVoipAccountSettingEditView
    {
        public VoipAccountSettingEditView()
        {
            // InitializeComponent must run first because it creates the details control, and
            // DisableFieldId is then called on that new instance.
            InitializeComponent();
            voipAccountSettingDetailsControl.DisableFieldId();
        }

        /// <summary>
        /// The designer attaches this handler to btnTest.Click. It raises the phone-call test, not
        /// OnTestCommand.
        /// </summary>
        private void BtnTestOnClick(object sender, EventArgs e)
        {
            OnTestPhoneCallExecuteCommand();
        }

        #region Implementation

        /// <summary>
        /// Commands with CommandCode 1 are filtered out here, so the base never gets a state for
        /// them through this view. Every other command is handled by the base as usual.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            voipAccountSettingDetailsControl.ClearControls();
        }

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // The height is reduced only after base.OnViewLoad has run. With the designer's
            // ParentHeight of 615, one load leaves 607, and each further call to this method takes
            // off another 8.
            ParentHeight -= 8;
        }

        protected override void SetActiveControl()
        {
            // Focus goes to the name text box inside the details control, which is reached
            // directly as a field of that control.
            ActiveControl = voipAccountSettingDetailsControl.txtName;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only the controls listed in the details control's ControlsToValidate are passed to
            // ShowErrors along with the result.
            ShowErrors(validationResult, voipAccountSettingDetailsControl.ControlsToValidate);
        }

        #endregion

        #region IVoipAccountSettingEditView Members
        

        #region IEditView Members

        /// <summary>
        /// Hides the base property with a typed version. The getter casts the stored handler, so a
        /// handler of another type throws InvalidCastException, while null passes through as null.
        /// </summary>
        public new IVoipAccountSettingEditViewEvents EventsHandler
        {
            get { return (IVoipAccountSettingEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(VoipAccountSetting voipAccountSetting)
        {
            // The entity goes straight to the details control, which fills the fields. The getters
            // below then read the edited values back from that same control.
            voipAccountSettingDetailsControl.FillControls(voipAccountSetting);
        }

        #endregion


        /// <summary>
        /// The four Fill methods for transport, SRTP, NAT traversal and keep-alive only forward
        /// their item lists to the matching combo boxes in the details control.
        /// </summary>
        public void FillTransportType(IList<ListItem> transportTypes)
        {
            voipAccountSettingDetailsControl.FillTransportType(transportTypes);
        }

        public void FillSrtpMode(IList<ListItem> srtpModes)
        {
            voipAccountSettingDetailsControl.FillSrtpMode(srtpModes);
        }

        public void FillNatTraversal(IList<ListItem> natTraversals)
        {
            voipAccountSettingDetailsControl.FillNatTraversal(natTraversals);
        }

        public void FillKeepAliveMode(IList<ListItem> keepAliveModes)
        {
            voipAccountSettingDetailsControl.FillKeepAliveMode(keepAliveModes);
        }

        public string ObjectName
        {
            get { return voipAccountSettingDetailsControl.ObjectName; }
        }

        public string Description
        {
            get { return voipAccountSettingDetailsControl.Description; }
        }

        public string AccountName
        {
            get { return voipAccountSettingDetailsControl.AccountName; }
        }

        public string SipProxy
        {
            get { return voipAccountSettingDetailsControl.SipProxy; }
        }

        public string Domain
        {
            get { return voipAccountSettingDetailsControl.Domain; }
        }

        public string Login
        {
            get { return voipAccountSettingDetailsControl.Login; }
        }

        public string Password
        {
            get { return voipAccountSettingDetailsControl.Password; }
        }

        /// <summary>
        /// The byte-valued properties return whatever the details control gives for its current
        /// selection, and no conversion happens here.
        /// </summary>
        public byte TransportType
        {
            get { return voipAccountSettingDetailsControl.TransportType; }
        }

        public byte SrtpMode
        {
            get { return voipAccountSettingDetailsControl.SrtpMode; }
        }

        public bool AutoDetectNat
        {
            get { return voipAccountSettingDetailsControl.AutoDetectNat; }
        }

        public byte NatTraversal
        {
            get { return voipAccountSettingDetailsControl.NatTraversal; }
        }

        public string StunServerAddress
        {
            get { return voipAccountSettingDetailsControl.StunServerAddress; }
        }

        public byte KeepAliveMode
        {
            get { return voipAccountSettingDetailsControl.KeepAliveMode; }
        }

        public int KeepAliveInterval
        {
            get { return voipAccountSettingDetailsControl.KeepAliveInterval; }
        }

        public void OnTestCommand()
        {
            // Both command methods use a null-conditional call, so they do nothing when no events
            // handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        public void OnTestPhoneCallExecuteCommand()
        {
            EventsHandler?.OnTestPhoneCallExecuteCommand();
        }

        /// <summary>
        /// The caption and label properties are write-only and pass their text to the details
        /// control. Without getters, these texts cannot be read back through this view.
        /// </summary>
        public string GroupGeneralCaption
        {
            set { voipAccountSettingDetailsControl.GroupGeneralCaption = value; }
        }

        public string LabelName
        {
            set { voipAccountSettingDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { voipAccountSettingDetailsControl.LabelDescription = value; }
        }

        public string LabelAccountName
        {
            set { voipAccountSettingDetailsControl.LabelAccountName = value; }
        }

        public string LabelSipProxy
        {
            set { voipAccountSettingDetailsControl.LabelSipProxy = value; }
        }

        public string LabelDomain
        {
            set { voipAccountSettingDetailsControl.LabelDomain = value; }
        }

        public string LabelLogin
        {
            set { voipAccountSettingDetailsControl.LabelLogin = value; }
        }

        public string LabelPassword
        {
            set { voipAccountSettingDetailsControl.LabelPassword = value; }
        }

        public string LabelId
        {
            set { voipAccountSettingDetailsControl.LabelId = value; }
        }

        public string LabelTransportType
        {
            set { voipAccountSettingDetailsControl.LabelTransportType = value; }
        }

        public string LabelSrtpMode
        {
            set { voipAccountSettingDetailsControl.LabelSrtpMode = value; }
        }

        public string LabelAutoDetectNat
        {
            set { voipAccountSettingDetailsControl.LabelAutoDetectNat = value; }
        }

        public string LabelNatTraversal
        {
            set { voipAccountSettingDetailsControl.LabelNatTraversal = value; }
        }

        public string LabelStunServerAddress
        {
            set { voipAccountSettingDetailsControl.LabelStunServerAddress = value; }
        }

        public string GroupPhoneLineSettings
        {
            set { voipAccountSettingDetailsControl.GroupPhoneLineSettings = value; }
        }

        public string LabelKeepAliveMode
        {
            set { voipAccountSettingDetailsControl.LabelKeepAliveMode = value; }
        }

        public string LabelKeepAliveInterval
        {
            set { voipAccountSettingDetailsControl.LabelKeepAliveInterval = value; }
        }

        public string GroupCommunicationSettings
        {
            set { voipAccountSettingDetailsControl.GroupCommunicationSettings = value; }
        }

        #endregion
    }
}
