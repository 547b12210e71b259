/*
 * Declares the conflict view for an access controller under optimistic concurrency. FillControls
 * receives three versions of the same entity in the order original, current, stored, so swapping
 * the arguments would put each version under the wrong heading. Its events add a test command.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessControllerOptimisticConcurrencyViewLocalizableElements
	{
		IAccessControllerOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		void FillControls(AccessController orginal, AccessController current, AccessController stored);
	}

	public interface IAccessControllerOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
	{
		void OnTestCommand();
	}

	public interface IAccessControllerOptimisticConcurrencyViewLocalizableElements
	{
		/// <summary>
		/// The only extra caption, for the address column.
		/// </summary>
		string GridColumnAddressCaption { get; set; }
	}
}
