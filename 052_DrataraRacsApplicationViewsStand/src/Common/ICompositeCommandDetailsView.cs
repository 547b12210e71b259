/*
 * Defines the details view for one composite command: FillControls receives the entity to display,
 * and EventsHandler holds the callback target.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandDetailsView : IDetailsView, ICompositeCommandDetailsViewLocalizableElements
    {
        ICompositeCommandDetailsViewEvents EventsHandler { get; set; }
        void FillControls(CompositeCommand compositeCommand);
    }
}
