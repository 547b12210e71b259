/*
 * Defines the screen for an optimistic-concurrency conflict on an authentication policy.
 * FillControls takes three versions of the same policy, and the grid captions name the compared
 * fields.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAuthenticationPolicyOptimisticConcurrencyView : IOptimisticConcurrencyView, IAuthenticationPolicyOptimisticConcurrencyViewLocalizableElements
    {
        IAuthenticationPolicyOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// All three arguments share one type, so a swapped order compiles without warning; keep
        /// the order orginal, current, stored.
        /// </summary>
        void FillControls(Domain.MainModule.Entities.AuthenticationPolicy orginal, Domain.MainModule.Entities.AuthenticationPolicy current, Domain.MainModule.Entities.AuthenticationPolicy stored);
    }

    public interface IAuthenticationPolicyOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }

    public interface IAuthenticationPolicyOptimisticConcurrencyViewLocalizableElements : IOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnEnabledCaption { get; set; }
        string GridColumnAlternativePolicyCaption { get; set; }
        string GridColumnOrderEnforcedCaption { get; set; }
        string GridColumnTimeoutCaption { get; set; }
        string GridColumnAlternativePolicyNullText { get; set; }
    }
}
