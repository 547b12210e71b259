/*
 * Shows one SMS gate record as a read-only details panel. It passes data, label text and command
 * state to the embedded SmsGateDetailsControl, which holds the actual editors. The view keeps its
 * children read-only: both the constructor and FillControls set every child to read-only after the
 * control has been set up or filled. Changing the provider and clearing both end by hiding the
 * registration hyperlink, which exists only on the SMS API parameters editor. Localized label text
 * arrives through write-only properties and goes straight to the control.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class SmsGateDetailsView : DetailsView, ISmsGateDetailsView
    {
        public SmsGateDetailsView()
        {
            InitializeComponent();
            var contextMenu = new ContextMenu();
            components.Add(contextMenu);

            // Runs after InitializeComponent so that the children created by the designer exist
            // when read-only is set.
            ControlPropertiesHelper.SetChildsReadOnly(this, true);

            SmsGateDetailsControl.MakeHorizontal();
        }

        //------------------------------------------------------------------------

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case Controller.CommandCode.Save:
                    // The base sets the general Save state first. The ID box is then forced to be
                    // enabled but read-only, so it stays readable whatever the base decided.
                    base.SetCommandState(command, commandState);
                    SmsGateDetailsControl.txtID.Enabled = true;
                    SmsGateDetailsControl.txtID.Properties.ReadOnly = true;
                    break;
                case Controller.CommandCode.Print:
                    // The print button is shown regardless of commandState, and the base handler
                    // is not called for Print.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Always;
                    break;
                // Menu commands are ignored, so any menu state stays as it was.
                case Controller.CommandCode.Menu:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            SmsGateDetailsControl.ClearControls();
            // Clearing may leave the SMS API editor in place, so its hyperlink is hidden again.
            HideSmsApiRegistrationLink();
        }

        //------------------------------------------------------------------------

        public new ISmsGateDetailsViewEvents EventsHandler
        {
            // Casts the base handler; a handler that does not implement ISmsGateDetailsViewEvents
            // throws InvalidCastException here.
            get { return (ISmsGateDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        //------------------------------------------------------------------------

        public void FillControls(SmsGate smsGate)
        {
            SmsGateDetailsControl.FillControls(smsGate);
            SmsGateDetailsControl.CustomizeToDetailsView();
            // Runs last so that any child made editable by filling or customizing ends up
            // read-only again.
            ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }

        public void SetProviderEditControl(byte provider)
        {
            SmsGateDetailsControl.SetProviderEditControl(provider);
            // A newly selected provider may bring in the SMS API editor with its hyperlink
            // visible, so the link is hidden after the swap.
            HideSmsApiRegistrationLink();
        }

        private void HideSmsApiRegistrationLink()
        {
            // Does nothing when the current parameters editor is null or of any other type.
            if (SmsGateDetailsControl.CurrentParametersEditControl is SmsApiGateParametersEditControl)
                ((SmsApiGateParametersEditControl)SmsGateDetailsControl.CurrentParametersEditControl).HideHyperLink();
        }

        public string ObjectName => SmsGateDetailsControl.ObjectName;

        public byte Provider => SmsGateDetailsControl.Provider;

        public string Description => SmsGateDetailsControl.Description;

        /// <summary>
        /// Each read calls GetParameters again and reads the values from whichever editor is
        /// current.
        /// </summary>
        public IList<SmsGateParameter> GateParameters => SmsGateDetailsControl.GetParameters();

        public void FillSmsGateProviders(IList<ListItem> providers)
        {
            SmsGateDetailsControl.FillSmsGateProviders(providers);
        }

        public void OnTestCommand()
        {
            // With no handler attached, the test command is silently dropped.
            EventsHandler?.OnTestCommand();
        }

        //------------------------------------------------------------------------

        #region ISmsGateDetailsViewLocalizableElements

        public string LabelGroupGeneral
        {
            // These setters are write-only and the view keeps no copy of the text, so the control
            // is the only place it is stored.
            set { SmsGateDetailsControl.LabelGroupGeneral = value; }
        }

        public string LabelGroupParameters
        {
            set { SmsGateDetailsControl.LabelGroupParameters = value; }
        }

        public string LabelName
        {
            set { SmsGateDetailsControl.LabelName = value; }
        }

        public string LabelProvider
        {
            set { SmsGateDetailsControl.LabelProvider = value; }
        }

        public string LabelDescription
        {
            set { SmsGateDetailsControl.LabelDescription = value; }
        }

        public string LabelServerAddress
        {
            set { SmsGateDetailsControl.LabelServerAddress = value; }
        }

        public string LabelLogin
        {
            set { SmsGateDetailsControl.LabelLogin = value; }
        }

        public string Label0Auth
        {
            set { SmsGateDetailsControl.Label0Auth = value; }
        }

        public string LabelToken
        {
            set { SmsGateDetailsControl.LabelToken = value; }
        }

        public string LabelPassword
        {
            set { SmsGateDetailsControl.LabelPassword = value; }
        }

        public string LabelSenderName
        {
            set { SmsGateDetailsControl.LabelSenderName = value; }
        }

        public string LabelHyperlink
        {
            set { SmsGateDetailsControl.LabelHyperlink = value;}
        }

        public string LabelIpAddress
        {
            set { SmsGateDetailsControl.LabelIpAddress = value;}
        }

        public string LabelPort
        {
            set { SmsGateDetailsControl.LabelPort = value;}
        }
        #endregion
    }
}
