using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Conflict screen for a directory service attribute; FillControls receives the original, the
    /// user's current and the stored copy so the user can compare all three before resolving.
    /// </summary>
    public interface IDirectoryServiceAttributeOptimisticConcurrencyView : IOptimisticConcurrencyView, IDirectoryServiceAttributeOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// IDirectoryServiceAttributeOptimisticConcurrencyViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IDirectoryServiceAttributeOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="original"></param>
        /// <param name="current"></param>
        /// <param name="stored"></param>
        void FillControls(DirectoryServiceAttribute original, DirectoryServiceAttribute current, DirectoryServiceAttribute stored);
    }
}
