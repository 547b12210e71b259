/*
 * Declares the view for a person concurrency conflict. FillControls takes three versions of the
 * same person, named original, current and stored, so the caller has to supply all three in a
 * single call.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessUserPersonOptimisticConcurrencyViewLocalizableElements
	{
		IAccessUserPersonOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		void FillControls(AccessUserPerson orginal, AccessUserPerson current, AccessUserPerson stored);	
	}
}
