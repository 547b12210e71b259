/*
 * Add view for full access points that extends the shared access point add view and only narrows
 * the events handler type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFullAccessPointAddView : IAccessPointAddView, IFullAccessPointAddViewLocalizableElements
    {
        new IFullAccessPointAddViewEvents EventsHandler { get; set; }
    }
}
