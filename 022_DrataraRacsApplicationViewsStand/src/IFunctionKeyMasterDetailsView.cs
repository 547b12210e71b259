/*
 * Master-details container view for function keys, adding only a typed event receiver and its
 * localizable texts to the base view.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyMasterDetailsView : IMasterDetailsView, IFunctionKeyMasterDetailsViewLocalizableElements
    {
        IFunctionKeyMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
