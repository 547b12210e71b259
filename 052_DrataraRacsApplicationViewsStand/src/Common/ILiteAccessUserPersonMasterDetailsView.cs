/*
 * Adds only a typed EventsHandler to IMasterDetailsView and takes in the tab and header captions.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonMasterDetailsView : IMasterDetailsView, ILiteAccessUserPersonMasterDetailsViewLocalizableElements
    {
        ILiteAccessUserPersonMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
