// The plainest working form of the dialog that gives the hire virtual terminal an output, which no file holds
// (see VirtualTerminalOutputPlainEditView).
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of the virtual terminal: the device object, its function, settings and description.</summary>
    public class VirtualTerminalOutputAddView : VirtualTerminalOutputPlainEditView, IVirtualTerminalOutputAddView
    {
        public new IVirtualTerminalOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IVirtualTerminalOutputAddViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
