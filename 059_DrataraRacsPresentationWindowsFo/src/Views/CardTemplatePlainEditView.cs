// The plainest working form of the card template add and edit dialogs, which no file holds. CardTemplateAddView and
// CardTemplateEditView are this form; the template's design is made elsewhere.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A card template's name, description and orientation.</summary>
    public class CardTemplatePlainEditView : PlainFieldsEditView
    {
        private readonly TextBox name, description;
        protected readonly ComboBox orientation;

        public CardTemplatePlainEditView()
        {
            Height = 220;
            name = TextField("LabelName", "Name");
            description = TextField("LabelDescription", "Description");
            orientation = ChoiceField("LabelOrientation", "Orientation");
            orientation.DisplayMember = "Name";
        }

        protected void FillOrientationChoices(IList<ParameterValue> orientations)
        {
            orientation.Items.Clear();
            orientation.Items.AddRange((orientations ?? new List<ParameterValue>()).ToArray<object>());
        }

        /// <summary>Shows a card template's values (the edited one, with its name, or the template of a new one).</summary>
        protected void ShowCardTemplate(CardTemplate cardTemplate, bool withName)
        {
            if (withName) name.Text = cardTemplate.Name;
            description.Text = cardTemplate.Description;
            orientation.SelectedItem = orientation.Items.OfType<ParameterValue>()
                .FirstOrDefault(o => o.Value == (cardTemplate.VerticalOrientation ? 1 : 0)) ?? orientation.SelectedItem;
        }

        public string ObjectName => name.Text;
        public string Description => description.Text;
        public bool VerticalOrientation => (orientation.SelectedItem as ParameterValue)?.Value == 1;

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelOrientation { set => SetLabel("LabelOrientation", value); }
        public string LabelTemplate { set { } }
        public string ShowDesignerBarButtonText { set { } }
        public string GroupGeneralText { set { } }
    }
}
