/*
 * Declares a details view for one extension: on top of IDetailsView it carries an events handler
 * and FillControls, which takes a single Extension.
 */
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IExtensionDetailsView : 
        IDetailsView
    {
        IExtensionDetailsViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Domain.Extensibility.Entities.Extension extension);
    }
}
