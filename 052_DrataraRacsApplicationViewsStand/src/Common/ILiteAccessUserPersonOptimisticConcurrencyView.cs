/*
 * Defines the view shown for an optimistic concurrency conflict on a person. It receives three
 * versions of that person to display through its one FillControls call.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonOptimisticConcurrencyView : IOptimisticConcurrencyView, ILiteAccessUserPersonOptimisticConcurrencyViewLocalizableElements
    {
        ILiteAccessUserPersonOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// By parameter name the three persons are the original, the current edit and the stored
        /// copy, given together so the view can show each.
        /// </summary>
        void FillControls(AccessUserPerson orginal, AccessUserPerson current, AccessUserPerson stored);
    }
}
