// The plainest working form of the dialog that gives a network one of its controllers' outputs, which no file holds
// (see PlainOutputEditView).
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of a network: the output, its function and settings.</summary>
    public class NetworkOutputAddView : PlainOutputEditView, INetworkOutputAddView
    {
        public NetworkOutputAddView()
        {
            SetRowVisible(outputCommands, false);
        }

        public new INetworkOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as INetworkOutputAddViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
