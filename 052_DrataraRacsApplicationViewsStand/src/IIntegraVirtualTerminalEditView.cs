/*
 * Declares the dialog for editing an Integra virtual terminal. FillControls loads an existing
 * terminal, and getter-only properties return the edited name, address, port, user code and
 * description. Its members match the add view, except that loading goes through FillControls
 * rather than SetDefaultValues.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IIntegraVirtualTerminalEditView : IEditView, IDialog, IIntegraVirtualTerminalEditViewLocalizableElements, IIntegraVirtualTerminalDetailsViewLocalizableElements
    {
        IIntegraVirtualTerminalEditViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(IntegraVirtualTerminal integraVirtualTerminal);

        string IntegraVirtualTerminalName
        {
            get;
        }

        string Adderss
        {
            get;
        }

        int Port
        {
            get;
        }

        string UserCode
        {
            get;
        }

        string Description
        {
            get;
        }
    }

    public interface IIntegraVirtualTerminalEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
