/*
 * Declares the master-details container for Integra virtual terminals. It adds only a test command
 * to the standard master-details events, plus set-only captions for the list and details groups
 * and for the details, inputs, function-keys and outputs tabs.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IIntegraVirtualTerminalMasterDetailsView : IMasterDetailsView, IIntegraVirtualTerminalMasterDetailsViewLocalizableElements
    {
        IIntegraVirtualTerminalMasterDetailsViewEvents EventsHandler
        {
            get;
            set;
        }

    }

    public interface IIntegraVirtualTerminalMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IIntegraVirtualTerminalMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabInputsText { set; }
        string TabFunctionKeysText { set; }
        string TabOutputsText { set; }
    }
}
