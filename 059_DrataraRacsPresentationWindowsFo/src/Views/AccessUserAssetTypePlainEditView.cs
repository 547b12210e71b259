// The plainest working form of the asset type add and edit dialogs, which no file holds. AccessUserAssetTypeAddView
// and AccessUserAssetTypeEditView are this form.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An asset type's name, description and target hire controller (a choice of the list, or its number).</summary>
    public class AccessUserAssetTypePlainEditView : PlainFieldsEditView
    {
        private readonly TextBox name, description;
        private readonly ComboBox targetHireController;

        public AccessUserAssetTypePlainEditView()
        {
            Height = 220;
            name = TextField("LabelName", "Name");
            description = TextField("LabelDescription", "Description");
            targetHireController = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            AddRow("LabelTargetHireController", "Target hire controller", targetHireController);
        }

        public void FillTargetHireControllers(IList<ListItem> targetHireControllers)
        {
            var value = TargetHireController;
            targetHireController.Items.Clear();
            targetHireController.Items.AddRange((targetHireControllers ?? new List<ListItem>()).ToArray<object>());
            ShowTargetHireController(value);
        }

        /// <summary>Shows an asset type's values (the edited one, with its name, or the template of a new one).</summary>
        protected void ShowAssetType(AccessUserAssetType assetType, bool withName)
        {
            if (withName) name.Text = assetType.Name;
            description.Text = assetType.Description;
            ShowTargetHireController(assetType.TargetHireController);
        }

        private void ShowTargetHireController(byte value)
        {
            targetHireController.SelectedItem = targetHireController.Items.OfType<ListItem>().FirstOrDefault(i => i.Value == value.ToString());
            if (targetHireController.SelectedItem == null) targetHireController.Text = value.ToString();
        }

        public string AssetTypeName => name.Text;
        public string Description => description.Text;

        public byte TargetHireController
        {
            get
            {
                byte.TryParse((targetHireController.SelectedItem as ListItem)?.Value ?? targetHireController.Text, out var value);
                return value;
            }
        }

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelTargetHireController { set => SetLabel("LabelTargetHireController", value); }
        public string GroupGeneralText { set { } }
    }
}
