using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The products in their plainest form: name, code, unit price, description.</summary>
    public class ProductListView : PlainEntityListView<Product>, IProductListView
    {
        /// <summary>
        /// The arguments alternate a Product property name with its column caption, as "UnitPrice"
        /// with "Unit price" shows.
        /// </summary>
        public ProductListView()
            : base("Name", "Name", "Code", "Code", "UnitPrice", "Unit price", "Description", "Description")
        {
        }

        public new IProductListViewEvents EventsHandler
        {
            get => base.EventsHandler as IProductListViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// These captions are only stored; nothing here applies them to the grid columns.
        /// </summary>
        public string GridColumnCodeCaption { get; set; }
        public string GridColumnUnitPriceCaption { get; set; }

        public void FillControls(Product[] products)
        {
            // Hands the whole array to the generic base list.
            Fill(products);
        }
    }
}
