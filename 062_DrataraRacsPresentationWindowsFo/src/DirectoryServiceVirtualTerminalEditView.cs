/*
 * Edits one DirectoryServiceVirtualTerminal with the same
 * DirectoryServiceVirtualTerminalDetailsControl as the details view, here docked to fill above the
 * base EditView OK/Cancel bar. The presenter sets captions through write-only properties, loads an
 * entity through FillControls or SetDefaultValues, and reads the edited values back through
 * read-only properties that query the control on every read. The constructor subscribes to the
 * control's connect-button click and the SSL checkbox mouse-up. These are forwarded, like
 * OnTestCommand, to the EventsHandler. The presenter can then write a port back with
 * ChangeDefaultPort and can show validation errors against five of the text editors.
 */
#region

using System;
using System.ComponentModel;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edits an DirectoryServiceVirtualTerminal.
    /// </summary>
    public partial class DirectoryServiceVirtualTerminalEditView : EditView, IDirectoryServiceVirtualTerminalEditView
    {
        #region Controls
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public DirectoryServiceVirtualTerminalEditView()
        {
            InitializeComponent();
            // The wrapped control exposes the connect click as its own event. This subscription
            // turns it into OnConnectDirectoryServices on the presenter. It must follow
            // InitializeComponent, because the control exists only from that point on.
            directoryServiceVirtualTerminalDetailsControl.ButtonConnectClick += ControlButtonDiscoverClick;
            // The view listens for MouseUp on the checkbox, not for a value-change event. The
            // presenter is therefore told about SSL only when a mouse button is released over the
            // checkbox.
            directoryServiceVirtualTerminalDetailsControl.checkSsl.MouseUp += CheckboxSslMouseUp;
        }


        private void ControlButtonDiscoverClick(object sender, EventArgs e)
        {
            this.OnConnectDirectoryServices();
        }

        private void CheckboxSslMouseUp(object sender, EventArgs e)
        {
            this.OnChangedSsl();
        }
        #endregion

        #region Properties
        #region IDirectoryServiceVirtualTerminalEditView Members

        /// <summary>
        /// The command handler.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalEditViewEvents EventsHandler
        {
            // The base stores the handler untyped. Reading it through this cast throws if the
            // stored handler does not implement the edit-view events interface.
            get { return (IDirectoryServiceVirtualTerminalEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion
        /// <summary>
        /// Disable directory service virtual terminal
        /// </summary>
        public bool Disable
        {
            // None of these getters keep a copy. Each read returns what the wrapped control holds
            // right then, so the presenter sees the user's latest edits.
            get { return directoryServiceVirtualTerminalDetailsControl.Disable; }
        }
        /// <summary>
        /// Directory service virtual terminal name.
        /// </summary>
        public string DirectoryServiceVirtualTerminalName
        {
            get { return directoryServiceVirtualTerminalDetailsControl.ObjectName; }
        }
        /// <summary>
        /// Directory service virtual terminal description.
        /// </summary>
        public string Description
        {
            get { return directoryServiceVirtualTerminalDetailsControl.Description; }
        }
        /// <summary>
        /// Diretory service virtual terminal hostname.
        /// </summary>
        public string Hostname
        {
            get { return directoryServiceVirtualTerminalDetailsControl.Hostname; }
        }
        /// <summary>
        /// Diretory service virtual terminal Ssl.
        /// </summary>
        public bool Ssl
        {
            get { return directoryServiceVirtualTerminalDetailsControl.Ssl; }
        }
        /// <summary>
        /// Diretory service virtual terminal port.
        /// </summary>
        public int Port
        {
            get { return directoryServiceVirtualTerminalDetailsControl.Port; }
        }
        /// <summary>
        /// Diretory service virtual terminal login.
        /// </summary>
        public string Login
        {
            get { return directoryServiceVirtualTerminalDetailsControl.Login; }
        }
        /// <summary>
        /// Diretory service virtual terminal password.
        /// </summary>
        public string Password
        {
            get { return directoryServiceVirtualTerminalDetailsControl.Password; }
        }
        /// <summary>
        /// Interval time.
        /// </summary>
        public int IntervalTime
        {
            get { return directoryServiceVirtualTerminalDetailsControl.IntervalTime; }
        }

        /// <summary>
        /// Captions flow one way only, from the presenter into the wrapped control. None of them
        /// can be read back.
        /// </summary>
        public string GroupGeneralText
        {
            set { directoryServiceVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        public string LabelDisable
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelDisable = value; }
        }

        public string LabelName
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        public string LabelIntervalTime
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelIntervalTime = value; }
        }

        public string AbbreviationMinuteText
        {
            set { directoryServiceVirtualTerminalDetailsControl.AbbreviationMinuteText = value; }
        }

        public string AbbreviationHourText
        {
            set { directoryServiceVirtualTerminalDetailsControl.AbbreviationHourText = value; }
        }

        public string GroupParametersText
        {
            set { directoryServiceVirtualTerminalDetailsControl.GroupParametersText = value; }
        }

        public string LabelHostname
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelHostname = value; }
        }

        public string LabelSsl
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelSsl = value; }
        }

        public string LabelPort
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelPort = value; }
        }

        public string LabelLogin
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelLogin = value; }
        }

        public string LabelPassword
        {
            set { directoryServiceVirtualTerminalDetailsControl.LabelPassword = value; }
        }

        public string ButtonTestConnectText
        {
            // Only the edit view exposes the test-connect caption. The details view has no
            // counterpart because it has no test button to label.
            set { this.directoryServiceVirtualTerminalDetailsControl.ButtonTestConnectText = value; }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Sets the state of the given command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">The command state.</param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Code 1 is swallowed and never reaches the base. Codes other than 1 and 4 go only to
            // the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    // These two lines run after the base call, so they override whatever the base
                    // set for the ID editor. The ID editor is left enabled, so it looks active and
                    // can be selected, but it stays read-only and cannot be typed in.
                    this.directoryServiceVirtualTerminalDetailsControl.txtID.Enabled = true;
                    this.directoryServiceVirtualTerminalDetailsControl.txtID.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            directoryServiceVirtualTerminalDetailsControl.ClearControls();
        }

        #endregion
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // The base load runs first. Then the view's state is matched against the layout groups
            // inside the wrapped control.
            this.MatchViewToLayoutControlGroupsStates(directoryServiceVirtualTerminalDetailsControl.layoutControl2);
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Only these five editors are passed in, so errors are shown only against the name,
            // description, hostname, login and password fields. Any error about port, SSL,
            // interval or disable has no editor here to attach to.
            this.ShowErrors(validationResult,
                directoryServiceVirtualTerminalDetailsControl.txtName,
                directoryServiceVirtualTerminalDetailsControl.txtDescription,
                directoryServiceVirtualTerminalDetailsControl.txtHostname,
                directoryServiceVirtualTerminalDetailsControl.txtLogin,
                directoryServiceVirtualTerminalDetailsControl.txtPassword);
        }
        #region IDirectoryServiceVirtualTerminalEditView Members

        public void SetDefaultValues(DirectoryServiceVirtualTerminal otisVirtualTerminal)
        {
            // This does the same call as FillControls. Defaults and an existing record therefore
            // reach the editors in the same way.
            directoryServiceVirtualTerminalDetailsControl.FillControls(otisVirtualTerminal);
        }
        public void FillControls(DirectoryServiceVirtualTerminal otisVirtualTerminal)
        {
            directoryServiceVirtualTerminalDetailsControl.FillControls(otisVirtualTerminal);
        }

        /// <summary>
        /// Change port number.
        /// </summary>
        /// <param name="portNumber">The port number.</param>
        public void ChangeDefaultPort(int portNumber)
        {
            // The port is written straight into the spin editor, and the int is converted to the
            // editor's value. The Port getter reads back through the wrapped control.
            directoryServiceVirtualTerminalDetailsControl.spinPort.Value = portNumber;
        }

        public void OnTestCommand()
        {
            // Each forwarder uses a null-conditional call, so the event is dropped when no
            // EventsHandler is set.
            this.EventsHandler?.OnTestCommand();
        }

        public void OnConnectDirectoryServices()
        {
            this.EventsHandler?.OnConnectDirectoryServices();
        }

        public void OnChangedSsl()
        {
            this.EventsHandler?.OnChangedSsl();
        }

        #endregion

        #region Disposer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // This is the same disposal rule as in the details view: the designer container is
            // freed only when disposing explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
