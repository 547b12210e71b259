/*
 * Write-only properties that put localized caption text onto the layout items and groups built in
 * InitializeComponent. Most also copy the text into CustomizationFormText, so the layout
 * customization form shows the same caption.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VirtualControllerDetailsView
    {
        /// <summary>
        /// The chained assignment sets CustomizationFormText first, then Text, both to the same
        /// value.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
        public string LabelAddress { set => itemAddress.Text = itemAddress.CustomizationFormText = value; }
        /// <summary>
        /// Only the visible caption changes here; CustomizationFormText keeps its designer value.
        /// </summary>
        public string LabelPort { set => itemPort.Text = value; }
        public string LabelSecurityMode { set => itemSecurityMode.Text = itemSecurityMode.CustomizationFormText = value; }
        public string LabelController { set => itemControllerType.Text = value; }
        public string LableDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        public string GroupControllerSettingsText { set { } }
        public string GroupVirtualControllerServiceSettingsText { set => groupVirtualControllerServiceSettings.Text = value; }
    }
}
