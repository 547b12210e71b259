using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Feeder conflict screen comparing the original, current and stored copies.
    /// </summary>
    public interface IFeederOptimisticConcurrencyView : IOptimisticConcurrencyView, IFeederOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// IFeederOptimisticConcurrencyViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IFeederOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="orginal"></param>
        /// <param name="current"></param>
        /// <param name="stored"></param>
        void FillControls(Feeder orginal, Feeder current, Feeder stored);
    }
}
