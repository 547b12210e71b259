/*
 * Details-view contract for a product: FillControls shows the data of one Product, and the events
 * handler can be set and read.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductDetailsView: IDetailsView, IProductDetailsViewLocalizableElements
	{
		#region Public properties
		
		IProductDetailsViewEvents EventsHandler { get; set; }
		
		#endregion
		
		#region Public methods

		void FillControls(Product product);
		
		#endregion
	}
}
