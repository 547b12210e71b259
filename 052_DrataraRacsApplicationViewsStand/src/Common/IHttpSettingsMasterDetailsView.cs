/*
 * Master-details view for HTTP settings that also takes its captions and holds the handler for its
 * callbacks.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsMasterDetailsView : IMasterDetailsView, IHttpSettingsMasterDetailsViewLocalizableElements
    {
        IHttpSettingsMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
