/*
 * Declares a details view for one Integra virtual terminal, filled by FillControls, with a test
 * command added to the standard details events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IIntegraVirtualTerminalDetailsView : IDetailsView, IBaseView, IIntegraVirtualTerminalDetailsViewLocalizableElements
    {
        IIntegraVirtualTerminalDetailsViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(IntegraVirtualTerminal integraVirtualTerminal);
    }

    public interface IIntegraVirtualTerminalDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// These captions are set-only. The add and edit views also inherit this interface, so all
    /// three views share the same labels.
    /// </summary>
    public interface IIntegraVirtualTerminalDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelUserCode { set; }
        string GroupGeneralText { set; }
    }
}
