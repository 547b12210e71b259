/*
 * Product master-details screen contract: the base master-details view, its header captions and a
 * settable events handler.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductMasterDetailsView: IMasterDetailsView, IProductMasterDetailsViewLocalizableElements
	{
		IProductMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
