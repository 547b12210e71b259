// The plainest working form of the product edit dialog, which no file holds (see ProductPlainEditView).
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing product's fields.</summary>
    public class ProductEditView : ProductPlainEditView, IProductEditView
    {
        public new IProductEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IProductEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(Product product) => ShowProduct(product);
    }
}
