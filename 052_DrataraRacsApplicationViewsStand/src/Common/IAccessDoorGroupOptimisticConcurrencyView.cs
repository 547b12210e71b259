/*
 * Optimistic concurrency conflict view for access door groups, with a settable handler of the
 * matching events type.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorGroupOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessDoorGroupOptimisticConcurrencyViewLocalizableElements
    {
        IAccessDoorGroupOptimisticConcurrencyViewEvents EventsHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Takes three versions of the same group through the orginal, current and stored
        /// parameters, so they can be shown together.
        /// </summary>
        void FillControls(AccessDoorGroup orginal, AccessDoorGroup current, AccessDoorGroup stored);
    }
}
