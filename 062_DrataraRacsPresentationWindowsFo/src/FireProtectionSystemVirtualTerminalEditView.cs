/*
 * Edits a fire protection system virtual terminal through the same embedded details control used
 * by the read-only view, but with calls going both ways. Presenter calls fill the fields, build
 * the parameter editors, insert a file path and read back the modified terminal, and all of these
 * are passed to the inner control. The inner control's discover and open-file-explorer button
 * clicks go up through the constructor's subscriptions to the typed events handler. Validation
 * errors are shown in two places: the base error display for the name and description boxes, and
 * the inner control's own display.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class FireProtectionSystemVirtualTerminalEditView : EditView, IFireProtectionSystemVirtualTerminalEditView
    {
        /// <summary>
        /// The subscriptions must come after InitializeComponent, because that is where the inner
        /// control field is created. Before that the field is null, and the += would throw
        /// NullReferenceException.
        /// </summary>
        public FireProtectionSystemVirtualTerminalEditView()
        {
            InitializeComponent();
            _fireProtectionSystemVirtualTerminalDetailsControl.ButtonDiscoverClick += ButtonDiscoverClick;
            _fireProtectionSystemVirtualTerminalDetailsControl.ButtonOpenFileExplorerClick += ButtonOpenFileExplorerClick;
        }

        /// <summary>
        /// Turns the click into the discover command, so the presenter is notified through one
        /// public method that callers can also invoke directly.
        /// </summary>
        private void ButtonDiscoverClick(object sender, EventArgs e)
        {
            OnDiscoverTerminalCommand();
        }

        private void ButtonOpenFileExplorerClick(object sender, EventArgs e)
        {
            OnOpenFileExplorerCommand();
        }

        /// <summary>
        /// Add changes are dropped. Edit applies the base state first and then locks the ID text
        /// box, so the ID stays read-only even if the base handling changed editability. Other
        /// commands use the base handling unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommandCodes.Add:
                    break;
                case (short)CommandCodes.Edit:
                    base.SetCommandState(command, commandState);
                    _fireProtectionSystemVirtualTerminalDetailsControl.txtID.ReadOnly = true;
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
        /// The name and description boxes are passed to the base ShowErrors as the controls to
        /// attach errors to. The inner control then gets the same result to show errors on its own
        /// fields.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[]
            {
                _fireProtectionSystemVirtualTerminalDetailsControl.txtName,
                _fireProtectionSystemVirtualTerminalDetailsControl.txtDescription
            });

            _fireProtectionSystemVirtualTerminalDetailsControl.ShowValidatingErrors(validationResult);
        }

        /// <summary>
        /// Base errors are cleared before the inner control's, matching the two places
        /// ShowValidatingErrors writes to.
        /// </summary>
        public override void ClearValidatingErrors()
        {
            base.ClearValidatingErrors();
            _fireProtectionSystemVirtualTerminalDetailsControl.ClearValidatingErrors();
        }

        /// <summary>
        /// This hides the base property with a typed one. The explicit cast throws
        /// InvalidCastException if the stored handler does not implement the typed interface, and a
        /// null handler reads as null.
        /// </summary>
        public new IFireProtectionSystemVirtualTerminalEditViewEvents EventsHandler
        {
            get => (IFireProtectionSystemVirtualTerminalEditViewEvents) base.EventsHandler; 
            set => base.EventsHandler = value;
        }

        #region IFireProtectionSystemVirtualTerminalEditView Members
        public void BuildParametersEditControl(FireProtectionSystemProvider fireProtectionSystemProvider)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.BuildParametersEditControl(fireProtectionSystemProvider);
        }

        public void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.SetLocalizationParameterNames(fireProtectionSystemParameters);
        }
        public void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.FillControls(fireProtectionSystemVirtualTerminal);
        }
        public FireProtectionSystemVirtualTerminal ModifiedFireProtectionSystemVirtualTerminal()
        {
            return _fireProtectionSystemVirtualTerminalDetailsControl.GetModifiedFireProtectionSystemVirtualTerminal();
        }
        public void FillFilePath(string path)
        {
            _fireProtectionSystemVirtualTerminalDetailsControl.FillFilePath(path);
        }

        /// <summary>
        /// The three command methods all use the null-conditional call, so each does nothing while
        /// no events handler is assigned.
        /// </summary>
        public void OnDiscoverTerminalCommand()
        {
            EventsHandler?.OnDiscoverTerminalCommand();
        }

        public void OnOpenFileExplorerCommand()
        {
            EventsHandler?.OnOpenFileExplorerCommand();
        }
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region IFireProtectionSystemVirtualTerminalDetailsViewLocalizableElements
        /// <summary>
        /// The caption properties are write-only and forward each text to the inner control, so
        /// nothing is kept here to read back.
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
