/*
 * Conflict view for a network that receives the original, current and stored versions in one call.
 * The Network type is written with its full namespace because this file has no using directive for
 * Dratara.Domain.Common.Entities.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkOptimisticConcurrencyView : IOptimisticConcurrencyView, INetworkOptimisticConcurrencyViewLocalizableElements
    {
        #region Properties

        INetworkOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        void FillControls(Dratara.Domain.Common.Entities.Network orginal, Dratara.Domain.Common.Entities.Network current, Dratara.Domain.Common.Entities.Network stored);

        #endregion
    }
}
