/*
 * Shows one fire protection system virtual terminal on a read-only details screen by passing every
 * data and caption call to the embedded details control created in the designer part. When the
 * view loads, its child controls are made read-only. Command states are filtered so that Add is
 * ignored and Print hides its toolbar button. Presenter calls come in through the interface
 * members, and the only call going back out is the test command, which is forwarded to the typed
 * events handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class FireProtectionSystemVirtualTerminalDetailsView : DetailsView, IFireProtectionSystemVirtualTerminalDetailsView
    {

        public FireProtectionSystemVirtualTerminalDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is wired to Load in the designer part, so the read-only pass runs when the view
        /// loads rather than in the constructor.
        /// </summary>
        private void FireProtectionSystemVirtualTerminalDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Add state changes stop here and never reach the base. Print ignores the requested state
        /// and always hides the print button. Every other command uses the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommandCodes.Add:
                    break;
                case(short)CommandCodes.Print:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }


        public override void ClearControls()
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.ClearControls();
        }

        /// <summary>
        /// This hides the base property with a typed one. The getter uses an explicit cast, so
        /// reading it throws InvalidCastException if the stored handler does not implement the
        /// typed interface; a null handler reads as null.
        /// </summary>
        public new IFireProtectionSystemVirtualTerminalDetailsViewEvents EventsHandler
        {
            get => (IFireProtectionSystemVirtualTerminalDetailsViewEvents) base.EventsHandler; 
            set => base.EventsHandler = value;
        }

        #region IFireProtectionSystemVirtualTerminalDetailsView Members

        /// <summary>
        /// Builds the parameter editors from the provider first, then calls the inner control's
        /// SetControlsEditMode with true, in that order.
        /// </summary>
        public void BuildParametersEditControl(FireProtectionSystemProvider fireProtectionSystemProvider)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.BuildParametersEditControl(fireProtectionSystemProvider);
            _fireProtectionSystemVirtualTerminalDetailsControl.SetControlsEditMode(true);
        }
        public void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.SetLocalizationParameterNames(fireProtectionSystemParameters);
        }
        /// <summary>
        /// Default values take the same path as FillControls, so the given terminal is written into
        /// the inner control's fields.
        /// </summary>
        public void SetDefaultValues(FireProtectionSystemVirtualTerminal fpsVirtualTerminal)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.FillControls(fpsVirtualTerminal);
        }
        public void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.FillControls(fireProtectionSystemVirtualTerminal);
        }

        /// <summary>
        /// If no events handler is set, the null-conditional call makes the test command do
        /// nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region IFireProtectionSystemVirtualTerminalDetailsViewLocalizableElements
        /// <summary>
        /// The caption properties are write-only and pass each text straight to the inner control,
        /// so the view keeps no copy to read back.
        /// </summary>
        public string LabelName
        {
            set { _fireProtectionSystemVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { _fireProtectionSystemVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        public string GroupGeneralText
        {
            set { _fireProtectionSystemVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        public string GroupParametersText
        {
            set { _fireProtectionSystemVirtualTerminalDetailsControl.GroupParametersText = value; }
        }

        #endregion
    }
}
