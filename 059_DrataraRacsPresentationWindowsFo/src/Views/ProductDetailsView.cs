/*
 * Shows a product as four captioned text lines through the base view's ShowLines. Captions sent
 * through the label and group setters are discarded, so the lines keep their fixed English
 * prefixes.
 */
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a product in their plainest form: name, code, unit price, description.</summary>
    public class ProductDetailsView : TextDetailsView, IProductDetailsView
    {
        public new IProductDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IProductDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string LabelName { set { } }
        public string LabelCode { set { } }
        public string LabelUnitPrice { set { } }
        public string LabelDescription { set { } }
        public string GroupGeneralText { set { } }

        public void FillControls(Product product)
        {
            // UnitPrice is concatenated with the current culture's default formatting. A null
            // name, code or description leaves only its caption.
            ShowLines("Name: " + product.Name, "Code: " + product.Code, "Unit price: " + product.UnitPrice, "Description: " + product.Description);
        }
    }
}
