/*
 * Declares the dialog for adding an Integra virtual terminal. SetDefaultValues seeds the form from
 * a terminal object, and getter-only properties return the values entered. It reuses the edit and
 * details localizable elements, and adds a test command to the standard add events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IIntegraVirtualTerminalAddView : IAddView, IDialog, IIntegraVirtualTerminalEditViewLocalizableElements, IIntegraVirtualTerminalDetailsViewLocalizableElements
    {
        IIntegraVirtualTerminalAddViewEvents EventsHandler
        {
            get;
            set;
        }

        void SetDefaultValues(IntegraVirtualTerminal integraVirtualTerminal);

        string IntegraVirtualTerminalName
        {
            get;
        }

        string  Adderss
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

    public interface IIntegraVirtualTerminalAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
