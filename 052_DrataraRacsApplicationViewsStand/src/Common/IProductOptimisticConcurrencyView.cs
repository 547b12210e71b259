/*
 * Optimistic concurrency view contract for products: FillControls receives three Product
 * instances, labelled original, current and stored, and the events handler can be set and read.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductOptimisticConcurrencyView: IOptimisticConcurrencyView, IProductOptimisticConcurrencyViewLocalizableElements
	{
		#region Public properties
		
		IProductOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		
		#endregion

		#region Public methods

		void FillControls(Product orginal, Product current, Product stored);
		
		#endregion
	}
}
