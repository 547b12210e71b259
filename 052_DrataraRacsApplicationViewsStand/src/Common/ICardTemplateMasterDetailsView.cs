/*
 * Card template master-details view with a typed EventsHandler and its own header and tab texts.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateMasterDetailsView : IMasterDetailsView, ICardTemplateMasterDetailsViewLocalizableElements
    {
        ICardTemplateMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
