using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details pane of the default values: its presenter fills it with nothing, so it shows its toolbar only.</summary>
    public class DefaultValueDetailsView : DetailsView, IDefaultValueDetailsView
    {
        public new IDefaultValueDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDefaultValueDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls()
        {
        }
    }
}
