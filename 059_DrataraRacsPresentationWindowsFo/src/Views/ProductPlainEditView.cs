// The plainest working form of the product add and edit dialogs, which no file holds:
// ProductAddView and ProductEditView are this form.
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields a product's add and edit dialogs share, one row each.</summary>
    public class ProductPlainEditView : PlainFieldsEditView
    {
        private readonly TextBox name, code, description;
        private readonly NumericUpDown unitPrice = new NumericUpDown { Maximum = 1000000000, DecimalPlaces = 2 };

        public ProductPlainEditView()
        {
            name = TextField("LabelName", "Name");
            code = TextField("LabelCode", "Code");
            AddRow("LabelUnitPrice", "Unit price", unitPrice);
            description = TextField("LabelDescription", "Description");
        }

        protected void ShowProduct(Product product)
        {
            name.Text = product.Name;
            code.Text = product.Code;
            unitPrice.Value = product.UnitPrice;
            description.Text = product.Description;
        }

        public string ObjectName => name.Text;
        public decimal UnitPrice => unitPrice.Value;
        public string Code => code.Text;
        public string Description => description.Text;

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelCode { set => SetLabel("LabelCode", value); }
        public string LabelUnitPrice { set => SetLabel("LabelUnitPrice", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string GroupGeneralText { set { } }
    }
}
