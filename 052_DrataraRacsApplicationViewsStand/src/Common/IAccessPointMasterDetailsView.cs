/*
 * Combines the standard master-details view contract with access-point captions, and retypes
 * EventsHandler to the access-point events interface.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointMasterDetailsView : IMasterDetailsView, IAccessPointMasterDetailsViewLocalizableElements
    {
        new IAccessPointMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
