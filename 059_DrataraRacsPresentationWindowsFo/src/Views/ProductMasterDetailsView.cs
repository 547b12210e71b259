/*
 * Builds the products document by handing a new product list view and a new product details view
 * to the composed base. Its events handler is exposed typed as the product master-details events.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The products document: their list above the focused one's details.
    /// </summary>
    public class ProductMasterDetailsView : ComposedMasterDetailsView, IProductMasterDetailsView
    {
        public ProductMasterDetailsView()
            : base(new ProductListView(), new ProductDetailsView())
        {
        }

        public new IProductMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IProductMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
