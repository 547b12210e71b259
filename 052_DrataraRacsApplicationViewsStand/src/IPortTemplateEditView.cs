/*
 * Defines the edit form for a port template. FillControls shows an existing template, and the
 * getter-only properties hand the edited name, display name and description back to the caller.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortTemplateEditView : IEditView, IPortTemplateEditViewLocalizableElements, IPortTemplateDetailsViewLocalizableElements
    {
        /// <summary>
        /// Redeclared with `new` so the handler is typed as the template edit events rather than
        /// the generic edit events.
        /// </summary>
        new IPortTemplateEditViewEvents EventsHandler { get; set; }
        void FillControls(PortTemplate PortTemplate);
        string PortTemplateName { get; }
        string DisplayName { get; }
        string Description { get; }
    }

}
