/*
 * Details view for full access points, built on the shared access point details view with its own
 * events handler type and localizable texts.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFullAccessPointDetailsView : IAccessPointDetailsView, IFullAccessPointDetailsViewLocalizableElements
    {
        new IFullAccessPointDetailsViewEvents EventsHandler { get; set; }
    }
}
