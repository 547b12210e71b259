/*
 * Edit-view contract for a product: FillControls loads an existing Product into the form, and the
 * edited name, unit price, code and description are read back through getters.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductEditView: IEditView, IProductEditViewLocalizableElements
	{
		IProductEditViewEvents EventsHandler { get; set; }

		void FillControls(Product product);

        string ObjectName { get; }
        decimal UnitPrice { get; }
        string Code { get; }
        string Description { get; }
	}
}
