/*
 * Declares a list view for extensions: IListView plus its localizable captions, an events handler,
 * and FillControls, which takes an Extension array.
 */
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IExtensionListView : 
        IListView,
        IExtensionListViewLocalizableElements
    {
        IExtensionListViewEvents EventsHandler { get; set; }


        void FillControls(Dratara.Domain.Extensibility.Entities.Extension[] extensions);
    }
}
