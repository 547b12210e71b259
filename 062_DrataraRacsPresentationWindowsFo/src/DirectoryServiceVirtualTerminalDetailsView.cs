/*
 * Shows one DirectoryServiceVirtualTerminal read-only by wrapping a
 * DirectoryServiceVirtualTerminalDetailsControl placed in the base DetailsView layout. The
 * presenter pushes caption text through the write-only label properties and pushes the entity
 * through FillControls; each of these forwards straight to the wrapped control. The constructor
 * builds the layout and switches the control to horizontal arrangement. When the designer-wired
 * Load event fires, the view strips the connect and combo buttons and locks every child editor.
 * Commands reach SetCommandState, which filters some codes before the base class sees them, and
 * OnTestCommand is passed on to the EventsHandler.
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
	/// Displays details of an DirectoryServiceVirtualTerminal object.
	/// </summary>
	public partial class DirectoryServiceVirtualTerminalDetailsView : DetailsView, IDirectoryServiceVirtualTerminalDetailsView
	{
		#region Properties
		#region IDirectoryServiceVirtualTerminalDetailsView Members

		/// <summary>
		/// The command handler.
		/// </summary>
		public new IDirectoryServiceVirtualTerminalDetailsViewEvents EventsHandler
		{
			// The base class stores the handler untyped; this cast narrows it to the details-view
			// events interface. A null handler comes back as null, but a handler that does not
			// implement this interface throws InvalidCastException on read.
			get { return (IDirectoryServiceVirtualTerminalDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}
        #endregion
        /// <summary>
        /// These setters only write and keep no copy: each caption goes straight into the wrapped
        /// control. The designer sets the hour and minute abbreviations to null, so they stay null
        /// until the presenter assigns text.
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
        #endregion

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
        public DirectoryServiceVirtualTerminalDetailsView()
		{
            // MakeHorizontal must follow InitializeComponent, because the wrapped control field is
            // created there and is still null before it.
            InitializeComponent();
            this.directoryServiceVirtualTerminalDetailsControl.MakeHorizontal();
		}

		#endregion
		#region Event handlers
        private void DirectoryServiceVirtualTerminalDetailControlLoad(object sender, EventArgs e)
        {
            // This runs from the Load handler wired in InitializeComponent, so it happens after
            // construction and layout. Hiding the connect button and removing the combo button
            // come first, and locking the editors comes last.
            this.HideButtonConnect();
            this.RemoveComboButton();
            this.SetControlsEditMode();
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Sets all controls of the given container and its child controls as read only.
        /// </summary>
        private void SetControlsEditMode()
        {
            // Passing the view itself as the root affects every editor under it, including those
            // inside the wrapped details control, so the user cannot change any shown value.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Hide button connect.
        /// </summary>
        private void HideButtonConnect()
        {
            directoryServiceVirtualTerminalDetailsControl.HideButtonConnect();
        }

        /// <summary>
        /// Remove combo button.
        /// </summary>
        private void RemoveComboButton()
        {
            directoryServiceVirtualTerminalDetailsControl.RemoveComboButton();
        }

        /// <summary>
        /// Sets the state of the given command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">The command state.</param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Command code 1 is swallowed and never reaches the base. Code 7 is also kept from the
            // base, and the toolbar print button is hidden for good instead of getting the
            // requested state. Every other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Clearing works only on the wrapped control, so anything the base class would clear
            // is left as it is.
            directoryServiceVirtualTerminalDetailsControl.ClearControls();
        }
        #endregion
        #region Private methods


        public void FillControls(DirectoryServiceVirtualTerminal otisVirtualTerminal)
        {
            // The entity goes to the wrapped control unchanged, and the control fills the editors
            // from it.
            directoryServiceVirtualTerminalDetailsControl.FillControls(otisVirtualTerminal);
        }
        public void OnTestCommand()
        {
            // Because of the null-conditional call, the test request is dropped quietly when no
            // EventsHandler is set.
            EventsHandler?.OnTestCommand();
        }
        #endregion


        #region Disposer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is created in InitializeComponent. It is disposed only on
            // an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
