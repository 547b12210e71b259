/*
 * Defines the details view for a port master group: FillControls shows one group. The set-only
 * caption interface below is also inherited by the add and edit views, so all three forms share
 * the same four captions.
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
    public interface IPortMasterGroupDetailsView : IDetailsView, IPortMasterGroupDetailsViewLocalizableElements
    {
        new IPortMasterGroupDetailsViewEvents EventsHandler { get; set; }
        void FillControls(PortMasterGroup PortMasterGroup);
    }

    /// <summary>
    /// Write-only captions; an implementer applies each value to its control when it is set.
    /// </summary>
    public interface IPortMasterGroupDetailsViewLocalizableElements
    {
        string LabelPortName { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
    }
}
