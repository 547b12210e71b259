/*
 * Editing view for one virtual terminal record, built on EditView. It embeds the same
 * IntegraVirtualTerminalDetailsControl, docked to fill the view and left editable. Entered values
 * are read back through get-only properties that query the control on each read. Validation errors
 * are mapped onto its editors, and the ID box follows the Edit command state.
 */
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class IntegraVirtualTerminalEditView : EditView, IIntegraVirtualTerminalEditView
    {
        public IntegraVirtualTerminalEditView()
        {
            InitializeComponent();
        }

        #region IEdtiView Member

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)CommandCodes.Edit:
                    {
                        // The base handling runs first and the ID box's enabled flag is set
                        // afterwards from the same state, so the ID box tracks Edit.
                        base.SetCommandState(command, commandState);
                        IntegraVirtualTerminalDetailsControl.txtID.Enabled = IsEnabled(commandState);
                        break;
                    }
                // Add is absorbed: the base is not called, so no state change follows this
                // command.
                case (int)CommandCodes.Add:
                    {
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        public override void ClearControls()
        {
            IntegraVirtualTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {

            // The array holds the name, address, user code, port and description editors. The ID
            // box is not among them, so no ID editor is given to ShowErrors.
            ShowErrors(validationResult, new Control[] { 
                    IntegraVirtualTerminalDetailsControl.txtName,
                    IntegraVirtualTerminalDetailsControl.txtAddress,
                    IntegraVirtualTerminalDetailsControl.txtUserCode,
                    IntegraVirtualTerminalDetailsControl.spinEditPort,
                    IntegraVirtualTerminalDetailsControl.txtDescription
                  });
        }

        #endregion

        #region IIntegraVirtualTerminalEditView Member
        public new IIntegraVirtualTerminalEditViewEvents EventsHandler
        {
            get { return (IIntegraVirtualTerminalEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the editors from the given entity by the same call as FillControls.
        /// </summary>
        public void SetDefaultValues(IntegraVirtualTerminal integraVirtualTerminal)
        {
            IntegraVirtualTerminalDetailsControl.FillControls(integraVirtualTerminal);
        }
        public void FillControls(IntegraVirtualTerminal integraVirtualTerminal)
        {
            IntegraVirtualTerminalDetailsControl.FillControls(integraVirtualTerminal);
        }
        public string IntegraVirtualTerminalName
        {
            // Nothing is cached: each read returns what the editor holds at that moment.
            get { return IntegraVirtualTerminalDetailsControl.ObjectName; }
        }

        public string Adderss
        {
            get { return IntegraVirtualTerminalDetailsControl.Adderss; }
        }

        public int Port
        {
            get { return IntegraVirtualTerminalDetailsControl.Port; }
        }

        public string UserCode
        {
            get { return IntegraVirtualTerminalDetailsControl.UserCode; }
        }

        public string Description
        {
            get { return IntegraVirtualTerminalDetailsControl.Description; }
        }

        public void OnTestCommand()
        {
            // The typed getter casts the base handler. A null handler throws
            // NullReferenceException here, and a handler of another type throws
            // InvalidCastException.
            EventsHandler.OnTestCommand();
        }
        #endregion

        #region IIntegraVirtualTerminalDetailsViewLocalizableElements Member

        public string LabelName
        {
            set { IntegraVirtualTerminalDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { IntegraVirtualTerminalDetailsControl.LabelDescription = value; }
        }

        public string LabelAddress
        {
            set { IntegraVirtualTerminalDetailsControl.LabelAddress = value; }
        }
        public string LabelPort
        {
            set { IntegraVirtualTerminalDetailsControl.LabelPort = value; }
        }
        public string LabelUserCode
        {
            set { IntegraVirtualTerminalDetailsControl.LabelUserCode = value; }
        }

        public string GroupGeneralText
        {
            set { IntegraVirtualTerminalDetailsControl.GroupGeneralText = value; }
        }

        #endregion
    }
}
