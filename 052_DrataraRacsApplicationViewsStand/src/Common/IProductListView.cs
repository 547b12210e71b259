/*
 * List-view contract for products: FillControls receives an array of Product to show, and the
 * events handler can be set and read.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductListView: IListView, IProductListViewLocalizableElements
	{
		#region Public properties
		IProductListViewEvents EventsHandler { get; set; }
		#endregion

		#region Public methods
		void FillControls(Product[] products);
		#endregion
	}
}
