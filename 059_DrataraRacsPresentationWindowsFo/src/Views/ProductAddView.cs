// The plainest working form of the product add dialog, which no file holds (see ProductPlainEditView).
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new product's fields.</summary>
    public class ProductAddView : ProductPlainEditView, IProductAddView
    {
        public new IProductAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IProductAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(Product product) => ShowProduct(product);
    }
}
