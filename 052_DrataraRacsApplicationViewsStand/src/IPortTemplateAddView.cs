/*
 * Defines the add form for a port template. SetDefaultValues seeds the new template's controls,
 * and the name, display name and description are read back through the getters. Captions come from
 * the inherited edit and details localizable interfaces.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Domain.MainModule.Core.Messages;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;
using Dratara.Presentation.WindowsForms.Controls;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortTemplateAddView : IAddView, IPortTemplateEditViewLocalizableElements, IPortTemplateDetailsViewLocalizableElements
    {
        new IPortTemplateAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(PortTemplate PortTemplate);
        string PortTemplateName { get; }
        string DisplayName { get; }
        string Description { get; }
    }

}
