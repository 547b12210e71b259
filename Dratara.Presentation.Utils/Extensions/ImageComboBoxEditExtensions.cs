using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Dratara.Presentation.Utils.Extensions
{
    public static class ImageComboBoxEditExtensions
    {
        /// <summary>
        /// Adds an item (its text, its value and the index of its image; -1 for none) to the combo box.
        /// </summary>
        public static ImageComboBoxEdit AddItem(this ImageComboBoxEdit comboBox, string description, object value, int imageIndex)
        {
            comboBox.Properties.Items.Add(new ImageComboBoxItem(description, value, imageIndex));
            return comboBox;
        }
    }
}
