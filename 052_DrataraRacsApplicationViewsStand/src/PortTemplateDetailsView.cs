/*
 * Defines the details view for a port template. FillControls shows one template. The set-only
 * caption interface below is also inherited by the add and edit views, so the same four labels
 * serve all three forms.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Controls;
using Dratara.Racs.Domain.MainModule.Core.Constants;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortTemplateDetailsView : IDetailsView, IPortTemplateDetailsViewLocalizableElements
    {
        new IPortTemplateDetailsViewEvents EventsHandler { get; set; }
        void FillControls(PortTemplate PortTemplate);
    }

    public interface IPortTemplateDetailsViewLocalizableElements
    {
        string LabelPortName { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
    }
}
