/*
 * Conflict screen contract for special events; FillControls takes three SpecialEvent instances
 * named orginal, current and stored, with no mode list, unlike the schedule conflict view.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventOptimisticConcurrencyView : IOptimisticConcurrencyView, ISpecialEventOptimisticConcurrencyViewLocalizableElements
    {
        ISpecialEventOptimisticConcurrencyViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls(SpecialEvent orginal, SpecialEvent current, SpecialEvent stored);
    }
}
