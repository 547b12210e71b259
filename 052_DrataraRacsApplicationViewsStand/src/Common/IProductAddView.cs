/*
 * Add-view contract for a product: SetDefaultValues fills the form from a Product, and the entered
 * name, unit price, code and description are read back through getters.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductAddView: IAddView, IProductAddViewLocalizableElements
	{
		IProductAddViewEvents EventsHandler { get; set; }

		void SetDefaultValues(Product product);

		string ObjectName { get;}
        decimal UnitPrice { get; }
        string Code { get; }
        string Description { get; }
	}
}
